using LeftNavigationPane.LeftPaneCommon.Model;

namespace LeftNavigationPane.Reports.Model
{
    /// <summary>
    /// The favourite reports the pane shows, in the clear, add and confirm or cancel cycle.
    /// </summary>
    public class ReportsPaneModel : PendingItemsModel<ReportItem>, IReportsPaneOperations
    {
    }
}
