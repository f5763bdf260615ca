using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.ReferenceData.Mvc.Client;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated 
{
	#region Validator



	#endregion
	#region Presentation node



	#endregion

	#region Collection nodes
	
	#endregion

	#region ValueNode

	#endregion

	#region ValueNodeCollection


	#endregion


	#region Sub Models



	#endregion

	#region Validator

	/// <summary>Model Validation class for OpportunityDossierWorkspaceSpecificAreaGridsModel</summary>
	[Serializable]
	public abstract class OpportunityDossierWorkspaceSpecificAreaGridsModelValidatorGenerated: NodeValidator<OpportunityDossierWorkspaceSpecificAreaGridsModel>
	{
		/// <summary>Validates <see cref="AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkspaceSpecificAreaGridsModel"/> instance</summary>
		/// <param name="node"><see cref="AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkspaceSpecificAreaGridsModel"/> node to validate.</param>
		/// <returns><b>true</b> if validation has been successful; otherwise, <b>false</b>.</returns>
		protected override bool OnValidate(OpportunityDossierWorkspaceSpecificAreaGridsModel node)
		{
			// The result starts as true and no check in this method ever changes it, so every
			// node, including one with no grids data loaded, passes validation at this level. Any
			// rule for this model has to be added by overriding OnValidate in the derived
			// OpportunityDossierWorkspaceSpecificAreaGridsModelValidator, which as shown adds
			// none.
			bool retVal = true;

			// Returning true tells the NodeValidator base that this node passed. A rule added in
			// an override should set retVal to false rather than return early if later checks in
			// the same method still need to run.
			return retVal;
		}
	}

	#endregion

	#region ValueNode

	/// <summary>Value object for <see cref="AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkspaceSpecificAreaGridsModel"/>.</summary>
	[Serializable]
	public abstract class OpportunityDossierWorkspaceSpecificAreaGridsModelValueNodeGenerated:MVCModelValueNodeBase<OpportunityDossierWorkspaceSpecificAreaGridsModel>
	{
		/// <summary>Creates instance of <see cref="AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkspaceSpecificAreaGridsModelValueNode"/> using <see cref="AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkspaceSpecificAreaGridsModel"/> node as data source.</summary>
		/// <param name="value"><see cref="AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkspaceSpecificAreaGridsModel"/> node to grab data directly from.</param>
		public OpportunityDossierWorkspaceSpecificAreaGridsModelValueNodeGenerated(OpportunityDossierWorkspaceSpecificAreaGridsModel value):base(value){}
		/// <summary>Creates instance of <see cref="AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkspaceSpecificAreaGridsModelValueNode"/> using nothing as data source.</summary>
		public OpportunityDossierWorkspaceSpecificAreaGridsModelValueNodeGenerated(){} 
	}

	#endregion

	#region Collection

	/// <summary>Collection of <see cref="AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkspaceSpecificAreaGridsModel"/>.</summary>
	[Serializable]
	public abstract class OpportunityDossierWorkspaceSpecificAreaGridsModelCollectionGenerated:NodeBase<OpportunityDossierWorkspaceSpecificAreaGridsModel>
	{

	}

	#endregion

	#region CollectionValueNode

	/// <summary>Collection of <see cref="AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkspaceSpecificAreaGridsModelValueNode"/>.</summary>
	[Serializable]
	public abstract class OpportunityDossierWorkspaceSpecificAreaGridsModelValueNodeCollectionValueNodeGenerated:MVCModelValueNodeCollectionBase<OpportunityDossierWorkspaceSpecificAreaGridsModelValueNode, OpportunityDossierWorkspaceSpecificAreaGridsModel>
	{
		
	}

	#endregion
}
