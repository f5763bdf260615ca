/*
 * Wraps the autocomplete parameters model for use inside value node trees. It provides a
 * single-value node that is either empty or holds a parameters model, a node collection of such
 * models, and a collection of those wrapping nodes. All their behaviour comes from their bases.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    [Serializable]
    public abstract class GetCompanyInfoForAutocompleteQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetCompanyInfoForAutocompleteQueryParametersModel>
    {
        public GetCompanyInfoForAutocompleteQueryParametersModelValueNodeGenerated()
            : base()
        {
        }

        /// <summary>
        /// Passes the given parameters model to the base node as its initial value.
        /// </summary>
        public GetCompanyInfoForAutocompleteQueryParametersModelValueNodeGenerated(GetCompanyInfoForAutocompleteQueryParametersModel value)
            : base(value)
        {
        }
    }

    [Serializable]
    public abstract class GetCompanyInfoForAutocompleteQueryParametersModelCollectionGenerated : NodeBase<GetCompanyInfoForAutocompleteQueryParametersModel>
    {
        protected GetCompanyInfoForAutocompleteQueryParametersModelCollectionGenerated() : base() { }
    }

    [Serializable]
    public abstract class GetCompanyInfoForAutocompleteQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetCompanyInfoForAutocompleteQueryParametersModelValueNode, GetCompanyInfoForAutocompleteQueryParametersModel>
    {
        protected GetCompanyInfoForAutocompleteQueryParametersModelValueNodeCollectionValueNodeGenerated() : base() { }
    }
}
