/*
 * Checks that creating division arguments with a zero divisor throws exactly ApplicationException,
 * not a subclass.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using MyFullTrustProxy;

namespace MyFullTrustProxyTest
{
    [TestClass]
    public class DivisionArgsTest
    {
        [TestMethod]
        public void ZeroDivisorTest()
        {
            Assert.ThrowsExactly<ApplicationException>(() => new DivisionArgs(17, 0));
        }
    }
}
