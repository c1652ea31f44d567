using Microsoft.SharePoint.Security;
using System.Security.Permissions;
using Microsoft.SharePoint.UserCode;
using System;

namespace MyFullTrustProxy
{
    /// <summary>
    /// Represents the Division SPProxyOperation.
    /// </summary>
    [SharePointPermission(SecurityAction.LinkDemand, ObjectModel = true)]
	
    public class DivisionOperation : SPProxyOperation
    {
        public override object Execute(SPProxyOperationArgs args)
        {
            // Initialize the custom division arguments from an object that is deserialized.
            DivisionArgs divArgs = args as DivisionArgs;
            // Return the division result to the remote client.
            DivisionReturnValues returnValues = Divide(divArgs);

            return returnValues;
        }

        protected DivisionReturnValues Divide(DivisionArgs divArgs)
        {
            int divisor = (int)divArgs.Divisor;
            int dividend = (int)divArgs.Dividend;

            // Call Math.DivRem to do the divide operation.
            int remainder;
            int quotient = Math.DivRem(dividend, divisor, out remainder);

            DivisionReturnValues result;

            result = new DivisionReturnValues();
            result.Quotient = quotient;
            result.Remainder = remainder;

            return result;
        }
    }
}
