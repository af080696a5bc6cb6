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
            List<StateOperation> ready = new List<StateOperation>();
            for (int i = _pendingOperations.Count - 1; i >= 0; i--)
            {
                if (_pendingOperations[i].Key == state)
                {
                    ready.Insert(0, _pendingOperations[i].Value);
                    _pendingOperations.RemoveAt(i);
                }
            }
            foreach (StateOperation op in ready)
            {
                op();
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
