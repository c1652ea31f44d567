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
            return Divide(divArgs);
        }

        protected DivisionReturnValues Divide(DivisionArgs divArgs)
        {
            int divisor = divArgs.Divisor;
            int dividend = divArgs.Dividend;

            // Call Math.DivRem to do the divide operation.
            int remainder;
            // The divisor is never 0 here because DivisionArgs rejects it. DivRem truncates toward
            // zero and the remainder keeps the dividend's sign: -7 / 2 gives -3 remainder -1.
            int quotient = Math.DivRem(dividend, divisor, out remainder);

            DivisionReturnValues result = new DivisionReturnValues();
            result.Quotient = quotient;
            result.Remainder = remainder;

            return result;
        }
    }
}
