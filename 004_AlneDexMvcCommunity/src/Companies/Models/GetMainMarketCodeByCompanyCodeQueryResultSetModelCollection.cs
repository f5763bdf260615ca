namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// Concrete collection of GetMainMarketCodeByCompanyCodeQueryResultSetModel nodes. It has no
    /// members.
    /// </summary>
    [System.Serializable()]
    /// <summary>
    /// Represents a strongly typed collection of GetMainMarketCodeByCompanyCodeQueryResultSetModels.<br />
    /// It also acts as a <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase"/> based node
    /// </summary>
    public class GetMainMarketCodeByCompanyCodeQueryResultSetModelCollection : Generated.GetMainMarketCodeByCompanyCodeQueryResultSetModelCollectionGenerated
    {
    }
}
