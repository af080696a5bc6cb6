/*
 * Declares a no-argument callback delegate and the interface for the pre-sign-in step and the
 * command step.
 */
namespace LeftNavigationPane.MyApplications.ViewModel
{
    public delegate void StateOperation();

    public interface IIPPAppBaseState
    {
        bool ExecutePreSignInCommand();
        void ExecuteCommand();        
    }               
}
