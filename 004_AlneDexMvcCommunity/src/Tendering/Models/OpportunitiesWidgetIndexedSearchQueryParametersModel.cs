/*
 * Concrete query-parameter classes that close the generated abstract bases under their own names.
 * Only the value node adds pass-through constructors, so the generated constructor, IsDirty and
 * validator apply unchanged.
 */
using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Validators;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [System.SerializableAttribute()]
    public class OpportunitiesWidgetIndexedSearchQueryParametersModel : OpportunitiesWidgetIndexedSearchQueryParametersModelGenerated
    {
    }

    [System.SerializableAttribute()]
    public class OpportunitiesWidgetIndexedSearchQueryParametersModelValueNode : OpportunitiesWidgetIndexedSearchQueryParametersModelValueNodeGenerated
    {
        public OpportunitiesWidgetIndexedSearchQueryParametersModelValueNode()
        {

        }

        /// <summary>
        /// Forwards the model to the generated constructor, which passes it to the base value node.
        /// </summary>
        public OpportunitiesWidgetIndexedSearchQueryParametersModelValueNode(OpportunitiesWidgetIndexedSearchQueryParametersModel value)
            : base(value)
        {
        }
    }

    [System.SerializableAttribute()]
    public class OpportunitiesWidgetIndexedSearchQueryParametersModelCollection : OpportunitiesWidgetIndexedSearchQueryParametersModelCollectionGenerated
    {
    }

    [System.SerializableAttribute()]
    public class OpportunitiesWidgetIndexedSearchQueryParametersModelValueNodeCollectionValueNode : OpportunitiesWidgetIndexedSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }

    /// <summary>
    /// Inherits the generated OnValidate, which returns true for every parameter model.
    /// </summary>
    [System.SerializableAttribute()]
    public class OpportunitiesWidgetIndexedSearchQueryParametersModelValidator : OpportunitiesWidgetIndexedSearchQueryParametersModelValidatorGenerated
    {
    }
}
