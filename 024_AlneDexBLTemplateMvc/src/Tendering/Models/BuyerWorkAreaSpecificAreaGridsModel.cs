/*
 * Concrete, serializable classes for the buyer work area specific-area grids screen: a model, a
 * value node that wraps a model, a collection, a collection of value nodes and a validator. Each
 * one derives from its generated base and adds only constructors that forward their arguments, so
 * any behaviour comes from the generated layer.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    using System;

    using Generated;

    [Serializable]
    public class BuyerWorkAreaSpecificAreaGridsModel : BuyerWorkAreaSpecificAreaGridsModelGenerated
    {
        /// <summary>
        /// Both nullable arguments go to the generated base unchanged, so null handling is decided
        /// there.
        /// </summary>
        public BuyerWorkAreaSpecificAreaGridsModel(BuyerWorkAreaSpecificAreaGridsInitActionEnum? initAction, BuyerWorkAreaSpecificAreaGridsPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
        {
        }
    }

    [Serializable]
    public class BuyerWorkAreaSpecificAreaGridsModelValueNode : BuyerWorkAreaSpecificAreaGridsModelValueNodeGenerated
    {
        public BuyerWorkAreaSpecificAreaGridsModelValueNode() : base()
        {
        }

        /// <summary>
        /// Wraps an existing model instance so it can sit as a node inside a larger tree.
        /// </summary>
        public BuyerWorkAreaSpecificAreaGridsModelValueNode(BuyerWorkAreaSpecificAreaGridsModel value) : base(value)
        {
        }
    }

    [Serializable]
    public class BuyerWorkAreaSpecificAreaGridsModelCollection : BuyerWorkAreaSpecificAreaGridsModelCollectionGenerated
    {
        public BuyerWorkAreaSpecificAreaGridsModelCollection() : base()
        {
        }
    }

    [Serializable]
    public class BuyerWorkAreaSpecificAreaGridsModelValueNodeCollectionValueNode : BuyerWorkAreaSpecificAreaGridsModelValueNodeCollectionValueNodeGenerated
    {
        public BuyerWorkAreaSpecificAreaGridsModelValueNodeCollectionValueNode() : base()
        {
        }
    }

    /// <summary>
    /// Adds no rules of its own, so validation falls to the generated OnValidate, which always
    /// returns true.
    /// </summary>
    [Serializable]
    public class BuyerWorkAreaSpecificAreaGridsModelValidator : BuyerWorkAreaSpecificAreaGridsModelValidatorGenerated
    {
    }
}
