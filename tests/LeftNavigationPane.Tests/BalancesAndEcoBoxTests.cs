/*
 * Checks that the balances list is keyed by account id. It also checks that the EcoBox operations
 * switch between an online widget page and offline content, and that they pass widget commands to
 * the host. Bridge calls are read from the log file set up by BridgeLog, and host calls from the
 * shared ProxyToQb command list.
 */
using System.Linq;
using LeftNavigationPane.Balances.Model;
using LeftNavigationPane.EcoBox;
using LeftNavigationPane.LeftPaneCommon.ViewModel;
using ManagedCommon.Utils;
using Xunit;

namespace LeftNavigationPane.Tests
{
    public class BalancesAndEcoBoxTests
    {
        [Fact]
        public void BalancesAreKeptByAccountId()
        {
            LeftNavPaneViewModel pane = new LeftNavPaneViewModel();
            IAccountBalancesOperations balances = pane.AccountBalancesModel;
            AccountDetails checking = new AccountDetails(1, "Checking", "100.00");
            Assert.False(balances.IsAccountPresentInBalancesView(checking));
            balances.Add(checking);
            balances.Add(new AccountDetails(2, "Savings", "50.00"));
            balances.Add(new AccountDetails(3, "Petty Cash", "5.00"));
            // A different balance still counts as present, so the match is by AccountId.
            Assert.True(balances.IsAccountPresentInBalancesView(new AccountDetails(1, "Checking", "0.00")));

            balances.Update(new AccountDetails(1, "Checking", "75.00"));
            balances.Delete(new AccountDetails(2, "Savings", "50.00"));
            // Updating id 9, which was never added, adds nothing: the list below holds only ids 1
            // and 3, in insertion order.
            balances.Update(new AccountDetails(9, "Unknown", "1.00"));
            Assert.Equal(new[] { "1 75.00", "3 5.00" },
                pane.AccountBalancesModel.Accounts.Select(a => a.AccountId + " " + a.BalanceAmount));

            balances.ClearAll();
            Assert.Empty(pane.AccountBalancesModel.Accounts);
        }

        [Fact]
        public void EcoBoxRunsOnlineAndOffline()
        {
            BridgeLog log = new BridgeLog();
            // The command list is static, so it is emptied first and then holds only this test's
            // call.
            ProxyToQb.Commands.Clear();
            IEcoBoxOperations ecoBox = EcoBoxFactory.GetEcoBoxOperations();
            Assert.Same(ecoBox, EcoBoxFactory.GetEcoBoxOperations());

            Assert.True(ecoBox.InitializeOnline("https://localhost/widgets"));
            Assert.False(ecoBox.GetOfflineStatus());
            ecoBox.ShowDefaultEcobox();
            // The trailing space in the launch line is part of the expected text.
            Assert.Equal(new[] { "SetBrowserGridFromLeftNav EcoBox", "LaunchCustomBrowser https://localhost/widgets EcoBox ", "SetEcoboxVisible EcoBox" },
                log.Lines);

            ecoBox.InitializeOffline("<p>offline</p>");
            Assert.True(ecoBox.GetOfflineStatus());
            Assert.Equal("<p>offline</p>", ((EcoBoxModel)ecoBox).OfflineContent);

            ecoBox.OnExecuteQbCommand(new IPDWidgetUserEvent("qbw:CreateInvoice"));
            Assert.Equal(new[] { "ExecQBCommand qbw:CreateInvoice" }, ProxyToQb.Commands);
        }
    }
}
