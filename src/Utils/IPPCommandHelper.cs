/*
 * Runs commands described by a URL parameter string. IPPCommandData parses the string, and
 * IPPCommandFactory picks a context subclass from its m_context. InvokeCommand on that context
 * either runs the command at once through the state that IPPStateFactory returns for the current
 * login context, or defers it behind a SIGNIN request. The user-command variants first ask the
 * state's pre-sign-in step and request sign-in only when it returns true. The file also declares
 * two native tracking entry points in FeaturesBridge.DLL.
 */
using System;
using LeftNavigationPane.MyApplications.Model;
using LeftNavigationPane.MyApplications.ViewModel;

namespace LeftNavigationPane.Utils
{
    public class IPPCommandContext
    {
        /// <summary>
        /// This is a public field holding the parsed command data, read by every InvokeCommand and
        /// ExecuteCommand path.
        /// </summary>
        public IPPCommandData m_ippAppData;
        public IPPCommandContext(IPPCommandData data)
        {
            this.m_ippAppData = data;
        }
        /// <summary>
        /// ExecuteCommand is wrapped as a delegate and not called here; whether and when it runs is
        /// up to PerformOperation. The delegate binds to the virtual method, so an override in a
        /// subclass is the one that runs.
        /// </summary>
        protected void RequiresSignIn()
        {
            StateOperation op = new StateOperation(ExecuteCommand);
            LoginStateFactory.GetCurrentContext().PerformOperation(op, IAMLoginState.SIGNIN);
        }
        public virtual void InvokeCommand()
        {
            // When m_forceauth is set, the command runs only through the sign-in request. The
            // return keeps it from also running immediately.
            if (this.m_ippAppData.m_forceauth)
            {
                RequiresSignIn();
                return;
            }
            ExecuteCommand();
        }
        protected virtual void ExecuteCommand()
        {
            // The state is fetched again on every call from the current login context, not cached.
            IPPStateFactory.GetInstance(this.m_ippAppData, LoginStateFactory.GetCurrentContext()).ExecuteCommand();
        }
    }
    public class IPPUserCommandContext : IPPCommandContext
    {
        public IPPUserCommandContext(IPPCommandData data)
            : base(data)
        {
        }
        /// <summary>
        /// The override ignores m_forceauth and never calls ExecuteCommand itself. When
        /// ExecutePreSignIn returns false, nothing more happens here.
        /// </summary>
        public override void InvokeCommand()
        {
            bool launchSignIn = ExecutePreSignIn();
            if (launchSignIn)
            {
                RequiresSignIn();
            }
        }
        public bool ExecutePreSignIn()
        {
            return IPPStateFactory.GetInstance(this.m_ippAppData, LoginStateFactory.GetCurrentContext()).ExecutePreSignInCommand();
        }
    }
    /// <summary>
    /// AppCenterContext, AppLaunchContext, AccountMgmtContext and IPPUserDefinedContext add
    /// nothing, so they behave exactly like the base class.
    /// </summary>
    public class AppCenterContext : IPPCommandContext
    {
        public AppCenterContext(IPPCommandData data)
            : base(data)
        {
        }
    }
    public class AppLaunchContext : IPPCommandContext
    {
        public AppLaunchContext(IPPCommandData data)
            : base(data)
        {
        }
    }
    public class AccountMgmtContext : IPPCommandContext
    {
        public AccountMgmtContext(IPPCommandData data)
            : base(data)
        {
        }
    }
    /// <summary>
    /// AppActivationContext and AppPurchaseContext inherit the pre-sign-in flow from
    /// IPPUserCommandContext.
    /// </summary>
    public class AppActivationContext : IPPUserCommandContext
    {
        public AppActivationContext(IPPCommandData data)
            : base(data)
        {
        }
    }
    public class AppPurchaseContext : IPPUserCommandContext
    {
        public AppPurchaseContext(IPPCommandData data)
            : base(data)
        {
        }
    }
    public class IPPUserDefinedContext : IPPCommandContext
    {
        public IPPUserDefinedContext(IPPCommandData data)
            : base(data)
        {
        }
    }
    public class IPPCommandFactory
    {
        public static IPPCommandContext GetInstance(IPPCommandData ippData)
        {
            IPPCommandContext context = null;
            // Context.UserDefined and any value not listed both produce IPPUserDefinedContext, so
            // this method never returns null.
            switch (ippData.m_context)
            {
                case Context.AppCenter:
                    context = new AppCenterContext(ippData);
                    break;
                case Context.AppLaunch:
                    context = new AppLaunchContext(ippData);
                    break;
                case Context.AccountMgmt:
                    context = new AccountMgmtContext(ippData);
                    break;
                case Context.AppActivation:
                    context = new AppActivationContext(ippData);
                    break;
                case Context.AppPurchase:
                    context = new AppPurchaseContext(ippData);
                    break;
                case Context.UserDefined:
                default:
                    context = new IPPUserDefinedContext(ippData);
                    break;
            }
            return context;
        }
    }
    public class IPPCommandHelper
    {
        public static void InvokeIPPAppCommandHandler(string strUrlParams)
        {
            // For example, parameters whose context is AppPurchase yield an AppPurchaseContext.
            // Its InvokeCommand calls the state's pre-sign-in step, and a true result triggers a
            // SIGNIN request.
            IPPCommandData ippData = new IPPCommandData(strUrlParams);
            IPPCommandContext commandContext = IPPCommandFactory.GetInstance(ippData);
            commandContext.InvokeCommand();
        }
    }
    /// <summary>
    /// No access modifier is given, so this class is internal to the assembly.
    /// </summary>
    class FEATURESBRIDGE
    {
        /// <summary>
        /// Both imports take a 64-bit code. Only the second declares Cdecl; this one uses the
        /// platform default calling convention.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("FeaturesBridge.DLL")]
        public static extern void TrackFormObjEvent(UInt64 code);
        
        [System.Runtime.InteropServices.DllImport("FeaturesBridge.DLL", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern void TrackCustomizeViewBalancesEvents(UInt64 code);
    }


}
