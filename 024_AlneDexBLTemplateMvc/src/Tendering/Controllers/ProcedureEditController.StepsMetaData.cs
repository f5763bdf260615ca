/*
 * Adds step-metadata caching and context-driven show/hide logic to the procedure edit controller.
 * StepsMetaData builds a list of the model's current dossier and request steps, keeps it in
 * _stepsMetadata, and rebuilds it when either step's state no longer matches the cached copy.
 * InitializeStepManagerElement and ShowHideProperties pass that list to the ContextShowHide
 * helpers unless the perspective is AmendmentRequest, in which case ShowHideProperties uses the
 * base behaviour. ShowHideRegions follows the same pattern but also needs a current request.
 * OnBeforeInitializeElements copies the dossier team into the model and registers the message
 * screen codes before the elements are built.
 */
using System;
using System.Linq;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.DataStructures;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Procurement.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Generated;


using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Entities;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;




namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	public  partial class ProcedureEditController : ProcedureEditControllerGenerated, IMVCViewFlatTreeController 
     {
		public CustomList<StepMetaDataModel> StepsMetaData 
		{
			get
			{				
				// The cache is only re-checked when it holds exactly two entries. A cached list
				// with zero or one entry is returned unchanged until _stepsMetadata becomes null.
				var update = false;
				if (_stepsMetadata != null && _stepsMetadata.Count == 2)
				{
					// SingleOrDefault throws if two cached entries share the same DocUniqueName.
					StepMetaDataModel curDos = _stepsMetadata.SingleOrDefault(obj => obj.DocUniqueName.Value == Model.CurrentDossierStep.Value.DocUniqueName.Value);
					StepMetaDataModel curReq = _stepsMetadata.SingleOrDefault(obj => obj.DocUniqueName.Value == Model.CurrentRequestStep.Value.DocUniqueName.Value);
					if (curDos == null || curReq == null) update = true;

					// A missing match has already set update, so the || short-circuits and the
					// null entry is never dereferenced. For example, if the cached dossier step's
					// DocState differs from the model's DocState, update becomes true and the list
					// is rebuilt.
					update = update
						|| curDos.DocState.Value != Model.CurrentDossierStep.Value.DocState.Value
						|| curReq.DocState.Value != Model.CurrentRequestStep.Value.DocState.Value;
				}


				if (_stepsMetadata==null || update)
				{
					// Each rebuild replaces the list instance rather than clearing it, so callers
					// still holding the old list keep the old contents.
					_stepsMetadata = new CustomList<StepMetaDataModel>();
					if (Model.CurrentDossierStep.HasValue)
					{
						_stepsMetadata.Add(Model.CurrentDossierStep.Value);
					}
					
					if (Model.CurrentRequestStep.HasValue)
					{
						_stepsMetadata.Add(Model.CurrentRequestStep.Value);
					}
				}

				

				return _stepsMetadata;
			}
		}

		
		public override void InitializeStepManagerElement() 
		{
			base.InitializeStepManagerElement();

			if (Model.CurrentPerspective == ProcedureEditPerspectiveEnum.ViewProcedure)
			{
				_stpmStepManager.RealManager.StepsViewMode = MVCStepManagerViewMode.Read;
			}
			// StepsMetaData is evaluated twice here; each read can trigger the rebuild check.
			if (Model.CurrentPerspective != ProcedureEditPerspectiveEnum.AmendmentRequest && StepsMetaData != null && StepsMetaData.Count > 0)
			{
				this.ContextShowHideSteps(StepsMetaData);
			}
		}

		protected override void ShowHideRegions()
		{			
			// Without a current request, the base region rules apply even outside the amendment
			// perspective.
			if (Model.CurrentPerspective != ProcedureEditPerspectiveEnum.AmendmentRequest && Model.CurrentRequest != null && Model.CurrentRequest.HasValue)
			{
				this.ContextShowHideRegions(StepsMetaData);
			}
			else
			{
				base.ShowHideRegions();
			}

			if (Model.CanExecuteCancelProcedureRequestAfterPublish() && Model.ContractNoticeCreate.HasValue)
			{
				var cCreate = Model.ContractNoticeCreate.Value;
				// A null nullable counts as true. The cancel button is therefore hidden only when
				// ContractNoticeCreate is explicitly false.
				var isCCreate = (cCreate.HasValue ? cCreate.Value : true);
				if (isCCreate == false)
				{
					// The button is created on demand so that IsVisible can be set even if it was
					// not initialized earlier.
					if (_btnCancelRequest == null)
					{
						InitializeCancelRequestElement();
					}
					_btnCancelRequest.IsVisible = BooleanValueWrapper.FALSE;
				}
			}

		}
		protected override void ShowHideProperties()
		{
			if (Model.CurrentPerspective != ProcedureEditPerspectiveEnum.AmendmentRequest && StepsMetaData != null && StepsMetaData.Count > 0)
			{
				this.ContextShowHideProperties(StepsMetaData);
			}
			else
			{
				base.ShowHideProperties();
			}			
		}
		/// <summary>
		/// Copies each child node's value into a new list in child order. A null or empty node
		/// gives an empty list, never null.
		/// </summary>
		private CustomList<StepMetaDataModel> ConvertStepsMetaDataModel(StepMetaDataModelValueNodeCollectionValueNode stepsMetaDataModel)
		{
			var stepsMetaDataModelList = new CustomList<StepMetaDataModel> { };
			if (stepsMetaDataModel != null && stepsMetaDataModel.HasValue)
			{
				foreach (StepMetaDataModelValueNode item in stepsMetaDataModel.Value.ChildNodes)
				{
					stepsMetaDataModelList.Add(item.Value);
				}
			}
			return stepsMetaDataModelList;
		}
		public override void OnBeforeInitializeElements()
		{
			base.OnBeforeInitializeElements();

			if (Model.CurrentDossier != null && Model.CurrentDossier.HasValue
				&& Model.CurrentDossier.Value.Team != null && Model.CurrentDossier.Value.Team.HasValue)
			{
				// The dossier team is copied only when both the dossier and its team carry values;
				// otherwise DossierTeam keeps its previous value.
				this.Model.DossierTeam.Value = Model.CurrentDossier.Value.Team.Value;
			}

			IncludedScreenCodes.AddIfNew("Global.Messages");
			IncludedScreenCodes.AddIfNew("Marketplace.Tendering.BuyerDossier.ValidationMessages");
			IncludedScreenCodes.AddIfNew("Marketplace.Tendering.ProcedureRequest.ValidationMessages");
			IncludedScreenCodes.AddIfNew("Marketplace.Tendering.InvitationConfig.ValidationMessages");
			IncludedScreenCodes.AddIfNew("Marketplace.Tendering.FinancialSettings.ValidationMessages");
			IncludedScreenCodes.AddIfNew("Marketplace.ExternalIntegration.SIIFIntegration.ValidationMessages");
			IncludedScreenCodes.AddIfNew("Marketplace.Eauctions.Auction.ValidationMessages");
			IncludedScreenCodes.AddIfNew("Marketplace.Eauctions.EAuctionRequest.ValidationMessages");			
			IncludedScreenCodes.AddIfNew("Marketplace.Tendering.RequestAmendment.ValidationMessages");
			if (this.CurrentStep != null)
			{
				// The profile name becomes part of the screen code, so a profile named "Open" adds
				// "ProcedureProfile.Open".
				IncludedScreenCodes.AddIfNew(String.Format("ProcedureProfile.{0}", this.CurrentStep.ProfileName));
			}
		}

		/// <summary>
		/// Returns true only when the import status is present on both wrapper levels and equals 0.
		/// Any other value, or a missing status, gives false.
		/// </summary>
		private bool RequestIsUnderImportExcelLots()
		{
			if(Model.CurrentRequest.Value.ImportRequestLotsStatus.HasValue)
			{
                var status = Model.CurrentRequest.Value.ImportRequestLotsStatus.Value;
                if(status.HasValue)
				{
					return status.Value == 0;
				}
			}

            return false;
		}


     }
}
