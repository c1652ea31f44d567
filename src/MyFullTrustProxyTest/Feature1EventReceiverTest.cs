/*
 * Checks that activating Feature1 adds the division operation to the local User Code Service's
 * registered proxy operations, and that deactivating removes it.
 */
using Microsoft.SharePoint;
using Microsoft.SharePoint.Administration;
using Microsoft.SharePoint.UserCode;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using MyFullTrustProxy;
using MyFullTrustProxy.Features.Feature1;

namespace MyFullTrustProxyTest
{
    [TestClass]
    public class Feature1EventReceiverTest
    {
        [TestMethod]
        public void ActivateAndDeactivateTest()
        {
            Feature1EventReceiver receiver = new Feature1EventReceiver();
            // Contains compares by assembly and type name, so this new instance matches any
            // registered entry that names the same pair.
            SPProxyOperationType division = new SPProxyOperationType(typeof(DivisionOperation).Assembly.FullName, "MyFullTrustProxy.DivisionOperation");

            receiver.FeatureActivated(new SPFeatureReceiverProperties());
            Assert.IsTrue(SPUserCodeService.Local.ProxyOperationTypes.Contains(division));

            receiver.FeatureDeactivating(new SPFeatureReceiverProperties());
            // Local is one static service, so registrations persist between tests unless removed.
            Assert.IsFalse(SPUserCodeService.Local.ProxyOperationTypes.Contains(division));
        }
    }
}
