namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    /// <summary>
    /// Base collection node for GetScopesInCompanyTypesQueryParametersModel. It declares no
    /// members.
    /// </summary>
    [System.Serializable()]
    /// <summary>
    /// Represents a strongly typed collection of GetScopesInCompanyTypesQueryParametersModels.<br />
    /// It also acts as a <see cref="NodeBase"/> based node
    /// </summary>
    public abstract class GetScopesInCompanyTypesQueryParametersModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Companies.Models.GetScopesInCompanyTypesQueryParametersModel>
    {
    }
}
