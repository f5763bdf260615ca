/*
 * Builds the service request that initializes the buyer dossier model, and resolves flat attribute
 * path strings to tree nodes of the current model. The request is filled only for the Create init
 * action, from the _create fields held by the controller. Path lookups and team options read the
 * dossier and team through Model.CurrentDossier. The select element returned for teams is the
 * stored _selTeamSelect field.
 */
using System;
using System.IO;
using System.ServiceModel;
using System.Web;
using System.Web.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
	/// <summary> BuyerDossierCreate module's master controller class </summary>
	public abstract partial class BuyerDossierCreateControllerGenerated :
		ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierCreateModel> {
		

		protected virtual void FillInitModelRequestMessage(AlneDex.BLTemplate.Services.Contracts.Tendering.InitBuyerDossierCreateModelRequestMessage req) {
			
			// Only the Create action copies the stored values, so for any other init action the
			// request keeps whatever the caller had already set.
			if (Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierCreateInitActionEnum.Create) {
				req.PPI = _createPPI;
				req.ProfileName = _createProfileName;
				req.ProfileVersion = _createProfileVersion;
				req.DocUniqueName = _createDocUniqueName;
				// The action name is sent as the enum member's name, so the receiver gets the text
				// "Create".
				req.ControllerInitActionName = AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierCreateInitActionEnum.Create.ToString();
				
			}
			
		}

	    public override INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes = true)
	    {
	      object preview = null;
	      // A path with no matching case leaves preview null, so unknown paths resolve to null.
	      switch (modelAttributePath)
	      {
		      case "Model_EProcurementProfile":
			      preview = Model.EProcurementProfile;
			      break;
		      case "Model_CurrentDossier_Reference":
			      // Each dossier field falls back to null when no dossier is present, instead of
			      // reading an empty value.
			      preview = Model.CurrentDossier.HasValue ? Model.CurrentDossier.Value.Reference : null;
			      break;
		      case "Model_CurrentDossier_Name":
			      preview = Model.CurrentDossier.HasValue ? Model.CurrentDossier.Value.Name : null;
			      break;
		      case "Model_CurrentDossier_OperationId":
			      preview = Model.CurrentDossier.HasValue ? Model.CurrentDossier.Value.OperationId : null;
			      break;
		      case "Model_BusinessOperationName":
			      preview = Model.BusinessOperationName;
			      break;
			  case "Model_CurrentDossier_Team_Id":
				  // Both the dossier and its team must be present; if either is missing, preview
				  // stays null.
				  if ((Model.CurrentDossier.HasValue) && (Model.CurrentDossier.Value.Team.HasValue))
				  {
					  preview = Model.CurrentDossier.Value.Team.Value.Id;
				  }

				  break;
	      }

	      // A value that does not implement INode is returned as null, even when it was found.
	      return preview is INode ? preview as INode : null;
	    }
	    #region Class Constructor

		protected BuyerDossierCreateControllerGenerated(){} 

		#endregion
		#region Class Functions

	    private INode GetCurrentTeamId(){
	    	return
				Model.CurrentDossier.Value.Team.Value.Id;
	    }
	    /// <summary>
	    /// An option is selected only when the current team has an id and that id equals the item's
	    /// id, for example 5 and 5.
	    /// </summary>
	    private MVCViewOption CreateTeamOption(ProcedureTeamModelValueNode item){
	    	return
				new MVCViewOption((String)null) {
					Text = item.Value.Name,
					Value = item.Value.Id,
					Selected = Model.CurrentDossier.Value.Team.Value.Id.HasValue && Model.CurrentDossier.Value.Team.Value.Id.Value.Equals(item.Value.Id.Value)
				};
	    }
	    private MVCViewElement GetTeamSelect(){
	    	return
				_selTeamSelect;
	    }

		#endregion

	} /* class BuyerDossierCreateControllerGenerated */
} /* namespace */
