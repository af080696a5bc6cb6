/*
 * Lazily creates one shared reports pane model and hands out that same instance, either as the
 * concrete model or through its operations interface.
 */
namespace LeftNavigationPane.Reports.Model
{
    public class ReportsPanefactory
    {
        private static ReportsPaneModel _reportsPaneModel;
        /// <summary>
        /// The model is created on first use and then reused, so both accessors return the same
        /// object.
        /// </summary>
        private static void GetModel()
        {
            if (_reportsPaneModel == null)
            {
                _reportsPaneModel = new ReportsPaneModel();

            }
        }
        internal static ReportsPaneModel GetReportsPaneModel()
        {
            GetModel();
            return _reportsPaneModel;
        }
        public static IReportsPaneOperations GetQBFavoriteReportsOperations()
        {
            GetModel();
            return _reportsPaneModel;
        }        
    }
}
