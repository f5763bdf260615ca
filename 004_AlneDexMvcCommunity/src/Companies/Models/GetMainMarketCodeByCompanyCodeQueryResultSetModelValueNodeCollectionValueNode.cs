namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// Concrete name for the generated collection value node. It adds nothing.
    /// </summary>
    [System.Serializable()]
    /// <summary>
    /// A strongly-typed to GetMainMarketCodeByCompanyCodeQueryResultSetModelValueNodeCollection that acts as a <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase"/> value node.
    /// </summary>
    public class GetMainMarketCodeByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode : Generated.GetMainMarketCodeByCompanyCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }
}
