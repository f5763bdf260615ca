/*
 * Supplies the concrete, instantiable types for the single-request period selection model by
 * deriving from the abstract generated bases and forwarding constructors unchanged. The generated
 * constructor instantiates SelectPeriodForAttestationModelValidator, and the generic bases
 * reference these classes, so they must keep their names.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.Mvc.Marketplace.Common.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    #region Instance

    [Serializable]
    public class SelectPeriodForAttestationModel : SelectPeriodForAttestationModelGenerated
    {
        /// <summary>
        /// Passes both optional arguments straight through; the generated base builds all thirteen
        /// child nodes.
        /// </summary>
        public SelectPeriodForAttestationModel(
            SelectPeriodForAttestationInitActionEnum? initAction, // Defines the action with which the entity tree is initialized.
            SelectPeriodForAttestationPerspectiveEnum? initPerspective        // Defines the perspective with which the entity tree is initialized.

) : base(initAction, initPerspective) { }
    }

    #endregion

    [Serializable]
    public class SelectPeriodForAttestationModelValueNode : SelectPeriodForAttestationModelValueNodeGenerated
    {
        public SelectPeriodForAttestationModelValueNode() : base() { }
        /// <summary>
        /// Forwards the optional initial model to the generated value-node base.
        /// </summary>
        public SelectPeriodForAttestationModelValueNode(SelectPeriodForAttestationModel value) : base(value) { }
    }

    [Serializable]
    public class SelectPeriodForAttestationModelCollection : SelectPeriodForAttestationModelCollectionGenerated
    {
    }

    [Serializable]
    public class SelectPeriodForAttestationModelValueNodeCollectionValueNode : SelectPeriodForAttestationModelValueNodeCollectionValueNodeGenerated
    {

    }

    /// <summary>
    /// This class adds no rules, so validation uses the inherited OnValidate, which returns true.
    /// </summary>
    [Serializable]
    public class SelectPeriodForAttestationModelValidator : SelectPeriodForAttestationModelValidatorGenerated
    {
    }
}
