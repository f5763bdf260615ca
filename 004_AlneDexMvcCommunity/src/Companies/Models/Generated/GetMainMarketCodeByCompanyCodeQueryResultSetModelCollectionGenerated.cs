namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    /// <summary>
    /// Base collection node for GetMainMarketCodeByCompanyCodeQueryResultSetModel. It declares no
    /// members.
    /// </summary>
    [System.Serializable()]
    /// <summary>
    /// Represents a strongly typed collection of GetMainMarketCodeByCompanyCodeQueryResultSetModels.<br />
    /// It also acts as a <see cref="NodeBase"/> based node
    /// </summary>
    public abstract class GetMainMarketCodeByCompanyCodeQueryResultSetModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Companies.Models.GetMainMarketCodeByCompanyCodeQueryResultSetModel>
    {
    }
}
