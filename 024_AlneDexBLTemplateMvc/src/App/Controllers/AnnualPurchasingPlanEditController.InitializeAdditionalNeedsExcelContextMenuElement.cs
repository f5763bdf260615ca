/*
 * Customizes the annual purchasing plan edit screen on top of its generated base controller. The
 * additional-needs Excel context menu is built from two model flags: one adds an export link that
 * calls ExportNeedsExcelTemplate by Ajax GET, and the other adds an import link that opens an
 * upload popup whose callback URL carries the current plan's id and contact details. The four
 * export actions each pass the current plan id and a template kind string to ExportNA and return
 * an empty result. InitializeElements clears the remove-menu flags before base setup and computes
 * the team alert afterwards. OnAfterInitializeElements hides editing controls for previous-version
 * viewing and for administrator mode, then updates team management visibility.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.BLTemplate.Mvc.App.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.BLTemplate.Mvc.App.Controllers
{
	public partial class AnnualPurchasingPlanEditController : AnnualPurchasingPlanEditControllerGenerated
	{
		public override void InitializeAdditionalNeedsExcelContextMenuElement()
		{
			// Each flag is true only when the wrapper is non-null, holds a value and its inner
			// nullable bool is true, so a missing value at any level gives false. prjIsSolver
			// follows the export flag and prjCanEdit follows the import flag.
			var prjIsSolver = this.Model.PPCActionExportNeedsAvailable != null && this.Model.PPCActionExportNeedsAvailable.HasValue && this.Model.PPCActionExportNeedsAvailable.Value.HasValue && this.Model.PPCActionExportNeedsAvailable.Value.Value;
			var prjCanEdit = this.Model.PPCActionImportNeedsAvailable != null && this.Model.PPCActionImportNeedsAvailable.HasValue && this.Model.PPCActionImportNeedsAvailable.Value.HasValue && this.Model.PPCActionImportNeedsAvailable.Value.Value;

			// When neither flag is set, the base initializer is never called and no links are
			// added.
			if (prjIsSolver || prjCanEdit)
			{
				base.InitializeAdditionalNeedsExcelContextMenuElement();

				if (_cmAdditionalNeedsExcelContextMenu != null)
				{
					_cmAdditionalNeedsExcelContextMenu.ButtonTitle = BusinessLineSentences.AnnualPurchasingPlanMessages.ExcelOptionsMenuTitle;
					_cmAdditionalNeedsExcelContextMenu.CssClass = "ContextMenu ContextMenuRightAligned";
					_cmAdditionalNeedsExcelContextMenu.MenuButtonCssClass = "ContextMenuButton_2";
					_cmAdditionalNeedsExcelContextMenu.MenuContentCssClass = "CleanContextMenuItemsContainer_2";
					// Clearing the base links means the menu shows only the export and import
					// links added below, in that order.
					_cmAdditionalNeedsExcelContextMenu.Links.Clear();
				}

				if (prjIsSolver)
				{
					var linkExportNeeds = new MVCViewLink
						{
							Id = "exportNeedsLink",
							Text = BusinessLineSentences.AnnualPurchasingPlanMessages.ExportNeedsOption,
							OnClick =
							{
								new MVCViewElementCallActionTrigger
									{
										AreaName = this.AreaName,
										ControllerName = this.ControllerName,
										ActionName = "ExportNeedsExcelTemplate",
										UseAjax = true,
										Method = HttpVerbs.Get
									}
							}
						};
					// Called after OnClick is set, with the service action key that matches the
					// export action this link calls.
					GetServiceActionConfiguration(new[] { "AnnualPurchasingPlanEdit.ExportNeedsExcelTemplate" }, linkExportNeeds);


					_cmAdditionalNeedsExcelContextMenu.Links.Add(linkExportNeeds);
				}
				if (prjCanEdit)
				{
					var linkImportNeeds = new MVCViewLink
					{
						Id = "importNeedsLink",
						Text = BusinessLineSentences.AnnualPurchasingPlanMessages.ImportNeedsOption,
					};

					// These entries are handed to MVCHelper.CreateUrl, so they end up in the URL
					// the upload popup uses as its callback to ImportExcelFile.
					Dictionary<string, object> xatributes = new Dictionary<string, object>();
					xatributes.Add("AppId", this.Model.CurrentAnnualPurchasingPlan.Value.Id);
					xatributes.Add("ContactName", this.Model.CurrentAnnualPurchasingPlan.Value.ContactName);
					xatributes.Add("ContactEmail", this.Model.CurrentAnnualPurchasingPlan.Value.ContactEmail);
					xatributes.Add("ContactPhone", this.Model.CurrentAnnualPurchasingPlan.Value.ContactPhone);

					// EntityType is fixed to "Needs" for this menu, matching the "Needs" kind used
					// by the export action below.
					xatributes.Add("EntityType", new StringValueWrapper("Needs"));

					linkImportNeeds.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPopupViewTrigger
					{

						AreaName = "Documents",
						ControllerName = "DocumentAlternateUpload",
						ActionName = "MultiInclude",
						PopupWidth = 750,
						PopupHeight = 550,
						ShowScrollBars = true,
						PopupResizable = true,
						Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new[]
							{
								new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
									{
										// The popup action receives StorageType "Temp" as its only
										// argument.
										Name = "StorageType",
										Value = new StringValueWrapper("Temp")
									}
							}),
						CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, "App", "AnnualPurchasingPlanEdit", "ImportExcelFile", true, true, xatributes)
					});
					// As with the export link, this is called only after the click trigger has
					// been attached.
					GetServiceActionConfiguration(new[] { "AnnualPurchasingPlanEdit.ImportExcelFile" }, linkImportNeeds);

					_cmAdditionalNeedsExcelContextMenu.Links.Add(linkImportNeeds);
				}
			}
		}

		protected override ActionResult ExportAcquisitionsExcelTemplateInternal()
		{
			// Sends the "Acquisitions" template kind. Returning EmptyResult means the action
			// itself adds no view content beyond what ExportNA does.
			ExportNA(Model.CurrentAnnualPurchasingPlan.Value.Id.Value.Value, "Acquisitions");

			return new EmptyResult();
		}

		protected override ActionResult ExportNeedsExcelTemplateInternal()
		{
			// Same pattern with the "Needs" kind, which is the action the export link in the
			// context menu calls.
			ExportNA(Model.CurrentAnnualPurchasingPlan.Value.Id.Value.Value, "Needs");

			return new EmptyResult();
		}

		protected override ActionResult ExportAcquisitionsCSVTemplateInternal()
		{
			// The CSV variant differs from the Acquisitions export only in its kind string.
			ExportNA(Model.CurrentAnnualPurchasingPlan.Value.Id.Value.Value, "Acquisitions_CSV");

			return new EmptyResult();
		}

		protected override ActionResult ExportAcquisitionsHeaderInternal()
		{
			// The header export also uses the current plan id and differs only in its kind string.
			ExportNA(Model.CurrentAnnualPurchasingPlan.Value.Id.Value.Value, "Acquisitions_Header");

			return new EmptyResult();
		}

		public override void InitializeElements()
		{
			// These flags are set before base initialization runs, so the element setup in the
			// base reads them as false.
			Model.AcquisitionRemoveContextMenuVisible.Value = false;
			Model.NeedRemoveContextMenuVisible.Value = false;

			base.InitializeElements();

			// The alert starts as false and can only turn true for a plan that has a team. The
			// check uses that team, the current user code, the plan's profile document name and
			// the Manage permission level.
			Model.ShowTeamAlert.Value = false;
			if (Model.CurrentAnnualPurchasingPlan.Value.Team.HasValue)
			{
				Model.ShowTeamAlert.Value = DossierHelper.ValidateTeamsAreaAlert
					(
						Model.CurrentAnnualPurchasingPlan.Value.Team.Value,
						this.CurrentUserContext.UserCode,
						Model.CurrentAnnualPurchasingPlan.Value.ProfileDocUniqueName.Value,
						PermissionLevelsDataContract.Manage
					);
			}
			else
			{
				Model.ShowTeamAlert.Value = false;
			}
		}

		public override void OnAfterInitializeElements()
		{
			base.OnAfterInitializeElements();

			// This applies only in the ViewAPP perspective and only when HidePreviousVersions is
			// explicitly true. A null or false value leaves these elements as the base configured
			// them.
			if (Model.CurrentPerspective == AnnualPurchasingPlanEditPerspectiveEnum.ViewAPP)
			{
				if (Model.HidePreviousVersions.Value.HasValue)
				{
					if (Model.HidePreviousVersions.Value.Value)
					{

						// The elements are initialized first because the IsVisible assignments
						// below dereference the fields they create.
						InitializePreviousVersionsStepElement();
						InitializeModifyPurchasingPlanElement();
						InitializeToolBarPlaceHolderModifyPurchasingPlanElement();

						// Each delegate always returns false, so these elements stay hidden
						// whenever their visibility is evaluated.
						_stpPreviousVersionsStep.IsVisible = new DelegateValueWrapper<bool?>(() =>
						{
							return false;
						});

						_btnModifyPurchasingPlan.IsVisible = new DelegateValueWrapper<bool?>(() =>
						{
							return false;
						});

						_tbToolBarPlaceHolderBtnModifyPurchasingPlan.IsVisible = new DelegateValueWrapper<bool?>(() =>
						{
							return false;
						});
					}
				}
			}

			// Comparing with true means a null value counts as not being in administrator mode.
			if (this.CurrentUserContext.InAnAdministratorMode == true)
			{
				// Each action button and its toolbar placeholder is hidden separately. The null
				// checks skip any element the base did not create.
				if (_btnDeletePurchasingPlan != null)
				{
					_btnDeletePurchasingPlan.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;
				}
				if (_btnPublishPurchasingPlan != null)
				{
					_btnPublishPurchasingPlan.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;
				}
				if (_btnEditPurchasingPlan != null)
				{
					_btnEditPurchasingPlan.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;
				}
				if (_btnSavePurchasingPlan != null)
				{
					_btnSavePurchasingPlan.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;
				}
				if (_btnSaveProceedPurchasingPlan != null)
                {
					_btnSaveProceedPurchasingPlan.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;
				}

				if (_btnModifyPurchasingPlan != null)
				{
					_btnModifyPurchasingPlan.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;
				}
				if (_btnDeletePurchasingPlan != null)
				{
					_btnDeletePurchasingPlan.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;
				}
				if (_btnDeletePurchasingPlan != null)
				{
					_btnDeletePurchasingPlan.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;
				}

				if (_tbToolBarPlaceHolderBtnPublishPurchasingPlan != null)
				{
					_tbToolBarPlaceHolderBtnPublishPurchasingPlan.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;
				}
				if (_tbToolBarPlaceHolderBtnEditPurchasingPlan != null)
				{
					_tbToolBarPlaceHolderBtnEditPurchasingPlan.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;
				}
				if (_tbToolBarPlaceHolderBtnSavePurchasingPlan != null)
				{
					_tbToolBarPlaceHolderBtnSavePurchasingPlan.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;
				}
				if (_tbToolBarPlaceHolderBtnSaveProceedPurchasingPlan != null)
                {
					_tbToolBarPlaceHolderBtnSaveProceedPurchasingPlan.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;
				}
				if (_tbToolBarPlaceHolderBtnModifyPurchasingPlan != null)
				{
					_tbToolBarPlaceHolderBtnModifyPurchasingPlan.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;
				}
				if (_tbToolBarPlaceHolderBtnDeletePurchasingPlan != null)
				{
					_tbToolBarPlaceHolderBtnDeletePurchasingPlan.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;
				}
			}
			// Runs on every call, after any hiding done for administrator mode.
			UpdateTeamManagementVisibility();
		}
	}
}
