using System;
using System.Linq;
using System.Web.Security;

using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;

using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Config;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Services.Community.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models {
	/// <summary>Represents tree model for the opportunity dossier workspace specific area grids.</summary>
	[Serializable]
	public class OpportunityDossierWorkspaceSpecificAreaGridsModel :OpportunityDossierWorkspaceSpecificAreaGridsModelGenerated
	{		
		/// <summary>Creates instance of <see cref="AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkspaceSpecificAreaGridsModel"/>.</summary>
		/// <param name="initAction">Defines which subset of instance properties will be loaded.</param>
		/// <param name="initPerspective">Defines which subset of instance properties will be loaded.</param>
		public OpportunityDossierWorkspaceSpecificAreaGridsModel(
				OpportunityDossierWorkspaceSpecificAreaGridsInitActionEnum? initAction,
				OpportunityDossierWorkspaceSpecificAreaGridsPerspectiveEnum? initPerspective
			) : base(initAction, initPerspective)
		{

		}    
	}

	#region PresentationNode
	
	#endregion

	#region SubModels
	
	#endregion

	#region ValueNode

	/// <summary>Represents actual value of <see cref="AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkspaceSpecificAreaGridsModel"/></summary>
	[Serializable]
	public class OpportunityDossierWorkspaceSpecificAreaGridsModelValueNode : OpportunityDossierWorkspaceSpecificAreaGridsModelValueNodeGenerated
	{
		/// <summary>Creates instance of <see cref="AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkspaceSpecificAreaGridsModelValueNode"/> using <see cref="AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkspaceSpecificAreaGridsModel"/> as data source.</summary>
		/// <param name="value"><see cref="AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkspaceSpecificAreaGridsModel"/> node to grab data directly from.</param>
		public OpportunityDossierWorkspaceSpecificAreaGridsModelValueNode(OpportunityDossierWorkspaceSpecificAreaGridsModel value) : base(value)
		{

		}

		/// <summary>Creates instance of <see cref="AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkspaceSpecificAreaGridsModelValueNode"/> using nothing as data source.</summary>
		public OpportunityDossierWorkspaceSpecificAreaGridsModelValueNode()
		{

		}
	}

	#endregion

	#region Collection


	/// <summary>Collection of <see cref="AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkspaceSpecificAreaGridsModel"/></summary>
	[Serializable]
	public class OpportunityDossierWorkspaceSpecificAreaGridsModelCollection : OpportunityDossierWorkspaceSpecificAreaGridsModelCollectionGenerated
	{

	}

	#endregion

	#region CollectionValueNode

	/// <summary>Collection of <see cref="AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkspaceSpecificAreaGridsModelValueNode"/>.</summary>
	[Serializable]
	public class OpportunityDossierWorkspaceSpecificAreaGridsModelValueNodeCollectionValueNode : OpportunityDossierWorkspaceSpecificAreaGridsModelValueNodeCollectionValueNodeGenerated{}

	#endregion
	
	#region Validator

	/// <summary>Model Validation class for <see cref="AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkspaceSpecificAreaGridsModel"/></summary>
	[Serializable]
	public class OpportunityDossierWorkspaceSpecificAreaGridsModelValidator:OpportunityDossierWorkspaceSpecificAreaGridsModelValidatorGenerated
	{
		
	}
	
	#endregion
}
