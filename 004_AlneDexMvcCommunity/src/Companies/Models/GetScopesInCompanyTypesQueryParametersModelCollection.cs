namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// Concrete collection of GetScopesInCompanyTypesQueryParametersModel nodes. It has no members.
    /// </summary>
    [System.Serializable()]
    /// <summary>
    /// Represents a strongly typed collection of GetScopesInCompanyTypesQueryParametersModels.<br />
    /// It also acts as a <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase"/> based node
    /// </summary>
    public class GetScopesInCompanyTypesQueryParametersModelCollection : Generated.GetScopesInCompanyTypesQueryParametersModelCollectionGenerated
    {
    }
}
