/*
 * Lets tests create or wrap a MyFullTrustProxy.DivisionOperation and call its Divide method by
 * reflection, through a PrivateObject bound to the type that the static constructor resolves.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace MyFullTrustProxy
{
    [ShadowingAttribute("MyFullTrustProxy.DivisionOperation")]
    public class DivisionOperation_Accessor : BaseShadow
    {

        protected static PrivateType m_privateType;

        static DivisionOperation_Accessor()
        {
            m_privateType = new PrivateType
                                ("MyFullTrustProxy, Version=1.0.0.0, Culture=neutral, PublicKeyToken=62f295c504bc90d9",
                                 "MyFullTrustProxy.DivisionOperation");
        }

        /// <summary>
        /// Creates a new target instance with its parameterless constructor and wraps it.
        /// </summary>
        public DivisionOperation_Accessor()
            : this(new PrivateObject(m_privateType.ReferencedType))
        {
        }

        public DivisionOperation_Accessor(PrivateObject a)
            : base(a)
        {
        }

        public static PrivateType ShadowedType
        {
            get { return m_privateType; }
        }

        public static DivisionOperation_Accessor AttachShadow(object a)
        {
            return new DivisionOperation_Accessor(new PrivateObject(a, m_privateType));
        }

        [ShadowingAttribute("Divide@1")]
        public DivisionReturnValues Divide(DivisionArgs divArgs)
        {
            var args = new Type[1]
                ;
            var args0 = new object[1]
                ;
            // Declaring the parameter type lets Invoke find Divide(DivisionArgs) even when divArgs
            // is null, since a null value carries no type.
            args[0] = typeof (DivisionArgs);
            args0[0] = divArgs;
            return (DivisionReturnValues) m_privateObject.Invoke("Divide", args, args0);
        }
    }
}
