/*
 * Forwards tracking codes to the native bridge as 64-bit values. Any exception from the native
 * call is caught and logged rather than passed to the caller.
 */
using System;
using ManagedCommon.Utils.Tracing;

namespace LeftNavigationPane.Utils
{
    public class Tracking
    {
        /// <summary>
        /// Every member is static, so this instance constructor is never needed to track events.
        /// </summary>
        public Tracking()
        {
        }

        public static void TrackEvent(Constants.TrackingCode code)
        {
            try
            {
                // The enum value is cast to UInt64 before crossing into native code.
                FEATURESBRIDGE.TrackFormObjEvent((UInt64)code);
            }
            catch (Exception e)
            {
                TraceMessage.Error(e.ToString());
            }
        }

        public static void TrackCustomizeViewAccountBalancesEvent(Constants.CustomizeViewBalancesTrackingCode code)
        {
            try
            {
                FEATURESBRIDGE.TrackCustomizeViewBalancesEvents((UInt64)code);
            }
            catch (Exception e)
            {
                TraceMessage.Error(e.ToString());
            }
        }
    }
}
