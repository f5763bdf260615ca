/*
 * Completes the generated dossier view model types with their concrete partial classes: the view
 * model, its value node wrapper, collection, collection value node and validator, each forwarding
 * to its generated base. The view model also offers one helper that marks a task template's owner
 * label as required.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Marketplace.Workflow.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Workflow.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Workflow.Models
{
	/// <summary>
    /// Instance model for the ProcedureWorkflowDossierViewModel MVC wrapper.
    /// </summary>
    [Serializable]
	public partial class ProcedureWorkflowDossierViewModel : ProcedureWorkflowDossierViewModelGenerated
    {
		#region Constructors
		
		/// <summary>
		/// The generated base casts both nullable enums to the workflow view enum types, so each
		/// value maps by its underlying number and a null stays null.
		/// </summary>
		public ProcedureWorkflowDossierViewModel(ProcedureWorkflowDossierViewInitActionEnum? initAction, ProcedureWorkflowDossierViewPerspectiveEnum? initPerspective) : base(initAction, initPerspective) {}
        #endregion
        #region Methods

        /// <summary>
        /// Reaches the owner label through tasksItem.Value.Template.Value and replaces its required
        /// attribute with a delegate that always yields true; a null tasksItem, task value,
        /// template or template value throws NullReferenceException, and no state of this view
        /// model is read or changed.
        /// </summary>
        public void SetTemplateOwnerLabelAsRequired(ApprovalWorkflowTaskModelValueNode tasksItem)
        {
			tasksItem.Value.Template.Value.OwnerLabel.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
		}
        #endregion
    }

	/// <summary>
    /// Value node wrapper for the instance model.
    /// </summary>
    [Serializable]
	public partial class ProcedureWorkflowDossierViewModelValueNode : ProcedureWorkflowDossierViewModelValueNodeGenerated
    {
		public ProcedureWorkflowDossierViewModelValueNode() {}
		/// <summary>
		/// Passes the wrapped model straight to the generated value node base.
		/// </summary>
		public ProcedureWorkflowDossierViewModelValueNode(ProcedureWorkflowDossierViewModel value) : base(value) {}
	}

	[Serializable]
	public partial class ProcedureWorkflowDossierViewModelCollection : ProcedureWorkflowDossierViewModelCollectionGenerated
    {
		public ProcedureWorkflowDossierViewModelCollection() {}
	}

	[Serializable]
	public partial class ProcedureWorkflowDossierViewModelValueNodeCollectionValueNode : ProcedureWorkflowDossierViewModelValueNodeCollectionValueNodeGenerated
    {
		public ProcedureWorkflowDossierViewModelValueNodeCollectionValueNode() {}
	}

	/// <summary>
    /// Generated partial class for wrapping the ProcedureWorkflowDossierViewModelValidator instance model validator.
    /// Contains the validation rules for the mvc wrapper model.
    /// </summary>
	[Serializable]
	public partial class ProcedureWorkflowDossierViewModelValidator : ProcedureWorkflowDossierViewModelValidatorGenerated
	{
		public ProcedureWorkflowDossierViewModelValidator() {}
	}
}
