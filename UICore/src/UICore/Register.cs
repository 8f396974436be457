/*
 * Gives the UI one shared object for asking LanveRel.dll about activation and trial status. The
 * private constructor leaves GetInstance as the only way to get it.
 */
using System;
using System.Security.Cryptography;
using System.Runtime.InteropServices;

namespace UICore
{
    public class Register
    {
        [DllImport("LanveRel.dll")]
        private static extern Int32 IsTrialExpired();

        [DllImport("LanveRel.dll")]
        private static extern Int32 IsProductActivating();

        private static Register instance;

        public static Register GetInstance()
        {
            if (instance == null)
                instance = new Register();
            return instance;
        }

        private Register()
        {
        }

        /// <summary>
        /// Returns the native result unchanged. Its meaning is defined by LanveRel.dll.
        /// </summary>
        public Int32 IsProductRegisteredUI()
        {
            return IsProductActivating();
        }

        /// <summary>
        /// Like IsProductRegisteredUI, this is a direct pass-through with no caching, so every call
        /// reaches the native library.
        /// </summary>
        public Int32 IsTrialVersionExpiredUI()
        {
            return IsTrialExpired();
        }
    }
}
