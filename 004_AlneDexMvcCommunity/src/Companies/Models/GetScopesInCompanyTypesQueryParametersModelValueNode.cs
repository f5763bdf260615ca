namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// Value node for one GetScopesInCompanyTypesQueryParametersModel. Its constructors forward to
    /// the generated base.
    /// </summary>
    [System.Serializable()]
    /// <summary>
    /// A strongly-typed to GetScopesInCompanyTypesQueryParametersModel class, that acts as a <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase"/> based value node.
    /// </summary>
    public class GetScopesInCompanyTypesQueryParametersModelValueNode : Generated.GetScopesInCompanyTypesQueryParametersModelValueNodeGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetScopesInCompanyTypesQueryParametersModelValueNode" /> class.
        /// </summary>
        public GetScopesInCompanyTypesQueryParametersModelValueNode()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetScopesInCompanyTypesQueryParametersModelValueNode" /> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public GetScopesInCompanyTypesQueryParametersModelValueNode(GetScopesInCompanyTypesQueryParametersModel value) : base(value)
        {
        }
    }
}
