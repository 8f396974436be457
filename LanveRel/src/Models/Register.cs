/*
 * Hands out one lazily created Register and forwards registration and trial-expiry queries to
 * native functions in LanveRel.dll, returning their integer results unchanged.
 */
using System;
using System.Runtime.InteropServices;

namespace LanveRel.Models
{
    class Register
    {
		[DllImport("LanveRel.dll")]
		private static extern Int32 IsTrialVersionExpiredUI();

		[DllImport("LanveRel.dll")]
		private static extern Int32 IsProductRegisteredUI();
		
		private int type;

		public int Type {
			get {
				return type;
			}
		}
		
        private static Register instance;
		
        public static Register GetInstance() {
			if (instance == null) {
				instance = new Register();
			}
			return instance;
		}
        
        /// <summary>
        /// Being private, this makes GetInstance the only way to get a Register.
        /// </summary>
        private Register() {}

		public int IsProductRegistered()
		{
		    return IsProductRegisteredUI();
		}

		public int IsTrialVersionExpired()
		{
		    return IsTrialVersionExpiredUI();
		}
    }
}
