namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    /// <summary>
    /// A strongly-typed to GetScopesInCompanyTypesQueryParametersModel that acts as a <see cref="NodeBase"/> based value node.
    /// </summary>
    [System.Serializable()]
    public abstract class GetScopesInCompanyTypesQueryParametersModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<AlneDex.Mvc.Community.Companies.Models.GetScopesInCompanyTypesQueryParametersModel>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetScopesInCompanyTypesQueryParametersModelValueNodeGenerated" /> class.
        /// </summary>
        public GetScopesInCompanyTypesQueryParametersModelValueNodeGenerated()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetScopesInCompanyTypesQueryParametersModelValueNodeGenerated" /> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public GetScopesInCompanyTypesQueryParametersModelValueNodeGenerated(AlneDex.Mvc.Community.Companies.Models.GetScopesInCompanyTypesQueryParametersModel value)
            : base(value)
        {
        }
    }
}
