using System.Net;
using LeftNavigationPane.EcoBox.AttachedBehaviors;
using LeftNavigationPane.MyApplications.Model;

namespace LeftNavigationPane.MyApplications.ViewModel
{
    /// <summary>
    /// Both states launch the command's next URL in the host's browser, with the app and realm as
    /// post data.
    /// </summary>
    public abstract class IPPAppBaseState : IIPPAppBaseState
    {
        /// <summary>
        /// The name the host knows the apps' browser by.
        /// </summary>
        public const string BrowserName = "MyApps";

        protected IPPCommandData m_ippAppData;

        protected IPPAppBaseState(IPPCommandData data)
        {
            m_ippAppData = data;
        }

        public abstract bool ExecutePreSignInCommand();

        public void ExecuteCommand()
        {
            string postData = MyAppsMetadata._AppId + "=" + WebUtility.UrlEncode(m_ippAppData.m_appId) + "&" +
                MyAppsMetadata._RealmId + "=" + WebUtility.UrlEncode(m_ippAppData.m_realmId);
            FEATUREBRIDGEDLL.LaunchCustomBrowser(m_ippAppData.m_nextUrl, BrowserName, postData);
        }
    }

    public class IPPSignedInState : IPPAppBaseState
    {
        public IPPSignedInState(IPPCommandData data)
            : base(data)
        {
        }

        /// <summary>
        /// Signed in, the command runs now and no sign-in follows.
        /// </summary>
        public override bool ExecutePreSignInCommand()
        {
            ExecuteCommand();
            return false;
        }
    }

    public class IPPSignedOutState : IPPAppBaseState
    {
        public IPPSignedOutState(IPPCommandData data)
            : base(data)
        {
        }

        /// <summary>
        /// Signed out, the caller must start sign-in first.
        /// </summary>
        public override bool ExecutePreSignInCommand()
        {
            return true;
        }
    }

    public class IPPStateFactory
    {
        public static IIPPAppBaseState GetInstance(IPPCommandData data, LoginContext loginContext)
        {
            if (loginContext.CurrentState == IAMLoginState.SIGNIN)
            {
                return new IPPSignedInState(data);
            }
            return new IPPSignedOutState(data);
        }
    }
}
