namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    /// <summary>
    /// Base for a node wrapping a collection of
    /// GetMainNotificationEmailByCompanyCodeQueryResultSetModelValueNode items. The library base
    /// provides all behaviour.
    /// </summary>
    [System.Serializable()]
    /// <summary>
    /// A strongly-typed to GetMainNotificationEmailByCompanyCodeQueryResultSetModelValueNodeCollection that acts as a <see cref="NodeBase"/> value node.
    /// </summary>
    public abstract class GetMainNotificationEmailByCompanyCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<AlneDex.Mvc.Community.Companies.Models.GetMainNotificationEmailByCompanyCodeQueryResultSetModelValueNode, AlneDex.Mvc.Community.Companies.Models.GetMainNotificationEmailByCompanyCodeQueryResultSetModel>
    {
    }
}
