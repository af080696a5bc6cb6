// Stand-in for the shared library's split button: a plain WPF button.
using System.Windows.Controls;

namespace ManagedCommon.UserControls
{
    public class SplitButton : Button
    {
    }
}
