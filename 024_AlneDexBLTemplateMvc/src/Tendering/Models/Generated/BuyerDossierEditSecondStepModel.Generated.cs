using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.CommonLibrary.MvcLib.Collections;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    /// <summary>
    /// This class is generated and should never be changed manually.
    /// </summary>
    [Serializable]
    public abstract class BuyerDossierEditSecondStepModelValidatorGenerated
        : NodeValidator<BuyerDossierEditSecondStepModel>
    {
        /// <summary>
        /// No generated rules apply to this model, so every node passes; derived validators add
        /// their own checks.
        /// </summary>
        protected override bool OnValidate(BuyerDossierEditSecondStepModel node)
        {
            // Starting from true means the node stays valid unless a check sets it false.
            bool result = true;

            return result;
        }
    }

    /// <summary>
    /// This class is generated and should never be changed manually.
    /// </summary>
    [Serializable]
    public abstract class BuyerDossierEditSecondStepModelValueNodeGenerated
        : MVCModelValueNodeBase<BuyerDossierEditSecondStepModel>
    {
        #region Constructors

        /// <summary>
        /// The parameterless constructor leaves the node without a value, for callers that assign
        /// one later.
        /// </summary>
        public BuyerDossierEditSecondStepModelValueNodeGenerated()
            : base()
        {
        }

        /// <summary>
        /// Wraps an existing model so it can sit in the model tree as a value node.
        /// </summary>
        public BuyerDossierEditSecondStepModelValueNodeGenerated(BuyerDossierEditSecondStepModel value)
            : base(value)
        {
        }
        #endregion
    }

    /// <summary>
    /// This class is generated and should never be changed manually.
    /// </summary>
    [Serializable]
    public abstract class BuyerDossierEditSecondStepModelCollectionGenerated
        : NodeBase<BuyerDossierEditSecondStepModel>
    {
    }

    /// <summary>
    /// This class is generated and should never be changed manually.
    /// </summary>
    [Serializable]
    public abstract class BuyerDossierEditSecondStepModelValueNodeCollectionValueNodeGenerated
        : MVCModelValueNodeCollectionBase<BuyerDossierEditSecondStepModelValueNode, BuyerDossierEditSecondStepModel>
    {
    }
}
