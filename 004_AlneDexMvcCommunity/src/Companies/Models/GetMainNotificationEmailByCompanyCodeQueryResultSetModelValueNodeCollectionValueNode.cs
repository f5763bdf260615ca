namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// Concrete name for the generated collection value node. It adds no behaviour.
    /// </summary>
    [System.Serializable()]
    /// <summary>
    /// A strongly-typed to GetMainNotificationEmailByCompanyCodeQueryResultSetModelValueNodeCollection that acts as a <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase"/> value node.
    /// </summary>
    public class GetMainNotificationEmailByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode : Generated.GetMainNotificationEmailByCompanyCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }
}
