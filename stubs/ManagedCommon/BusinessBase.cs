// Stand-in for the shared library's base of business classes.
namespace ManagedCommon.BusienssObjects
{
    public class BusinessBase
    {
    }
}
