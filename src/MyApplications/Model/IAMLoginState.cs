/*
 * The values are explicit, so integer casts stay stable if members are reordered.
 */
namespace LeftNavigationPane.MyApplications.Model
{
    public enum IAMLoginState
    {
        SIGNIN = 0,
        STRONGHINT = 1,
        SIGNOUT = 2,
        CATCHALL = 3,
        OFFLINE = 4
    }           
}
