/*
 * Contract for adding, deleting, updating and clearing AccountDetails in a balances view, with a
 * presence check.
 */
namespace LeftNavigationPane.Balances.Model
{
    public interface IAccountBalancesOperations
    {
       void Add(AccountDetails details);
       void Delete(AccountDetails details);
       void Update(AccountDetails details);
       bool IsAccountPresentInBalancesView(AccountDetails details);
       void ClearAll();
    }
}
