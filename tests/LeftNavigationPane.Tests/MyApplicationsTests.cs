/*
 * Checks how an app command string is parsed into context, forceauth, ids and a decoded next URL,
 * and when the helper launches it through the bridge log. Plain launches run at once. AppCenter
 * with forceauth and AppPurchase commands wait in the shared login context until sign-in.
 */
using LeftNavigationPane.MyApplications.Model;
using LeftNavigationPane.MyApplications.ViewModel;
using LeftNavigationPane.Utils;
using Xunit;

namespace LeftNavigationPane.Tests
{
    public class MyApplicationsTests
    {
        private const string App = "&appId=42&realmId=7&nexturl=https%3A%2F%2Flocalhost%2Fapps%3Fid%3D42";
        private const string Launch = "LaunchCustomBrowser https://localhost/apps?id=42 MyApps appId=42&realmId=7";

        [Fact]
        public void ParsesCommandData()
        {
            // The mixed-case appPURCHASE still yields Context.AppPurchase, and the encoded nexturl
            // comes back decoded.
            IPPCommandData data = new IPPCommandData("appContext=appPURCHASE&forceauth=1" + App);
            Assert.Equal(Context.AppPurchase, data.m_context);
            Assert.True(data.m_forceauth);
            Assert.Equal("42", data.m_appId);
            Assert.Equal("7", data.m_realmId);
            Assert.Equal("https://localhost/apps?id=42", data.m_nextUrl);

            // An unrecognised name and the number 3 both fall to UserDefined.
            data = new IPPCommandData("appContext=Marketplace&forceauth=false");
            Assert.Equal(Context.UserDefined, data.m_context);
            Assert.False(data.m_forceauth);
            Assert.Equal(Context.UserDefined, new IPPCommandData("appContext=3").m_context);
        }

        [Fact]
        public void PlainContextRunsAtOnce()
        {
            BridgeLog log = new BridgeLog();
            LoginStateFactory.GetCurrentContext().ChangeState(IAMLoginState.SIGNOUT);
            IPPCommandHelper.InvokeIPPAppCommandHandler("appContext=AppLaunch" + App);
            Assert.Equal(new[] { Launch }, log.Lines);
        }

        [Theory]
        [InlineData("appContext=AppCenter&forceauth=true")]
        [InlineData("appContext=AppPurchase")]
        public void SignInCommandsWaitForSignIn(string command)
        {
            BridgeLog log = new BridgeLog();
            LoginContext login = LoginStateFactory.GetCurrentContext();
            // The login context is shared, so each test first signs out.
            login.ChangeState(IAMLoginState.SIGNOUT);
            IPPCommandHelper.InvokeIPPAppCommandHandler(command + App);
            // Going offline does not release the waiting command.
            login.ChangeState(IAMLoginState.OFFLINE);
            Assert.Empty(log.Lines);

            login.ChangeState(IAMLoginState.SIGNIN);
            Assert.Equal(new[] { Launch }, log.Lines);
            // Sending again while signed in and then signing in again must add exactly one launch,
            // not two.
            IPPCommandHelper.InvokeIPPAppCommandHandler(command + App);
            login.ChangeState(IAMLoginState.SIGNIN);
            Assert.Equal(new[] { Launch, Launch }, log.Lines);
        }
    }
}
