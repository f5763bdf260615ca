namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    /// <summary>
    /// Base for a node wrapping a collection of
    /// GetMainMarketCodeByCompanyCodeQueryResultSetModelValueNode items. The library base supplies
    /// its behaviour.
    /// </summary>
    [System.Serializable()]
    /// <summary>
    /// A strongly-typed to GetMainMarketCodeByCompanyCodeQueryResultSetModelValueNodeCollection that acts as a <see cref="NodeBase"/> value node.
    /// </summary>
    public abstract class GetMainMarketCodeByCompanyCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<AlneDex.Mvc.Community.Companies.Models.GetMainMarketCodeByCompanyCodeQueryResultSetModelValueNode, AlneDex.Mvc.Community.Companies.Models.GetMainMarketCodeByCompanyCodeQueryResultSetModel>
    {
    }
}
