namespace LeftNavigationPane.EcoBox
{
    //This is EcoBox factory class which returns EcoBoxModel instance to VM
    public class EcoBoxFactory
    {
        //Keeping single instance of EcoBoxModel since it is same function class 
        private static IEcoBoxOperations _ecoBoxOperations;

        /// <summary>
        /// The first call creates the model, and every later call returns that same instance to all
        /// view models.
        /// </summary>
        public static IEcoBoxOperations GetEcoBoxOperations()
        {
            if (_ecoBoxOperations == null)
            {
                _ecoBoxOperations = new EcoBoxModel();
            }
            return _ecoBoxOperations;
        }
    }
}
