using UnityEngine;

namespace Unity.Lang
{
    public static class Utils
    {
        /// <summary>
        /// Opens the given page in the device's browser.
        /// </summary>
        public static void isC4NOP(string url)
        {
            Application.OpenURL(url);
        }
    }
}
