using System.Collections.Generic;
using LeftNavigationPane.MyApplications.Model;

namespace LeftNavigationPane.MyApplications.ViewModel
{
    /// <summary>
    /// The user's sign-in state as the host reports it. Work that needs a state runs at once in
    /// that state, otherwise when the host reports it.
    /// </summary>
    public class LoginContext
    {
        private IAMLoginState _currentState = IAMLoginState.SIGNOUT;
        private readonly List<KeyValuePair<IAMLoginState, StateOperation>> _pendingOperations =
            new List<KeyValuePair<IAMLoginState, StateOperation>>();

        public IAMLoginState CurrentState
        {
            get { return _currentState; }
        }

        public void PerformOperation(StateOperation op, IAMLoginState state)
        {
            if (_currentState == state)
            {
                op();
                return;
            }
            _pendingOperations.Add(new KeyValuePair<IAMLoginState, StateOperation>(state, op));
        }

        /// <summary>
        /// Called by the host when the sign-in state changes; runs the work that waited for it.
        /// </summary>
        public void ChangeState(IAMLoginState state)
        {
            _currentState = state;
            List<KeyValuePair<IAMLoginState, StateOperation>> ready = _pendingOperations.FindAll(p => p.Key == state);
            _pendingOperations.RemoveAll(p => p.Key == state);
            foreach (KeyValuePair<IAMLoginState, StateOperation> pending in ready)
            {
                pending.Value();
            }
        }
    }

    public class LoginStateFactory
    {
        private static readonly LoginContext _currentContext = new LoginContext();

        public static LoginContext GetCurrentContext()
        {
            return _currentContext;
        }
    }
}
