/*
 * Loads an acquisition need into one of two plan models before the shared add/edit dialog opens,
 * and handles the follow-up requests that update or re-render grid fragments and return an
 * EmptyResult. The edit path clears the dialog's location and operation fields, fetches the need
 * by id through AppServiceClient and then hands control to OpenAddAcquisitionNeed. The after-save
 * handlers show and clear any pending OperationErrorMessage, then rebuild and render the
 * acquisitions or needs fragments through an HtmlTextWriter. Row selection is held either as an
 * exclusion list while select-all is on or as an explicit list of chosen ids.
 */
using AlneDex.BLTemplate.Mvc.App.Controllers.Generated;
using AlneDex.BLTemplate.Services.Contracts.CommonBusiness;
using AlneDex.BLTemplate.Services.Contracts.Procurement;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.Services.Communication.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Company;
using AlneDex.Services.Community.Contracts.Projects;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.App;
using AlneDex.Services.Marketplace.Contracts.Categories;
using AlneDex.Services.Marketplace.Contracts.Operations;
using AlneDex.Services.Marketplace.Contracts.Operations.Generated;
using AlneDex.Services.Marketplace.Contracts.Procurement;
using AlneDex.Services.Marketplace.Contracts.Setup;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.ReferenceData.Mvc.Client.Models;
using Fenlalio.ReferenceData.Mvc.Core;
using Fenlalio.ReferenceData.Mvc.Core.Models;

namespace AlneDex.BLTemplate.Mvc.App.Controllers
{
	public partial class AnnualPurchasingPlanEditController : AnnualPurchasingPlanEditControllerGenerated
	{

		/// <summary>
		/// Which model is filled depends on supportControllerName: a match with
		/// acquisitionsSupportControllerName fills CurrentAnnualPurchasingPlanA and may look up the
		/// operation name, and any other value, null included, fills CurrentAnnualPurchasingPlanN.
		/// </summary>
		private ActionResult OpenEditAcquisitionNeed(long id, string supportControllerName, string supportName, string action, int height)
		{
			// Clear the location added. Applies for the modal for All locations (add and edit acquisition - Localização field)
			Model.SelectedLocationName.Value = null;
			Model.SelectedCountryName.Value = null;
			Model.SelectedCityName.Value = null;
			Model.SelectedProvinceName.Value = null;
			// A new empty list replaces the old one, so locations from a previously opened need do
			// not appear in this dialog.
			Model.AcquisitionLocationList.Value = new NodeBase<LocationRefDataModelValueNode>();
			Model.SelectedLocationDelete.Value = new LocationRefDataModel();
			// The name is reset on both branches but refilled only on the acquisitions branch when
			// the need has an OperationId, so it stays null otherwise.
			Model.BusinessOperationName.Value = null;

			if (supportControllerName == acquisitionsSupportControllerName)
			{
				// A fresh model is created before Transform, so the fetched need is copied into a
				// new instance instead of the one left by an earlier dialog.
				Model.CurrentAnnualPurchasingPlanA.Value = new AnnualPurchasingPlanNAModel();
				GetAcquisitionNeedByIdRequestMessage annualBudgetAcqGetAcquisitionNeedByIdRequestMessage = new GetAcquisitionNeedByIdRequestMessage(CurrentUserContext);
				GetAcquisitionNeedByIdResponseMessage annualBudgetAcqGetAcquisitionNeedByIdResponseMessage = null;
				using (AppServiceClient client = new AppServiceClient())
				{
					annualBudgetAcqGetAcquisitionNeedByIdRequestMessage.Id = id;
					annualBudgetAcqGetAcquisitionNeedByIdResponseMessage = client.GetAcquisitionNeedById(annualBudgetAcqGetAcquisitionNeedByIdRequestMessage);
					AppModelsAdapter.Transform(Model.CurrentAnnualPurchasingPlanA.Value, annualBudgetAcqGetAcquisitionNeedByIdResponseMessage.AcquisitionNeed);
				}

				// OperationId is a nullable wrapper whose inner value is unwrapped twice below, so
				// the service call happens only when the need has an operation.
				if (Model.CurrentAnnualPurchasingPlanA.Value.OperationId.HasValue)
				{
					GetBusinessOperationByIdRequestMessage annualBudgetAcqGetBusinessOperationByIdRequestMessage = new GetBusinessOperationByIdRequestMessage(CurrentUserContext);
					GetBusinessOperationByIdResponseMessage annualBudgetAcqGetBusinessOperationByIdResponseMessage = null;
					using (TenderingServiceClient client = new TenderingServiceClient())
					{
						annualBudgetAcqGetBusinessOperationByIdRequestMessage.Id = Model.CurrentAnnualPurchasingPlanA.Value.OperationId.Value.Value;
						annualBudgetAcqGetBusinessOperationByIdResponseMessage = client.GetBusinessOperationById(annualBudgetAcqGetBusinessOperationByIdRequestMessage);
						Model.BusinessOperationName.Value = annualBudgetAcqGetBusinessOperationByIdResponseMessage.Operation.Name;
					}
				}


			}
			else
			{
				// The other branch fills the N model from the same service call and does no
				// business operation lookup.
				Model.CurrentAnnualPurchasingPlanN.Value = new AnnualPurchasingPlanNAModel();
				GetAcquisitionNeedByIdRequestMessage annualBudgetAcqGetAcquisitionNeedByIdRequestMessage = new GetAcquisitionNeedByIdRequestMessage(CurrentUserContext);
				GetAcquisitionNeedByIdResponseMessage annualBudgetAcqGetAcquisitionNeedByIdResponseMessage = null;
				using (AppServiceClient client = new AppServiceClient())
				{
					annualBudgetAcqGetAcquisitionNeedByIdRequestMessage.Id = id;
					annualBudgetAcqGetAcquisitionNeedByIdResponseMessage = client.GetAcquisitionNeedById(annualBudgetAcqGetAcquisitionNeedByIdRequestMessage);
					AppModelsAdapter.Transform(Model.CurrentAnnualPurchasingPlanN.Value, annualBudgetAcqGetAcquisitionNeedByIdResponseMessage.AcquisitionNeed);
				}
			}


			// Passing id as the last argument lets the add path serve edits too, with the model
			// already filled above.
			return OpenAddAcquisitionNeed(supportControllerName, supportName, action, height, id);
		}













		/// <summary>Gets the Current Annual Purchasing Plan and refreshes the Acquisitions Temp Grid section.</summary>
		/// <returns><see cref="EmptyResult"/></returns>
		public ActionResult PublicAfterSaveAcquisitionInternal()
		{
			// Public entry point that runs the protected after-save logic as a callable action.
			return AfterSaveAcquisitionInternal();
		}

		/// <summary>Gets the Current Annual Purchasing Plan and refreshes the Acquisitions Temp Grid section.</summary>
		protected override ActionResult AfterSaveAcquisitionInternal()
		{
			// A null AfterSaveAcquisitionUpdateApp counts as true, so only an explicit false skips
			// the global value refresh and the re-rendering below.
			if (AfterSaveAcquisitionUpdateApp ?? true)
			{
				InitializeSelectAllAcqModelProperties();

				GetCurrentPAAGlobalValueBTRequestMessage request = new GetCurrentPAAGlobalValueBTRequestMessage(CurrentUserContext);
				GetCurrentPAAGlobalValueBTResponseMessage response = null;
				using (AppServiceClient client = new AppServiceClient())
				{
					// The current plan's Id is unwrapped without a check, so a plan must already
					// be loaded when this runs.
					request.Id = Model.CurrentAnnualPurchasingPlan.Value.Id.Value.Value;
					response = client.GetCurrentPAAGlobalValueBT(request);
					Model.CurrentAnnualPurchasingPlan.Value.BudgetGlobalValue.Value = response.BudgetGlobalValue;
				}
			}

			//Display error message
			if (!string.IsNullOrEmpty(Model.OperationErrorMessage.Value))
			{
				// The message is cleared after it is queued, so a later request does not show the
				// same error again.
				AddMessageToPanel(MessageType.Error_, Model.OperationErrorMessage.Value);
				Model.OperationErrorMessage.Value = null;
			}
			if (AfterSaveAcquisitionUpdateApp ?? true)
			{
				// An action counts as available only when its flag is set and true: a null or
				// false flag leaves it false.
				bool canAdd = Model.PPCActionAddAcquisitionAvailable != null && Model.PPCActionAddAcquisitionAvailable.HasValue && Model.PPCActionAddAcquisitionAvailable.Value == true;
				bool canRemove = Model.PPCActionRemoveAcquisitionAvailable != null && Model.PPCActionRemoveAcquisitionAvailable.HasValue && Model.PPCActionRemoveAcquisitionAvailable.Value == true;
				var isAllowed = canAdd || canRemove;

				// The context menu is built only if adding or removing is allowed, and the same
				// isAllowed test decides whether it is rendered below.
				if (isAllowed)
				{
					InitializePlannedAcquisitionsContextMenuElement();
				}

				// The search flag is set before the temp grid is initialized.
				Model.ExecuteAcquisitionsSearch.Value = true;
				InitializeTempAcqGridElement();
				InitializeGridAcquisitionsHeaderTitleSpanElement();
				InitializeBudgetGlobalValueElement();
				// The header span, grid, optional context menu and budget value box are rendered
				// in that order into the writer from CreateHtmlTextWriter, and the action itself
				// returns an EmptyResult.
				using (HtmlTextWriter writer = CreateHtmlTextWriter())
				{
					_spnGridAcquisitionsHeaderTitleSpan.Render(writer);
					_grdTempAcqGrid.Render(writer);
					if (isAllowed)
					{
						_cmPlannedAcquisitionsContextMenu.Render(writer);
					}
					_cbxBudgetGlobalValue.Render(writer);
				}
			}
			return new EmptyResult();
		}

		/// <summary>
		/// Unlike the acquisitions handler, this one shows the error before anything else, fetches
		/// no global value and always renders its context menu when the refresh runs.
		/// </summary>
		protected override ActionResult AfterSaveNeedInternal()
		{
			//Display error message
			if (!string.IsNullOrEmpty(Model.OperationErrorMessage.Value))
			{
				AddMessageToPanel(MessageType.Error_, Model.OperationErrorMessage.Value);
				Model.OperationErrorMessage.Value = null;
			}
			// As above, only an explicit false in AfterSaveNeedUpdateApp skips the refresh.
			if (AfterSaveNeedUpdateApp ?? true)
			{

				InitializeSelectAllNeedModelProperties();
				InitializeAdditionalNeedsContextMenuElement();
				Model.ExecuteNeedsSearch.Value = true;

				InitializeTempNeedsGridElement();
				InitializeGridNeedsHeaderTitleSpanElement();
				using (HtmlTextWriter writer = CreateHtmlTextWriter())
				{
					_grdTempNeedsGrid.Render(writer);
					_spnGridNeedsHeaderTitleSpan.Render(writer);
					_cmAdditionalNeedsContextMenu.Render(writer);
				}
			}
			return new EmptyResult();
		}

		/// <summary>Refreshes the Local Selected Acquisitions List and re-renders the Grid.</summary>
		protected override ActionResult UpdateSelectedAcquisitionsInternal()
		{
			// In select-all mode every row counts as selected, so only unchecked ids are stored;
			// for example, unchecking id 42 adds 42 once, and checking it again removes it.
			if (Model.SelectAllAcq.HasValue && Model.SelectAllAcq.Value == true)
			{
				if (Model.ExcludedAcquisitions == null || Model.ExcludedAcquisitions.Value == null)
				{
					// An empty list is created when none exists yet, so the lookup below has
					// something to search.
					Model.ExcludedAcquisitions.Value = new NodeBase<Int64ValueNode>();
				}
				var excludedAcq = Model.ExcludedAcquisitions.Value.FirstOrDefault(o => o.Value == UpdateSelectedAcquisitionsId);
				if (UpdateSelectedAcquisitionsValue == false)
				{
					// The id is added only if it is not already listed, which keeps each id in the
					// list at most once.
					if (excludedAcq == null)
					{
						Model.ExcludedAcquisitions.Value.AddChildNode(new Int64ValueNode(UpdateSelectedAcquisitionsId.Value));
					}
					return new EmptyResult();
				}
				if (excludedAcq == null)
				{
					return new EmptyResult();
				}
				Model.ExcludedAcquisitions.Value.RemoveChildNode(excludedAcq);
				return new EmptyResult();
			}
			// Without select-all the call toggles the id in SelectedAcquistions: an absent id such
			// as 7 is added, and a second call with 7 removes it.
			if (Model.SelectedAcquistions == null || Model.SelectedAcquistions.Value == null)
			{
				Model.SelectedAcquistions.Value = new NodeBase<Int64ValueNode>();
			}
			var currentNode = Model.SelectedAcquistions.Value.FirstOrDefault(o => o.Value == UpdateSelectedAcquisitionsId);
			if (currentNode == null)
			{
				Model.SelectedAcquistions.Value.AddChildNode(new Int64ValueNode(UpdateSelectedAcquisitionsId.Value));
			}
			else
			{
				Model.SelectedAcquistions.Value.RemoveChildNode(currentNode);
			}
			return new EmptyResult();
		}
	}
}
