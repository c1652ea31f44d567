/*
 * Unit tests check that DivisionOperation yields an integer quotient and remainder, once through
 * Divide directly and once through Execute, which returns an object that is cast back to
 * DivisionReturnValues.
 */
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
            // 10 divided by 3 gives quotient 3 and remainder 1, since 3 × 3 + 1 = 10.
            DivisionArgs args = new DivisionArgs(10, 3);
            DivisionReturnValues target = divisionOperation.Divide(args);
            Assert.AreEqual(target.Quotient, 3);
            Assert.AreEqual(target.Remainder, 1);
        }

        [TestMethod]
        public void ExecuteTest()
        {
            DivisionOperation divisionOperation = new DivisionOperation();
            DivisionArgs args = new DivisionArgs(20, 5);
            object retVal = divisionOperation.Execute(args);

            // If Execute returns any other type, the cast gives null and reading Quotient throws,
            // failing the test.
            DivisionReturnValues result = retVal as DivisionReturnValues;

            Assert.AreEqual(result.Quotient, 4);
            Assert.AreEqual(result.Remainder, 0);
        }
    }
}
