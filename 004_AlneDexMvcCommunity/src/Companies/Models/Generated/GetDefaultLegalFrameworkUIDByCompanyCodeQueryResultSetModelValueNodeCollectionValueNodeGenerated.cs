namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    /// <summary>
    /// Base for the node that wraps a collection of
    /// GetDefaultLegalFrameworkUIDByCompanyCodeQueryResultSetModelValueNode items, each holding one
    /// GetDefaultLegalFrameworkUIDByCompanyCodeQueryResultSetModel. It adds no members, so all
    /// behaviour comes from MVCModelValueNodeCollectionBase.
    /// </summary>
    [System.Serializable()]
    /// <summary>
    /// A strongly-typed to GetDefaultLegalFrameworkUIDByCompanyCodeQueryResultSetModelValueNodeCollection that acts as a <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase"/> value node.
    /// </summary>
    public abstract class GetDefaultLegalFrameworkUIDByCompanyCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<AlneDex.Mvc.Community.Companies.Models.GetDefaultLegalFrameworkUIDByCompanyCodeQueryResultSetModelValueNode, AlneDex.Mvc.Community.Companies.Models.GetDefaultLegalFrameworkUIDByCompanyCodeQueryResultSetModel>
    {
    }
}
