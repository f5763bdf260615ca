/*
 * Builds the Ok button that closes the external-proposal-submitted modal box and sets up the
 * page's element and model defaults. The button is created lazily, nested under the modal box,
 * wired to a client-side close call and registered by name. InitializeElements runs the base
 * setup, then each area's initializer in a fixed order, then a final hook. The perspective
 * placeholder methods supply title text only for the Default perspective and the key "Title11".
 * CleanElements nulls every cached element field so the lazy initializers rebuild them, and
 * SetModelDefaultValues fills only the model values that are still unset.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib;
using System.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class BuyerDossierWorkAreaControllerGenerated : BuyerDossierDocumentControllerBase<BuyerDossierWorkAreaModel>
	{
		public virtual void InitializeCloseExternalProposalSubmitedModalElement()
		{
			// Lazy guard: the button is built once per lifetime of the field, and again only after
			// CleanElements has reset it to null.
			if (_btnCloseExternalProposalSubmitedModal == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same "Ok" text.
				var _temporaryStringGeneratorLocalizableObject0 = new StringValueWrapper("Ok");
				// ParentElement takes whatever the modal box field holds at this moment, so the
				// modal box must be initialized before this method runs, or the button gets a null
				// parent.
				_btnCloseExternalProposalSubmitedModal = new MVCViewButton("BusinessLine.Tendering.BuyerDossierWorkArea.btnCloseExternalProposalSubmitedModal")
				{
					Controller = this,
					Id = "btnCloseExternalProposalSubmitedModal",
					CssClass = "FenlalioGOButton FenlalioGOButtonRound",
					ParentElement = _mdboxExternalProposalSubmitedModal,
					HelpText = _temporaryStringGeneratorLocalizableObject0,
					Title = _temporaryStringGeneratorLocalizableObject0,
					Text = _temporaryStringGeneratorLocalizableObject0
				};
				// Only a format wrapper carries placeholder values that the client needs. A plain
				// string wrapper skips this block and gets no data-sentencevalues attribute.
				if (_btnCloseExternalProposalSubmitedModal.Text is StringFormatValueWrapper)
				{
					var _temporaryLocalList = new List<object>();
					var _temporaryStringFormatValueWrapper = _btnCloseExternalProposalSubmitedModal.Text as StringFormatValueWrapper;
					// Each placeholder value becomes an object with an empty format and its value,
					// or an empty string when it is unset. For example, values "A" and unset give
					// [{VariableFormat:"", VariableValue:"A"}, {VariableFormat:"",
					// VariableValue:""}].
					foreach (var _iterator_temporaryStringFormatValueWrapper in _temporaryStringFormatValueWrapper.Values)
					{
						_temporaryLocalList.Add(new
						{
							VariableFormat = string.Empty,
							VariableValue = _iterator_temporaryStringFormatValueWrapper.HasValue ? _iterator_temporaryStringFormatValueWrapper.Value : string.Empty
						});
					}
					// The list is serialized in a form fit for an HTML attribute value, so the
					// client script can read the sentence arguments back.
					_btnCloseExternalProposalSubmitedModal.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_temporaryLocalList);
				}
				// A click calls the JavaScript function CloseModalDialog and passes the button
				// element itself as the first argument, so the script can find the dialog that
				// encloses it.
				_btnCloseExternalProposalSubmitedModal.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
				{
					MethodName = "CloseModalDialog",
					InsertThisLiteralAsFirstArgument = true
				});
				// The registration name drops the "btn" prefix used in Id, so lookups must use
				// "CloseExternalProposalSubmitedModal" and not the element Id.
				AddViewElementInstance("CloseExternalProposalSubmitedModal", _btnCloseExternalProposalSubmitedModal);
			}
		}
		/// <summary>
		/// Order matters: base setup first, then each area in page order, and
		/// OnAfterInitializeElements last, so the hook sees every element already built.
		/// </summary>
		public override void InitializeElements()
		{
			base.InitializeElements();
			InitializeCssForIE7Element();
			InitializeToolBarDivElement();
			InitializeToolBarPlaceHolderDivElement();
			InitializeMainFormElement();
			InitializeWidgetsFormElement();
			InitializeApprovalAreaElement();
			InitializeExternalProposalSubmitedModalElement();
			OnAfterInitializeElements();
		}
		/// <summary>
		/// Returns null for any perspective other than Default and for any key other than
		/// "Title11", so callers must handle a null result. The element's sentence code is set only
		/// when an element is passed in.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			IValueWrapper<string> result = null;
			switch (Model.CurrentPerspective)
			{
				case BuyerDossierWorkAreaPerspectiveEnum.Default:
				if (key == "Title11")
				{
					result = new StringValueWrapper("Buyer Dossier Work Area");
					if (element != null)
						element.SetSentenceCode("BusinessLine.Tendering.BuyerDossierWorkArea.Default_Title11");
				}
				break;
			}
			return result;
		}
		/// <summary>
		/// Unlike the value lookup, a known key yields an empty-text wrapper rather than null. This
		/// lets callers tell "no help text" apart from "unknown key or perspective".
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			IValueWrapper<string> result = null;
			switch (Model.CurrentPerspective)
			{
				case BuyerDossierWorkAreaPerspectiveEnum.Default:
				if (key == "Title11")
					result = new StringValueWrapper("");
				break;
			}
			return result;
		}
		/// <summary>
		/// Follows the same pattern as the help-text lookup: an empty wrapper for "Title11" under
		/// Default, and null in every other case.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			IValueWrapper<string> result = null;
			switch (Model.CurrentPerspective)
			{
				case BuyerDossierWorkAreaPerspectiveEnum.Default:
				if (key == "Title11")
					result = new StringValueWrapper("");
				break;
			}
			return result;
		}
		/// <summary>
		/// Each field is reset so the null checks in the Initialize methods build fresh elements on
		/// the next InitializeElements call. Any new element field needs a matching line here, or
		/// its stale instance will survive a rebuild.
		/// </summary>
		protected virtual void CleanElements()
		{
			_litCssForIE7 = null;
			_divToolBarDiv = null;
			_divToolBarDivTbToolBar = null;
			_btnCreateButton = null;
			_divToolBarDivTbToolBarBtnClosePopUp = null;
			_divToolBarDivTbToolBarLnkBack = null;
			_divToolBarPlaceHolderDiv = null;
			_divToolBarPlaceHolderDivTbToolBarPlaceHolder = null;
			_divToolBarPlaceHolderDivTbToolBarPlaceHolderBtnCreateButton = null;
			_divToolBarPlaceHolderDivTbToolBarPlaceHolderBtnClosePopUp = null;
			_divToolBarPlaceHolderDivTbToolBarPlaceHolderLnkBack = null;
			_frmMainForm = null;
			_frmMainFormTblContainer = null;
			_frmMainFormTblContainerTrRowContent = null;
			_frmMainFormTblContainerTrRowContentTdCell1 = null;
			_frmMainFormTblContainerTrRowContentTdCell1TblMainContent = null;
			_trDetailsArea = null;
			_trDetailsAreaTdCellDetail = null;
			_trDetailsAreaTdCellDetailSumDossierDetail = null;
			_trDetailsAreaTdCellDetailSumDossierDetailTblDetail = null;
			_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow1 = null;
			_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow1TdCell1 = null;
			_lblDossierUniqueIdentifierGen = null;
			_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow1TdCell2 = null;
			_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow1TdCell2SpnUniqueIdentifier = null;
			_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow1TdCell3 = null;
			_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRowProcessCode = null;
			_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRowProcessCodeTdCell1 = null;
			_lblPPI = null;
			_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRowProcessCodeTdCell2 = null;
			_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRowProcessCodeTdCell2SpnPPI = null;
			_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRowProcessCodeTdCell3 = null;
			_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow2 = null;
			_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow2TdCell1 = null;
			_lblDossierReferenceGen = null;
			_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow2TdCell2 = null;
			_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow2TdCell2SpnReference = null;
			_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow2TdCell3 = null;
			_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow3 = null;
			_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow3TdCell1 = null;
			_lblDossierTitleGen = null;
			_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow3TdCell2 = null;
			_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow3TdCell2SpnTitle = null;
			_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow3TdCell3 = null;
			_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow4 = null;
			_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow4TdCell1 = null;
			_lblDescriptionGen = null;
			_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow4TdCell2 = null;
			_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow4TdCell2SpnDescription = null;
			_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow4TdCell3 = null;
			_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow5 = null;
			_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow5TdCell1 = null;
			_lblStateGen = null;
			_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow5TdCell2 = null;
			_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow5TdCell2SpnState = null;
			_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow5TdCell3 = null;
			_trTimeLineArea = null;
			_trTimeLineAreaTdCellTimeLine = null;
			_ctzTimelineWidget = null;
			_frmWidgetsForm = null;
			_frmWidgetsFormTblTableWidgets = null;
			_divApprovalArea = null;
			_mdboxExternalProposalSubmitedModal = null;
			_mdboxExternalProposalSubmitedModalTblmodalContentTable = null;
			_mdboxExternalProposalSubmitedModalTblmodalContentTableTrrow1 = null;
			_mdboxExternalProposalSubmitedModalTblmodalContentTableTrrow1Tdcell1 = null;
			_spnExternalProposalSubmitedModalContent = null;
			_btnCloseExternalProposalSubmitedModal = null;
		}
		/// <summary>
		/// Each assignment is guarded by HasValue, so values already posted or loaded are kept and
		/// only missing ones get a default.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
			if (!Model.SelectedOrderFilter.HasValue)
				Model.SelectedOrderFilter.Value = 0;
			if (!Model.IsCreateRequestActionAvailable.HasValue)
				Model.IsCreateRequestActionAvailable.Value = false;
			if (!Model.IsOpeningPhase.HasValue)
				Model.IsOpeningPhase.Value = false;
			if (!Model.InterestedListToPublishPageNumber.HasValue)
				Model.InterestedListToPublishPageNumber.Value = 0;
			if (!Model.ShowEAuctionWidget.HasValue)
				Model.ShowEAuctionWidget.Value = false;
			// This flag defaults to true, unlike most other availability flags here, which default
			// to false.
			if (!Model.SaveBuyerDossierAvailable.HasValue)
				Model.SaveBuyerDossierAvailable.Value = true;
			if (!Model.IsCreateEvaluationSheetActionAvailable.HasValue)
				Model.IsCreateEvaluationSheetActionAvailable.Value = false;
			if (!Model.CompaniesToInvitePageNumber.HasValue)
				Model.CompaniesToInvitePageNumber.Value = 0;
			if (!Model.IsCreateComparativeMapActionAvailable.HasValue)
				Model.IsCreateComparativeMapActionAvailable.Value = false;
			if (!Model.CreateTeamAutomatically.HasValue)
				Model.CreateTeamAutomatically.Value = false;
			// Paging windows start at 1 and end at the configured grid size. For example, with
			// DefaultGridDatasourceSize set to 10, the default window is items 1 to 10.
			if (!Model.CompaniesToInviteStartIndex.HasValue)
				Model.CompaniesToInviteStartIndex.Value = 1;
			if (!Model.HasAccessToManageTeam.HasValue)
				Model.HasAccessToManageTeam.Value = false;
			if (!Model.SelectedFilter.HasValue)
				Model.SelectedFilter.Value = 0;
			if (!Model.IsExternalProposal.HasValue)
				Model.IsExternalProposal.Value = false;
			// int.Parse throws if the DefaultGridDatasourceSize setting is missing or not an
			// integer. It is evaluated only when the end index is still unset.
			if (!Model.CompaniesToInviteEndIndex.HasValue)
				Model.CompaniesToInviteEndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
			if (!Model.IsCreateAmendmentActionAvailable.HasValue)
				Model.IsCreateAmendmentActionAvailable.Value = false;
			if (!Model.IsCreateAwardActionAvailable.HasValue)
				Model.IsCreateAwardActionAvailable.Value = false;
			// Uses the same configured size and the same parse risk as the companies-to-invite end
			// index, so the two grids share a default page size.
			if (!Model.InterestedListToPublishEndIdx.HasValue)
				Model.InterestedListToPublishEndIdx.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
			// Pairs with the end index above and gives the interested-list grid a one-based start
			// index.
			if (!Model.InterestedListToPublishStartIdx.HasValue)
				Model.InterestedListToPublishStartIdx.Value = 1;
			if (!Model.IsFenlalioConnect.HasValue)
				Model.IsFenlalioConnect.Value = false;
			// This flag defaults to true, so team changes are allowed unless the model sets it
			// otherwise.
			if (!Model.CanChangeTeam.HasValue)
				Model.CanChangeTeam.Value = true;
		}
	}
}
