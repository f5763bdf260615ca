namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    /// <summary>
    /// Base for a node wrapping a collection of
    /// GetScopesInCompanyTypesQueryParametersModelValueNode items. The library base supplies its
    /// behaviour.
    /// </summary>
    [System.Serializable()]
    /// <summary>
    /// A strongly-typed to GetScopesInCompanyTypesQueryParametersModelValueNodeCollection that acts as a <see cref="NodeBase"/> value node.
    /// </summary>
    public abstract class GetScopesInCompanyTypesQueryParametersModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<AlneDex.Mvc.Community.Companies.Models.GetScopesInCompanyTypesQueryParametersModelValueNode, AlneDex.Mvc.Community.Companies.Models.GetScopesInCompanyTypesQueryParametersModel>
    {
    }
}
