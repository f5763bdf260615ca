/*
 * Abstract generated bases for the buyer work area specific-area grids classes. They tie the model
 * type into the tree framework's generic bases: a validator, a value node that wraps a model, a
 * collection node and a collection of value nodes typed by both the value node and the model. Only
 * the validator carries logic, and it accepts every model.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    using System;
    using System.Security;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;

    using Fenlalio.CommonLibrary.Common.Entities;
    using Fenlalio.CommonLibrary.MetaModels.Core;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    [Serializable]
    public abstract class BuyerWorkAreaSpecificAreaGridsModelValidatorGenerated : NodeValidator<BuyerWorkAreaSpecificAreaGridsModel>
    {
        /// <summary>
        /// Always returns true. A derived validator can override this to add checks, and its result
        /// then replaces this one.
        /// </summary>
        protected override bool OnValidate(BuyerWorkAreaSpecificAreaGridsModel node)
        {
            bool isValid = true;

            return isValid;
        }
    }

    [Serializable]
    public abstract class BuyerWorkAreaSpecificAreaGridsModelValueNodeGenerated : MVCModelValueNodeBase<BuyerWorkAreaSpecificAreaGridsModel>
    {
        public BuyerWorkAreaSpecificAreaGridsModelValueNodeGenerated() : base()
        {

        }
        /// <summary>
        /// Hands the wrapped model to the generic value node base unchanged.
        /// </summary>
        public BuyerWorkAreaSpecificAreaGridsModelValueNodeGenerated(BuyerWorkAreaSpecificAreaGridsModel value) : base(value)
        {
        }
    }

    [Serializable]
    public abstract class BuyerWorkAreaSpecificAreaGridsModelCollectionGenerated : NodeBase<BuyerWorkAreaSpecificAreaGridsModel>
    {
    }

    /// <summary>
    /// The two type arguments bind the collection to the concrete value node class and to the model
    /// it wraps.
    /// </summary>
    [Serializable]
    public abstract class BuyerWorkAreaSpecificAreaGridsModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<BuyerWorkAreaSpecificAreaGridsModelValueNode, BuyerWorkAreaSpecificAreaGridsModel>
    {
    }
}
