// Stands in for SharePoint 2010's Microsoft.SharePoint.Administration.SPUserCodeService.
using System.Collections.Generic;
using Microsoft.SharePoint.UserCode;

namespace Microsoft.SharePoint.Administration
{
    /// <summary>
    /// The User Code Service of this machine, which keeps the registered proxy operations.
    /// </summary>
    public sealed class SPUserCodeService
    {
        public static SPUserCodeService Local { get; } = new SPUserCodeService();

        public ICollection<SPProxyOperationType> ProxyOperationTypes { get; } = new List<SPProxyOperationType>();

        /// <summary>
        /// SharePoint saves the service to its configuration database; here it lives in memory only.
        /// </summary>
        public void Update()
        {
        }
    }
}
