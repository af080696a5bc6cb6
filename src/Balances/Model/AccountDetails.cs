namespace LeftNavigationPane.Balances.Model
{
    /// <summary>
    /// An account shown in the balances view: its id, its name and its balance as the host
    /// formats it.
    /// </summary>
    public class AccountDetails
    {
        private long _accountId;
        private string _accountName;
        private string _balanceAmount;

        public AccountDetails(long accountId, string accountName, string balanceAmount)
        {
            _accountId = accountId;
            _accountName = accountName;
            _balanceAmount = balanceAmount;
        }

        public long AccountId
        {
            get { return _accountId; }
        }

        public string AccountName
        {
            get { return _accountName; }
        }

        public string BalanceAmount
        {
            get { return _balanceAmount; }
        }
    }
}
