// Stands in for SharePoint 2010's feature receiver types in Microsoft.SharePoint.
namespace Microsoft.SharePoint
{
    /// <summary>
    /// What SharePoint hands to a feature receiver; the code here reads none of it.
    /// </summary>
    public class SPFeatureReceiverProperties
    {
    }

    /// <summary>
    /// Handles the events that SharePoint raises when a feature changes state.
    /// </summary>
    public abstract class SPFeatureReceiver
    {
        public virtual void FeatureActivated(SPFeatureReceiverProperties properties)
        {
        }

        public virtual void FeatureDeactivating(SPFeatureReceiverProperties properties)
        {
        }
    }
}
