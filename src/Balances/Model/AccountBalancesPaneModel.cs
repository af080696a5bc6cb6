/*
 * Keeps the accounts of the balances view in an observable collection and matches them by
 * AccountId alone, so any object with the same id stands for the same account. Add appends without
 * checking, so callers ask IsAccountPresentInBalancesView first, as the host does.
 */
using System.Collections.ObjectModel;

namespace LeftNavigationPane.Balances.Model
{
    /// <summary>
    /// The accounts the balances view shows; an account is known by its id.
    /// </summary>
    public class AccountBalancesPaneModel : IAccountBalancesOperations
    {
        private readonly ObservableCollection<AccountDetails> _accounts = new ObservableCollection<AccountDetails>();

        public ObservableCollection<AccountDetails> Accounts
        {
            get { return _accounts; }
        }

        public void Add(AccountDetails details)
        {
            _accounts.Add(details);
        }

        public void Delete(AccountDetails details)
        {
            int index = IndexOf(details);
            // An unknown id leaves the list unchanged, as it also does in Update.
            if (index >= 0)
            {
                _accounts.RemoveAt(index);
            }
        }

        public void Update(AccountDetails details)
        {
            int index = IndexOf(details);
            if (index >= 0)
            {
                // Replacing in place keeps the account's position: id 1 updated to 950.00 stays
                // first.
                _accounts[index] = details;
            }
        }

        public bool IsAccountPresentInBalancesView(AccountDetails details)
        {
            return IndexOf(details) >= 0;
        }

        public void ClearAll()
        {
            _accounts.Clear();
        }

        /// <summary>
        /// A linear scan that returns the first matching id, or -1.
        /// </summary>
        private int IndexOf(AccountDetails details)
        {
            for (int i = 0; i < _accounts.Count; i++)
            {
                if (_accounts[i].AccountId == details.AccountId)
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
