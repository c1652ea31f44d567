using Microsoft.SharePoint.Security;
using System.Security.Permissions;
using Microsoft.SharePoint.UserCode;
using System;

namespace MyFullTrustProxy
{
    // This is the SPProxyOperationArgs object that is passed to the full-trust proxy.
    // Before the SPProxyOperationArgs object is sent to the full-trust proxy,
    // SharePoint serializes it, so custom types (such as the DivisionArgs class)
    // must apply the attribute: [Serializable].
	
	/// <summary>
    /// Customize the SPProxyOperationArgs for this specific proxy type.
    /// </summary>
    [Serializable]
    [SharePointPermission(SecurityAction.LinkDemand, ObjectModel = true)]
    public class DivisionArgs : SPProxyOperationArgs
    {
        private int _divisor;

        public DivisionArgs(int dividend, int divisor)
        {
            // This assigns through the property, so the zero check also runs in the constructor,
            // which then throws and yields no object.
            Divisor = divisor;
            Dividend = dividend;
        }

        public int Divisor
        {
            get { return _divisor; }
            set
            {
                // Zero is the only value rejected; negative divisors pass, and Dividend takes any
                // value.
                if (value == 0)
                    throw new ApplicationException("Divisor cannot be 0");
                else
                    _divisor = value;
            }
        }

        public int Dividend
        {
            get;
            set;
        }
    }
}
