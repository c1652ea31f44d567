/*
 * Lets tests read and write the Divisor and Dividend properties and the _divisor field of a
 * MyFullTrustProxy.DivisionArgs object without direct access to those members. The static
 * constructor resolves the target type once from its assembly-qualified name. AttachShadow pairs
 * an existing object with that type in a PrivateObject. Every member below forwards to that
 * PrivateObject by name.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace MyFullTrustProxy
{
    [ShadowingAttribute("MyFullTrustProxy.DivisionArgs")]
    public class DivisionArgs_Accessor : BaseShadow
    {

        /// <summary>
        /// Shared by all instances and set once in the static constructor, before AttachShadow can
        /// use it.
        /// </summary>
        protected static PrivateType m_privateType;

        static DivisionArgs_Accessor()
        {
            m_privateType = new PrivateType
                                ("MyFullTrustProxy, Version=1.0.0.0, Culture=neutral, PublicKeyToken=62f295c504bc90d9",
                                 "MyFullTrustProxy.DivisionArgs");
        }

        /// <summary>
        /// There is no parameterless constructor, so a wrapper always wraps an existing object,
        /// usually supplied through AttachShadow.
        /// </summary>
        public DivisionArgs_Accessor(PrivateObject a)
            : base(a)
        {
        }

        public static PrivateType ShadowedType
        {
            get { return m_privateType; }
        }

        public static DivisionArgs_Accessor AttachShadow(object a)
        {
            return new DivisionArgs_Accessor(new PrivateObject(a, m_privateType));
        }

        [ShadowingAttribute("Divisor")]
        public int Divisor
        {
            [ShadowingAttribute("get_Divisor@0")]
            get
            {
                var args = new Type[0]
                    ;
                var args0 = new object[0]
                    ;
                // Invoke picks the method by name plus the empty type array, which selects the
                // parameterless getter; the cast then unboxes the result to int.
                return (int) m_privateObject.Invoke("get_Divisor", args, args0);
            }
            [ShadowingAttribute("set_Divisor@1")]
            set
            {
                var args = new Type[1]
                    ;
                var args0 = new object[1]
                    ;
                // The type array must line up with the value array so the reflection lookup finds
                // set_Divisor(int).
                args[0] = typeof (int);
                args0[0] = value;
                m_privateObject.Invoke("set_Divisor", args, args0);
            }
        }

        [ShadowingAttribute("Dividend")]
        public int Dividend
        {
            [ShadowingAttribute("get_Dividend@0")]
            get
            {
                var args = new Type[0]
                    ;
                var args0 = new object[0]
                    ;
                return (int) m_privateObject.Invoke("get_Dividend", args, args0);
            }
            [ShadowingAttribute("set_Dividend@1")]
            set
            {
                var args = new Type[1]
                    ;
                var args0 = new object[1]
                    ;
                args[0] = typeof (int);
                args0[0] = value;
                m_privateObject.Invoke("set_Dividend", args, args0);
            }
        }

        [ShadowingAttribute("_divisor")]
        public int _divisor
        {
            // Reads and writes the field directly, bypassing the property accessors.
            get { return (int) m_privateObject.GetField("_divisor"); }
            set { m_privateObject.SetField("_divisor", value); }
        }
    }
}
