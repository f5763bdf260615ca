/*
 * Builds the Save, Publish and Close buttons of a toolbar placeholder, resolves title text by
 * perspective, clears cached view elements and fills unset model values. Each button method
 * creates its button only while the backing field is null, so repeated calls reuse the same
 * instance until CleanElements resets the fields. The Save and Publish buttons post back through
 * Ajax to the action of the same name, while Close calls a client-side script method. The
 * perspective placeholder methods switch on Model.CurrentPerspective_PublishInterestedList and
 * return null for any key or perspective they do not handle.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Fields;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System.Collections.Generic;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BusinessItemLibrary.MVC.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class PublishInterestedListSupportControllerGenerated : BusinessLineSupportControllerBase<BuyerDossierWorkAreaModel>
	{


		public virtual void InitializeToolBarPlaceHolderSaveElement()
		{
			// Lazy guard: the button is built once and kept until CleanElements sets this field
			// back to null, so a second call in the same cycle adds no second click trigger.
			if (_tbToolBarPlaceHolderBtnSave == null)
			{
				// One wrapper instance serves as both Text and HelpText, so the tooltip-style help
				// and the caption always show the same sentence.
				var sentence = new StringValueWrapper("Save");

				// The IsVisible delegate runs when visibility is read, not here, so the button
				// hides whenever the current perspective is View and shows for Update or any other
				// value at that time.
				_tbToolBarPlaceHolderBtnSave = new MVCViewButton("BusinessLine.Tendering.PublishInterestedList.btnSave")
				{
					Controller = this,
					Id = "tbToolBarPlaceHolder_btnSave",
					CssClass = "btn btn-secondary btn-sm",
					IsVisible = new DelegateValueWrapper<bool?>(() => !Equals(Model.CurrentPerspective_PublishInterestedList, BuyerDossierWorkAreaPublishInterestedListPerspectiveEnum.View)),
					ParentElement = _tbToolBarPlaceHolder,
					HelpText = sentence,
					Text = sentence
				};


				// This block only runs when Text is a StringFormatValueWrapper; it then turns each
				// format value into a JSON entry stored in the data-sentencevalues HTML attribute.
				if (_tbToolBarPlaceHolderBtnSave.Text is StringFormatValueWrapper)
				{
					var sentenceData = new List<object>();

					var stringFormatValueWrapper = _tbToolBarPlaceHolderBtnSave.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> val in stringFormatValueWrapper.Values)
					{
						// Each entry carries an empty value and uses the wrapped string as its
						// type, or an empty string when that wrapper has no value.
						sentenceData.Add(new { value = string.Empty, type = val.HasValue ? val.Value : string.Empty });
					}

					_tbToolBarPlaceHolderBtnSave.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceData);
				}

				// The click posts to the Save action of this controller's area and controller by
				// Ajax, submits the form since BypassFormSubmit is false, and blocks the form
				// while the request runs.
				_tbToolBarPlaceHolderBtnSave.OnClick.Add(new MVCViewElementPostBackTrigger
				{
					AreaName = AreaName,
					ControllerName = ControllerName,
					BypassFormSubmit = false,
					ActionName = "Save",
					UseAjax = true,
					BlockForm = true
				});

				// Receives the service action key together with the button, after the click
				// trigger is already attached.
				GetServiceActionConfiguration(new[] { "PublishInterestedListSupport.Save" }, _tbToolBarPlaceHolderBtnSave);
			}
		}

		/// <summary>
		/// Mirrors the Save button, differing only in id, sentence code, caption, action name and
		/// service action key.
		/// </summary>
		public virtual void InitializeToolBarPlaceHolderPublishElement()
		{
			if (_tbToolBarPlaceHolderBtnPublish == null)
			{
				var sentence = new StringValueWrapper("Publish");

				_tbToolBarPlaceHolderBtnPublish = new MVCViewButton("BusinessLine.Tendering.PublishInterestedList.btnPublish")
				{
					Controller = this,
					Id = "tbToolBarPlaceHolder_btnPublish",
					CssClass = "btn btn-secondary btn-sm",
					IsVisible = new DelegateValueWrapper<bool?>(() => !Equals(Model.CurrentPerspective_PublishInterestedList, BuyerDossierWorkAreaPublishInterestedListPerspectiveEnum.View)),
					ParentElement = _tbToolBarPlaceHolder,
					HelpText = sentence,
					Text = sentence
				};


				if (_tbToolBarPlaceHolderBtnPublish.Text is StringFormatValueWrapper)
				{
					var sentenceData = new List<object>();

					var stringFormatValueWrapper = _tbToolBarPlaceHolderBtnPublish.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> val in stringFormatValueWrapper.Values)
					{
						sentenceData.Add(new { value = string.Empty, type = val.HasValue ? val.Value : string.Empty });
					}

					_tbToolBarPlaceHolderBtnPublish.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceData);
				}

				// Same Ajax postback settings as Save, but routed to the Publish action.
				_tbToolBarPlaceHolderBtnPublish.OnClick.Add(new MVCViewElementPostBackTrigger
				{
					AreaName = AreaName,
					ControllerName = ControllerName,
					BypassFormSubmit = false,
					ActionName = "Publish",
					UseAjax = true,
					BlockForm = true
				});

				GetServiceActionConfiguration(new[] { "PublishInterestedListSupport.Publish" }, _tbToolBarPlaceHolderBtnPublish);
			}
		}

		/// <summary>
		/// Unlike Save and Publish, this button sets no CssClass and gets no service action
		/// configuration.
		/// </summary>
		public virtual void InitializeToolBarPlaceHolderClosePopUpElement()
		{
			if (_tbToolBarPlaceHolderBtnClosePopUp == null)
			{
                var sentence = new StringValueWrapper("Close");

				// Visible when the model asks for popup display or when this controller acts as a
				// support controller, independent of the perspective.
				_tbToolBarPlaceHolderBtnClosePopUp = new MVCViewButton("BusinessLine.Tendering.PublishInterestedList.tbToolBar_btnClosePopUp")
				{
					Controller = this,
					Id = "tbToolBarPlaceHolder_btnClosePopUp",
					IsVisible = new DelegateValueWrapper<bool?>(() => (bool)Model.DisplayViewAsPopup.Value || IsSupportController),
					ParentElement = _tbToolBarPlaceHolder,
					HelpText = sentence,
					Text = sentence
				};


				if (_tbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					var sentenceData = new List<object>();

					var stringFormatValueWrapper = _tbToolBarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> val in stringFormatValueWrapper.Values)
					{
						sentenceData.Add(new { value = string.Empty, type = val.HasValue ? val.Value : string.Empty });
					}

					_tbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceData);
				}
				// Clicking runs the CloseModalSupportView script method in the browser instead of
				// posting to the server.
				_tbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "CloseModalSupportView" });
			}
		}


		#region Initialize methods
		/// <summary>
		/// Order matters: base elements are built first, then the main form, and the
		/// OnAfterInitializeElements hook runs last so it can see every element already created.
		/// </summary>
		public override void InitializeElements()
		{
			base.InitializeElements();

			InitializeMainFormElement();
			OnAfterInitializeElements();
		}

		#endregion

		#region Initialize Placeholders Methods

		/// <summary>
		/// Only the Title key yields text; in Update or View it also sets the element's sentence
		/// code when an element is passed, and with a null element only the fallback text is
		/// returned.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			IValueWrapper<string> result = null;
			// Any perspective other than Update or View skips both cases, leaving result null.
			switch (Model.CurrentPerspective_PublishInterestedList)
			{
			case BuyerDossierWorkAreaPublishInterestedListPerspectiveEnum.Update:
				if (key == "Title")
				{
					result = new StringValueWrapper("Publish interested list");
					if (element != null)
					{
					    element.SetSentenceCode("BusinessLine.Tendering.PublishInterestedList.Update_Title");
					}
				}
				break;
			case BuyerDossierWorkAreaPublishInterestedListPerspectiveEnum.View:
				if (key == "Title")
				{
					result = new StringValueWrapper("View published interested list");
					if (element != null)
					{
					    element.SetSentenceCode("BusinessLine.Tendering.PublishInterestedList.View_Title");
					}
				}
				break;
			}
			return result;
		}

		/// <summary>
		/// Returns an empty-string wrapper for Title in both perspectives, so callers receive a
		/// wrapper with no text rather than null; other keys or perspectives give null.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			IValueWrapper<string> result = null;
			switch (Model.CurrentPerspective_PublishInterestedList)
			{
			case BuyerDossierWorkAreaPublishInterestedListPerspectiveEnum.Update:
				if (key == "Title")
				{
					result = new StringValueWrapper(string.Empty);
				}
				break;
			case BuyerDossierWorkAreaPublishInterestedListPerspectiveEnum.View:
				if (key == "Title")
				{
					result = new StringValueWrapper(string.Empty);
				}
				break;
			}
			return result;
		}

		/// <summary>
		/// Same shape as the help-text method: an empty wrapper for Title in Update or View, null
		/// otherwise.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			IValueWrapper<string> result = null;
			switch (Model.CurrentPerspective_PublishInterestedList)
			{
			case BuyerDossierWorkAreaPublishInterestedListPerspectiveEnum.Update:
				if (key == "Title")
				{
					result = new StringValueWrapper(string.Empty);
				}
				break;
			case BuyerDossierWorkAreaPublishInterestedListPerspectiveEnum.View:
				if (key == "Title")
				{
					result = new StringValueWrapper(string.Empty);
				}
				break;
			}
			return result;
		}

		#endregion

		#region Clean
		/// <summary>
		/// Setting every cached element field to null makes the lazy guards rebuild fresh elements
		/// on the next initialization, including the three placeholder buttons built above.
		/// </summary>
		protected virtual void CleanElements()
		{
			_frmMainForm = null;
			_frmMainFormTblContainerTable = null;
			_frmMainFormTblContainerTableTrTopRow = null;
			_frmMainFormTblContainerTableTrTopRowTdCell1 = null;
			_tbToolBar = null;
			_btnSave = null;
			_btnPublish = null;
			_tbToolBarBtnClosePopUp = null;
			_frmMainFormTblContainerTableTrTitleRow = null;
			_frmMainFormTblContainerTableTrTitleRowTdCell1 = null;
			_spnPageTitle = null;
			_frmMainFormTblContainerTableTrRowForm = null;
			_frmMainFormTblContainerTableTrRowFormTdCell1 = null;
			_fdsListEdit = null;
			_tblContentTable = null;
			_tblContentTableTrRowListVersion = null;
			_tblContentTableTrRowListVersionTdCell1 = null;
			_lblListVersionLabel = null;
			_tblContentTableTrRowListVersionTdCell2 = null;
			_spnListVersion = null;
			_tblContentTableTrRowListVersionTdCell3 = null;
			_tblContentTableTrRowState = null;
			_tblContentTableTrRowStateTdCell1 = null;
			_lblStateLabel = null;
			_tblContentTableTrRowStateTdCell2 = null;
			_spnState = null;
			_tblContentTableTrRowStateTdCell3 = null;
			_tblContentTableTrRowRealizedLottery = null;
			_tblContentTableTrRowRealizedLotteryTdCell1 = null;
			_lblRealizedLotteryLabel = null;
			_tblContentTableTrRowRealizedLotteryTdCell2 = null;
			_rdbgRealizedLottery = null;
			_tblContentTableTrRowRealizedLotteryTdCell3 = null;
			_tblContentTableTrRowList = null;
			_tblContentTableTrRowListTdCell1 = null;
			_frmMainFormTblContainerTableTrBottomRow = null;
			_frmMainFormTblContainerTableTrBottomRowTdCell1 = null;
			_tbToolBarPlaceHolder = null;
			_tbToolBarPlaceHolderBtnSave = null;
			_tbToolBarPlaceHolderBtnPublish = null;
			_tbToolBarPlaceHolderBtnClosePopUp = null;
		}

		#endregion

		#region Model Defaults
		/// <summary>
		/// Each property is written only when it has no value yet, so values already bound to the
		/// model survive and only missing ones get these defaults.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
			//Default values if not set already
			if (!Model.SelectedOrderFilter.HasValue) { Model.SelectedOrderFilter.Value = default(AlneDex.Services.Marketplace.Contracts.Tendering.WallOrderFiltersDataContract); }
			if (!Model.IsCreateRequestActionAvailable.HasValue) { Model.IsCreateRequestActionAvailable.Value = false; }
			if (!Model.IsOpeningPhase.HasValue) { Model.IsOpeningPhase.Value = false; }
			// Paging for the interested list starts at page 0, while its start index below begins
			// at 1.
			if (!Model.InterestedListToPublishPageNumber.HasValue) { Model.InterestedListToPublishPageNumber.Value = 0; }
			if (!Model.ShowEAuctionWidget.HasValue) { Model.ShowEAuctionWidget.Value = false; }
			// SaveBuyerDossierAvailable and CanChangeTeam default to true; the other flags here
			// default to false.
			if (!Model.SaveBuyerDossierAvailable.HasValue) { Model.SaveBuyerDossierAvailable.Value = true; }
			if (!Model.IsCreateEvaluationSheetActionAvailable.HasValue) { Model.IsCreateEvaluationSheetActionAvailable.Value = false; }
			if (!Model.CompaniesToInvitePageNumber.HasValue) { Model.CompaniesToInvitePageNumber.Value = 0; }
			if (!Model.IsCreateComparativeMapActionAvailable.HasValue) { Model.IsCreateComparativeMapActionAvailable.Value = false; }
			if (!Model.CreateTeamAutomatically.HasValue) { Model.CreateTeamAutomatically.Value = false; }
			// Start index 1 pairs with the end index read from configuration on the next paging
			// line.
			if (!Model.CompaniesToInviteStartIndex.HasValue) { Model.CompaniesToInviteStartIndex.Value = 1; }
			if (!Model.HasAccessToManageTeam.HasValue) { Model.HasAccessToManageTeam.Value = false; }
			if (!Model.SelectedFilter.HasValue) { Model.SelectedFilter.Value = default(AlneDex.Services.Marketplace.Contracts.Tendering.WallFiltersDataContract); }
			if (!Model.IsExternalProposal.HasValue) { Model.IsExternalProposal.Value = false; }
			// The end index comes from the DefaultGridDatasourceSize app setting; a setting of 20
			// gives the range 1 to 20, a missing key makes int.Parse throw ArgumentNullException
			// and a non-numeric value throws FormatException.
			if (!Model.CompaniesToInviteEndIndex.HasValue) { Model.CompaniesToInviteEndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]); }
			if (!Model.IsCreateAmendmentActionAvailable.HasValue) { Model.IsCreateAmendmentActionAvailable.Value = false; }
			if (!Model.IsCreateAwardActionAvailable.HasValue) { Model.IsCreateAwardActionAvailable.Value = false; }
			// Uses the same setting as the companies-to-invite end index, so both grids default to
			// the same page size.
			if (!Model.InterestedListToPublishEndIdx.HasValue) { Model.InterestedListToPublishEndIdx.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]); }
			if (!Model.InterestedListToPublishStartIdx.HasValue) { Model.InterestedListToPublishStartIdx.Value = 1; }
			if (!Model.IsFenlalioConnect.HasValue) { Model.IsFenlalioConnect.Value = false; }
			if (!Model.CanChangeTeam.HasValue) { Model.CanChangeTeam.Value = true; }
		}
		#endregion
	}
}
