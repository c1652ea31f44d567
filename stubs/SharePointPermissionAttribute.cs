// Stands in for SharePoint 2010's Microsoft.SharePoint.Security.SharePointPermissionAttribute.
using System;
using System.Security.Permissions;

namespace Microsoft.SharePoint.Security
{
    /// <summary>
    /// Marks code that uses the SharePoint object model; nothing checks it here.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class SharePointPermissionAttribute : Attribute
    {
        /// <summary>
        /// Unlike SharePoint's attribute, this one discards the action.
        /// </summary>
        public SharePointPermissionAttribute(SecurityAction action)
        {
        }

        public bool ObjectModel { get; set; }
    }
}
