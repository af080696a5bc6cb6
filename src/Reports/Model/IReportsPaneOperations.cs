/*
 * Operations to clear and refill report items, then confirm or cancel the change.
 */
namespace LeftNavigationPane.Reports.Model
{
    public interface IReportsPaneOperations
    {
        void RemoveAll();
        void Add(ReportItem item);
        void ChangeConfirmed();
        void ChangeCancelled();
    }
}
