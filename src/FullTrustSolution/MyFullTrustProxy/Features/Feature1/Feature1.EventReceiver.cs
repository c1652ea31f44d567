using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using Microsoft.SharePoint;
using Microsoft.SharePoint.UserCode;
using Microsoft.SharePoint.Administration;

namespace MyFullTrustProxy.Features.Feature1
{
    /// <summary>
    /// This class handles events raised during feature activation and deactivation.
    /// </summary>
    /// <remarks>
    /// The GUID attached to this class may be used during packaging and should not be modified.
    /// </remarks>

    [Guid("088a6ab3-1747-4825-ad65-6aebd6a45f3f")]
    public class Feature1EventReceiver : SPFeatureReceiver
    {
        /// <summary>
        /// Registers DivisionOperation from this assembly as a proxy operation on the local sandbox
        /// service.
        /// </summary>
        public override void FeatureActivated(SPFeatureReceiverProperties properties)
        {
            // Get the local sandbox Usercode Service.
            SPUserCodeService userCodeService = SPUserCodeService.Local;
            // With no local service, nothing is registered and activation still completes.
            if (userCodeService != null)
            {
                // Create the division proxy operation.
                SPProxyOperationType division = new SPProxyOperationType(this.GetType().Assembly.FullName, typeof(DivisionOperation).FullName);
                // Add the operation to the SPUserCodeService so that it can accept requests from the client-side.
                userCodeService.ProxyOperationTypes.Add(division);
                // Update persists the changed operation list; without it the addition is not
                // saved.
                userCodeService.Update();
            }
        }

        /// <summary>
        /// Undoes FeatureActivated, using the same assembly and type names to identify the
        /// operation.
        /// </summary>
        public override void FeatureDeactivating(SPFeatureReceiverProperties properties)
        {
            // Get the local sandbox Usercode Service.
            SPUserCodeService userCodeService = SPUserCodeService.Local;
            if (userCodeService != null)
            {
                // Get the existing division proxy operation.
                SPProxyOperationType division = new SPProxyOperationType(this.GetType().Assembly.FullName, typeof(DivisionOperation).FullName);
                // Remove the proxy operation out of the usercode service.
                userCodeService.ProxyOperationTypes.Remove(division);
                // Persist the removal, as after Add.
                userCodeService.Update();
            }
        }
    }
}
