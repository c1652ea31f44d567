using Microsoft.SharePoint.UserCode;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using MyFullTrustProxy;

namespace MyFullTrustProxyTest
{
    [TestClass]
    public class DivisionOperationTest
    {
        private TestContext testContextInstance;

        public TestContext TestContext
        {
            get { return testContextInstance; }
            set { testContextInstance = value; }
        }

        [DeploymentItem("MyFullTrustProxy.dll")]
        [TestMethod]
        public void DivideTest()
        {
            DivisionOperation_Accessor divisionOperation = new DivisionOperation_Accessor();
            DivisionArgs args = new DivisionArgs(10, 3);
            DivisionReturnValues target = divisionOperation.Divide(args);
            Assert.AreEqual(target.Quotient, (int)3);
            Assert.AreEqual(target.Remainder, (int)1);
        }

        [TestMethod]
        public void ExecuteTest()
        {
            DivisionOperation divisionOperation = new DivisionOperation();
            DivisionArgs args = new DivisionArgs(20, 5);
            SPProxyOperationArgs proxyArgs = args; // Implicit cast

            object retVal = ((SPProxyOperation)divisionOperation).Execute(proxyArgs);

            DivisionReturnValues result = retVal as DivisionReturnValues;

            Assert.AreEqual(result.Quotient, (int)4);
            Assert.AreEqual(result.Remainder, (int)0);
        }
    }
}
