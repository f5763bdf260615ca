using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Workflow.Models;
using AlneDex.Mvc.Marketplace.References.Models;

namespace AlneDex.BLTemplate.Mvc.Workflow.Models.Generated
{
    /// <summary>
    /// Generated partial class for wrapping the ProcedureWorkflowDossierViewModel instance model.
    /// </summary>
    [Serializable]
	[XmlInclude(typeof(AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureWorkflowModelGenerated))]
	[XmlInclude(typeof(ProcedureWorkflowModel))]
	[XmlInclude(typeof(AlneDex.Mvc.Marketplace.Workflow.Models.Generated.DossierWorkflowModelGenerated))]
	[XmlInclude(typeof(DossierWorkflowModel))]
	public abstract partial class ProcedureWorkflowDossierViewModelGenerated : ProcedureWorkflowViewModel
	{

        #region Constructors

        /// <summary>
        /// The dossier enums are cast straight to the workflow view enums, so this only works while
        /// both enum types keep the same underlying values in the same order.
        /// </summary>
        public ProcedureWorkflowDossierViewModelGenerated(ProcedureWorkflowDossierViewInitActionEnum? initAction, ProcedureWorkflowDossierViewPerspectiveEnum? initPerspective)
            : base((ProcedureWorkflowViewInitActionEnum?)initAction, (ProcedureWorkflowViewPerspectiveEnum?)initPerspective)
        {

        }
        #endregion
    }

	/// <summary>
    /// Generated partial class for wrapping the ProcedureWorkflowDossierViewModelValueNode instance model.
    /// Contains generated code providing all of the custom value node functionality
    /// </summary>
	[Serializable]
	[XmlInclude(typeof(AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureWorkflowModelGenerated))]
	[XmlInclude(typeof(ProcedureWorkflowModel))]
	[XmlInclude(typeof(AlneDex.Mvc.Marketplace.Workflow.Models.Generated.DossierWorkflowModelGenerated))]
	[XmlInclude(typeof(DossierWorkflowModel))]
	public abstract partial class ProcedureWorkflowDossierViewModelValueNodeGenerated : ValueNodeBase<ProcedureWorkflowDossierViewModel>
	{
		#region Constructors
		/// <summary>
		/// The empty constructor lets the XML serializer create the node before it fills in the
		/// value.
		/// </summary>
		public ProcedureWorkflowDossierViewModelValueNodeGenerated() {}
		
		public ProcedureWorkflowDossierViewModelValueNodeGenerated(ProcedureWorkflowDossierViewModel value) : base(value) {}
		#endregion
	}

	/// <summary>
    /// Generated partial class for wrapping the ProcedureWorkflowDossierViewModelCollection instance model.
    /// Contains generated code providing all of the custom sub-type functionality
    /// </summary>
	[Serializable]
	[XmlInclude(typeof(AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureWorkflowModelGenerated))]
	[XmlInclude(typeof(ProcedureWorkflowModel))]
	[XmlInclude(typeof(AlneDex.Mvc.Marketplace.Workflow.Models.Generated.DossierWorkflowModelGenerated))]
	[XmlInclude(typeof(DossierWorkflowModel))]
	public abstract partial class ProcedureWorkflowDossierViewModelCollectionGenerated : MVCInstanceModelCollectionBase<ProcedureWorkflowDossierViewModelValueNode, ProcedureWorkflowDossierViewModel>
	{
		#region Constructors
		public ProcedureWorkflowDossierViewModelCollectionGenerated() {}
		#endregion
	}

	/// <summary>
    /// Generated partial class for wrapping the ProcedureWorkflowDossierViewModelCollectionValueNode instance model.
    /// Contains generated code providing all of value node collection functionalit
    /// </summary>
	[Serializable]
	[XmlInclude(typeof(AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureWorkflowModelGenerated))]
	[XmlInclude(typeof(ProcedureWorkflowModel))]
	[XmlInclude(typeof(AlneDex.Mvc.Marketplace.Workflow.Models.Generated.DossierWorkflowModelGenerated))]
	[XmlInclude(typeof(DossierWorkflowModel))]
	public abstract partial class ProcedureWorkflowDossierViewModelValueNodeCollectionValueNodeGenerated : ValueNodeCollectionBase<ProcedureWorkflowDossierViewModelValueNode, ProcedureWorkflowDossierViewModel, ProcedureWorkflowDossierViewModelCollection> 
	{
        #region Constructors
        public ProcedureWorkflowDossierViewModelValueNodeCollectionValueNodeGenerated()
        {

        }
        #endregion
    }

	/// <summary>
    /// Generated partial class for wrapping the ProcedureWorkflowDossierViewModelValidator instance model validator.
    /// Contains the validation rules for the mvc wrapper model.
    /// </summary>
	[Serializable]
	[XmlInclude(typeof(AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureWorkflowModelGeneratedValidator))]
	[XmlInclude(typeof(ProcedureWorkflowModelValidator))]
	[XmlInclude(typeof(AlneDex.Mvc.Marketplace.Workflow.Models.Generated.DossierWorkflowModelGeneratedValidator))]
	[XmlInclude(typeof(DossierWorkflowModelValidator))]
	[XmlInclude(typeof(AlneDex.Mvc.Marketplace.Tendering.Models.Generated.InitiativeModelValidator))]
	[XmlInclude(typeof(InitiativeModelValidator))]
	public abstract partial class ProcedureWorkflowDossierViewModelValidatorGenerated : NodeValidator<ProcedureWorkflowDossierViewModel>
	{
		/// <summary>
		/// Unlike the workflow view validator, this one fails only for a null node; any non-null
		/// dossier view model passes.
		/// </summary>
		override protected bool OnValidate(ProcedureWorkflowDossierViewModel node)
        {
            bool isValid = node != null;

            return isValid;
        }
	}
}
