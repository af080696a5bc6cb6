namespace LeftNavigationPane.Reports.Model
{
    /// <summary>
    /// A favourite report as the host hands it to the pane.
    /// </summary>
    public class ReportItem
    {
        private string _reportName;

        public ReportItem(string reportName)
        {
            _reportName = reportName;
        }

        public string ReportName
        {
            get { return _reportName; }
        }
    }
}
