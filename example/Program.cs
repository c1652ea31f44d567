using System;
using Microsoft.SharePoint;
using Microsoft.SharePoint.Administration;
using Microsoft.SharePoint.UserCode;
using MyFullTrustProxy;
using MyFullTrustProxy.Features.Feature1;

namespace Example
{
    /// <summary>
    /// Does SharePoint's part: activates Feature1, runs each registered proxy operation
    /// with DIVIDEND and DIVISOR from the command line, then deactivates the feature.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            // Both arguments are required; a missing one or a non-integer throws before Feature1
            // is activated, so nothing is left registered.
            int dividend = int.Parse(args[0]);
            int divisor = int.Parse(args[1]);

            Feature1EventReceiver receiver = new Feature1EventReceiver();
            receiver.FeatureActivated(new SPFeatureReceiverProperties());
            Console.WriteLine("Operations registered: {0}", SPUserCodeService.Local.ProxyOperationTypes.Count);

            foreach (SPProxyOperationType type in SPUserCodeService.Local.ProxyOperationTypes)
            {
                // SharePoint creates the operation by the names it was registered with.
                SPProxyOperation operation = (SPProxyOperation)Activator.CreateInstance(type.AssemblyName, type.TypeName).Unwrap();
                // The DivisionArgs constructor is inside the try because a zero divisor throws
                // ApplicationException there; each operation then prints the message instead of
                // ending the loop.
                try
                {
                    DivisionReturnValues result = (DivisionReturnValues)operation.Execute(new DivisionArgs(dividend, divisor));
                    Console.WriteLine("{0}: {1} / {2} = {3} remainder {4}", type.TypeName, dividend, divisor, result.Quotient, result.Remainder);
                }
                catch (ApplicationException e)
                {
                    // Only ApplicationException is caught; int.MinValue divided by -1 throws
                    // OverflowException from Math.DivRem and ends the run.
                    Console.WriteLine(e.Message);
                }
            }

            // Runs after the loop so that every operation executes while still registered.
            receiver.FeatureDeactivating(new SPFeatureReceiverProperties());
            Console.WriteLine("Operations still registered: {0}", SPUserCodeService.Local.ProxyOperationTypes.Count);
        }
    }
}
