/*
 * A split button that adds a string BalanceAmount dependency property for XAML binding and
 * styling, and declares PART_Button, a ButtonBase, as its template part.
 */
using System.Windows;
using System.Windows.Controls;
using ManagedCommon.UserControls;


namespace LeftNavigationPane.Balances.View
{
    [TemplatePart(Name = "PART_Button", Type = typeof(System.Windows.Controls.Primitives.ButtonBase))]
    public class BalanceButton : SplitButton
    {
        public BalanceButton()
            : base()
        {
        }

        /// <summary>
        /// The property is registered without metadata, so its default is null and a change runs no
        /// callback.
        /// </summary>
        public static readonly DependencyProperty BalanceAmountProperty =
            DependencyProperty.Register("BalanceAmount", typeof(string), typeof(BalanceButton));
        public string BalanceAmount
        {
            get
            {
                return this.GetValue(BalanceAmountProperty) as string;
            }
            set
            {
                this.SetValue(BalanceAmountProperty, value);
            }
        }

    }
}
