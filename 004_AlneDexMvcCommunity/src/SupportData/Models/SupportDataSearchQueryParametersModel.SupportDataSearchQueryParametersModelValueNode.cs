/*
 * Supplies the concrete, serializable classes for the search parameters model: a value node that
 * wraps one parameters model, a collection, a collection of value nodes, and a validator. Each
 * class only forwards its constructors to its generated base, so all behaviour comes from those
 * bases.
 */
using AlneDex.Mvc.Community.SupportData.Models.Generated;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class SupportDataSearchQueryParametersModelValueNode : SupportDataSearchQueryParametersModelValueNodeGenerated
    {
        public SupportDataSearchQueryParametersModelValueNode() : base() { }
        /// <summary>
        /// The given model is handed to the base value node as its initial value.
        /// </summary>
        public SupportDataSearchQueryParametersModelValueNode(SupportDataSearchQueryParametersModel value) : base(value) { }
    }

    [Serializable]
    public class SupportDataSearchQueryParametersModelCollection : SupportDataSearchQueryParametersModelCollectionGenerated
    {
        public SupportDataSearchQueryParametersModelCollection() : base() { }
    }

    [Serializable]
    public class SupportDataSearchQueryParametersModelValueNodeCollectionValueNode : SupportDataSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        public SupportDataSearchQueryParametersModelValueNodeCollectionValueNode() : base() { }
    }

    [Serializable]
    public class SupportDataSearchQueryParametersModelValidator : SupportDataSearchQueryParametersModelValidatorGenerated
    {
        public SupportDataSearchQueryParametersModelValidator() : base() { }
    }

}
