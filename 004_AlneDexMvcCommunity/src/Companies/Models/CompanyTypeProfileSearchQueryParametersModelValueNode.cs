using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Companies;
using System;

namespace AlneDex.Mvc.Community.Companies.Models
{
    //The code in this class is preserved if regeneration is done. No code outside of the namespaces is preserved (such as using statements)
    [Serializable]
    public class CompanyTypeProfileSearchQueryParametersModelValueNode : AlneDex.Mvc.Community.Companies.Models.Generated.CompanyTypeProfileSearchQueryParametersModelValueNodeGenerated
    {
        /// <summary>
        /// Matches the base constructors so an empty node or one wrapping a model can be created.
        /// </summary>
        public CompanyTypeProfileSearchQueryParametersModelValueNode() { }
        /// <summary>
        /// Wraps the given parameters model as this node's value.
        /// </summary>
        public CompanyTypeProfileSearchQueryParametersModelValueNode(CompanyTypeProfileSearchQueryParametersModel value) : base(value) { }
    }
}
