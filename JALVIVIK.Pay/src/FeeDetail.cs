/*
 * Holds one pair of strings, SCpt and SVal, stored exactly as given with no trimming or null
 * handling.
 */
using System;

namespace JALVIVIK.Pay
{
    public class FeeDetail
    {
        private static readonly long serialVersionUID = 1L;

        private string sCpt;

        public String SCpt
        {
            get { return sCpt; }
            set { this.sCpt = value; }
        }
        private string sVal;

        public String SVal
        {
            get { return sVal; }
            set { this.sVal = value; }
        }
    }
}
