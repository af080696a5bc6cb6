/*
 * Exposes three functions of a native library to managed code through P/Invoke; each takes strings
 * and returns nothing, so callers get no result or error code back.
 */
using System.Runtime.InteropServices;

namespace LeftNavigationPane.EcoBox.AttachedBehaviors
{
    class FEATUREBRIDGEDLL
    {
        #region DLL FEATUREBRIDGE DECLARATION

        [DllImport("FeaturesBridge.DLL")]
        public static extern void SetBrowserGridFromLeftNav(string browserName);

        /// <summary>
        /// No CharSet is given, so all three strings are marshaled with the default DllImport
        /// character set.
        /// </summary>
        [DllImport("FeaturesBridge.DLL")]
        public static extern void LaunchCustomBrowser(string url, string browserName, string postdata);

        [DllImport("FeaturesBridge.DLL")]
        public static extern void SetEcoboxVisible(string browserName);

        #endregion
    }
}
