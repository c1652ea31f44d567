// Stands in for SharePoint 2010's proxy operation types in Microsoft.SharePoint.UserCode.
using System;

namespace Microsoft.SharePoint.UserCode
{
    /// <summary>
    /// The arguments that sandboxed code hands to a full-trust proxy operation.
    /// </summary>
    [Serializable]
    public abstract class SPProxyOperationArgs
    {
    }

    /// <summary>
    /// An operation that runs with full trust on behalf of sandboxed code.
    /// </summary>
    public abstract class SPProxyOperation
    {
        public abstract object Execute(SPProxyOperationArgs args);
    }

    /// <summary>
    /// Names a proxy operation by its assembly and type; two that name the same ones are equal.
    /// </summary>
    public class SPProxyOperationType
    {
        public SPProxyOperationType(string assemblyName, string typeName)
        {
            AssemblyName = assemblyName;
            TypeName = typeName;
        }

        public string AssemblyName { get; }

        public string TypeName { get; }

        public override bool Equals(object obj)
        {
            SPProxyOperationType other = obj as SPProxyOperationType;
            return other != null && other.AssemblyName == AssemblyName && other.TypeName == TypeName;
        }

        public override int GetHashCode()
        {
            return HashCode.Combine(AssemblyName, TypeName);
        }
    }
}
