/*
 * Lets tests read and set Quotient and Remainder on a MyFullTrustProxy.DivisionReturnValues object
 * through reflection instead of direct member access. The static constructor resolves the
 * PrivateType once, and AttachShadow pairs it with a supplied object. Each property accessor
 * forwards to the matching get_ or set_ method by name, with an explicit list of parameter types.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace MyFullTrustProxy
{
    [ShadowingAttribute("MyFullTrustProxy.DivisionReturnValues")]
    public class DivisionReturnValues_Accessor : BaseShadow
    {

        protected static PrivateType m_privateType;

        static DivisionReturnValues_Accessor()
        {
            m_privateType = new PrivateType
                                ("MyFullTrustProxy, Version=1.0.0.0, Culture=neutral, PublicKeyToken=62f295c504bc90d9",
                                 "MyFullTrustProxy.DivisionReturnValues");
        }

        /// <summary>
        /// This is the only constructor, so callers normally go through AttachShadow, which builds
        /// the PrivateObject.
        /// </summary>
        public DivisionReturnValues_Accessor(PrivateObject a)
            : base(a)
        {
        }

        public static PrivateType ShadowedType
        {
            get { return m_privateType; }
        }

        public static DivisionReturnValues_Accessor AttachShadow(object a)
        {
            return new DivisionReturnValues_Accessor(new PrivateObject(a, m_privateType));
        }

        [ShadowingAttribute("Quotient")]
        public int Quotient
        {
            [ShadowingAttribute("get_Quotient@0")]
            get
            {
                var args = new Type[0]
                    ;
                var args0 = new object[0]
                    ;
                // The cast unboxes the returned object and throws if the getter returns anything
                // other than a boxed int.
                return (int) m_privateObject.Invoke("get_Quotient", args, args0);
            }
            [ShadowingAttribute("set_Quotient@1")]
            set
            {
                var args = new Type[1]
                    ;
                var args0 = new object[1]
                    ;
                // The @1 suffix on the attribute above matches this one-element parameter list,
                // just as @0 on the getter matches its empty list.
                args[0] = typeof (int);
                args0[0] = value;
                m_privateObject.Invoke("set_Quotient", args, args0);
            }
        }

        [ShadowingAttribute("Remainder")]
        public int Remainder
        {
            [ShadowingAttribute("get_Remainder@0")]
            get
            {
                var args = new Type[0]
                    ;
                var args0 = new object[0]
                    ;
                return (int) m_privateObject.Invoke("get_Remainder", args, args0);
            }
            [ShadowingAttribute("set_Remainder@1")]
            set
            {
                var args = new Type[1]
                    ;
                var args0 = new object[1]
                    ;
                args[0] = typeof (int);
                args0[0] = value;
                m_privateObject.Invoke("set_Remainder", args, args0);
            }
        }
    }
}
