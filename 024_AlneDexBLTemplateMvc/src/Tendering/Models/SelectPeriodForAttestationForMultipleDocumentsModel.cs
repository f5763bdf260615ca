/*
 * Supplies the concrete, instantiable types for the multiple-document period selection model by
 * deriving from the abstract generated bases and forwarding their constructors unchanged. The
 * generated constructor creates SelectPeriodForAttestationForMultipleDocumentsModelValidator, and
 * the generated generic bases name these classes. Renaming or removing any of them therefore
 * breaks the generated file.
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
    public class SelectPeriodForAttestationForMultipleDocumentsModel : SelectPeriodForAttestationForMultipleDocumentsModelGenerated
    {
        /// <summary>
        /// Passes both optional arguments straight through, so node creation and the Create and
        /// Default fallbacks all happen in the generated base.
        /// </summary>
        public SelectPeriodForAttestationForMultipleDocumentsModel(
            SelectPeriodForAttestationForMultipleDocumentsInitActionEnum? initAction, // Defines the action with which the entity tree is initialized.
            SelectPeriodForAttestationForMultipleDocumentsPerspectiveEnum? initPerspective        // Defines the perspective with which the entity tree is initialized.

) : base(initAction, initPerspective) { }
    }

    #endregion

    [Serializable]
    public class SelectPeriodForAttestationForMultipleDocumentsModelValueNode : SelectPeriodForAttestationForMultipleDocumentsModelValueNodeGenerated
    {
        public SelectPeriodForAttestationForMultipleDocumentsModelValueNode() : base() { }
        /// <summary>
        /// Forwards the optional initial model to the generated value-node base.
        /// </summary>
        public SelectPeriodForAttestationForMultipleDocumentsModelValueNode(SelectPeriodForAttestationForMultipleDocumentsModel value) : base(value) { }
    }

    [Serializable]
    public class SelectPeriodForAttestationForMultipleDocumentsModelCollection : SelectPeriodForAttestationForMultipleDocumentsModelCollectionGenerated
    {
    }

    [Serializable]
    public class SelectPeriodForAttestationForMultipleDocumentsModelValueNodeCollectionValueNode : SelectPeriodForAttestationForMultipleDocumentsModelValueNodeCollectionValueNodeGenerated
    {

    }

    /// <summary>
    /// This class adds no rules, so validation uses the inherited OnValidate, which returns true.
    /// </summary>
    [Serializable]
    public class SelectPeriodForAttestationForMultipleDocumentsModelValidator : SelectPeriodForAttestationForMultipleDocumentsModelValidatorGenerated
    {
    }
}
