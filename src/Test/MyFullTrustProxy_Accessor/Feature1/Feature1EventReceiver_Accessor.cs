/*
 * Lets tests call the FeatureActivated and FeatureDeactivating handlers of a
 * MyFullTrustProxy.Features.Feature1.Feature1EventReceiver directly, passing SharePoint feature
 * receiver properties through reflection. Each call builds a one-entry type array and a one-entry
 * value array. It hands both to the PrivateObject that AttachShadow or the constructor created.
 */
using System;
using Microsoft.SharePoint;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace MyFullTrustProxy.Features.Feature1
{
    [ShadowingAttribute("MyFullTrustProxy.Features.Feature1.Feature1EventReceiver")]
    public class Feature1EventReceiver_Accessor : BaseShadow
    {

        /// <summary>
        /// The static constructor resolves this once from the assembly name and full type name, and
        /// every wrapper of this class shares it.
        /// </summary>
        protected static PrivateType m_privateType;

        static Feature1EventReceiver_Accessor()
        {
            m_privateType = new PrivateType
                                ("MyFullTrustProxy, Version=1.0.0.0, Culture=neutral, PublicKeyToken=62f295c504bc90d9",
                                 "MyFullTrustProxy.Features.Feature1.Feature1EventReceiver");
        }

        public Feature1EventReceiver_Accessor(PrivateObject a)
            : base(a)
        {
        }

        public static PrivateType ShadowedType
        {
            get { return m_privateType; }
        }

        public static Feature1EventReceiver_Accessor AttachShadow(object a)
        {
            return new Feature1EventReceiver_Accessor(new PrivateObject(a, m_privateType));
        }

        [ShadowingAttribute("FeatureActivated@1")]
        public void FeatureActivated(SPFeatureReceiverProperties properties)
        {
            var args = new Type[1]
                ;
            var args0 = new object[1]
                ;
            // Naming SPFeatureReceiverProperties explicitly lets the reflection lookup find the
            // handler even when properties is null.
            args[0] = typeof (SPFeatureReceiverProperties);
            args0[0] = properties;
            m_privateObject.Invoke("FeatureActivated", args, args0);
        }

        [ShadowingAttribute("FeatureDeactivating@1")]
        public void FeatureDeactivating(SPFeatureReceiverProperties properties)
        {
            var args = new Type[1]
                ;
            var args0 = new object[1]
                ;
            args[0] = typeof (SPFeatureReceiverProperties);
            args0[0] = properties;
            m_privateObject.Invoke("FeatureDeactivating", args, args0);
        }
    }
}
