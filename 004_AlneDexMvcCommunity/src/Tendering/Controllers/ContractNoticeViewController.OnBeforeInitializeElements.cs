/*
 * Extends a generated contract-notice view controller with screen-code registration, a
 * read-permission check, and rules for which elements show. Before elements are built it adds
 * extra screen codes. After the model is filled it checks read access and fills in defaults that
 * later visibility rules depend on. Several element initializers set visibility from the notice
 * state or the document list's paid flag. The show/hide actions and the document download write
 * HTML straight to the response and return an empty result.
 */
#region Using directives
#pragma warning disable
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Tendering;
#pragma warning restore
#endregion

namespace AlneDex.Mvc.Community.Tendering.Controllers
{
	public partial class ContractNoticeViewController : AlneDex.Mvc.Community.Tendering.Controllers.Generated.ContractNoticeViewControllerGenerated
	{
        public override void OnBeforeInitializeElements()
        {
            // The base registration runs first, and the codes below are added to what it leaves in
            // IncludedScreenCodes.
            base.OnBeforeInitializeElements();
            IncludedScreenCodes.AddIfNew<string>("Marketplace.ExternalIntegration.ExpenseTypeEnum");
            IncludedScreenCodes.AddIfNew<string>("Marketplace.ExternalIntegration.BudgetOriginEnum");
            IncludedScreenCodes.AddIfNew<string>("Marketplace.ExternalIntegration.ItemIntegrationStateEnum");
            IncludedScreenCodes.AddIfNew<string>("Marketplace.ExternalIntegration.ItemTypeEnum");
            IncludedScreenCodes.AddIfNew<string>("Marketplace.TenderingSupport.TieBreakRuleType");
            IncludedScreenCodes.AddIfNew<string>("Marketplace.TenderingSupport.VariableDataType");
            IncludedScreenCodes.AddIfNew<string>("Marketplace.TenderingSupport.ValueAssignmentType");
            IncludedScreenCodes.AddIfNew<string>("Marketplace.Tendering.EvaluationConfigDefinitionType");
            IncludedScreenCodes.AddIfNew<string>("BusinessLine.Tendering.ProcedureEdit");
            IncludedScreenCodes.AddIfNew<string>("BusinessLine.Tendering.EvaluationConfigView");
            IncludedScreenCodes.AddIfNew<string>("BusinessLine.Tendering.ChangeRequestSettingsForAmendment");
        }

		protected override void FillModel(InitContractNoticeViewModelResponseMessage resp)
		{
			base.FillModel(resp);
			if(!this.Model.CanReadContractNotice.Value.Value)
			{
				// Error code 1002 is sent when the model says the current user may not read this
				// notice.
				RedirectToErrorPage("1002", string.Empty, null);
			}
            // The paid-flag visibility delegates further down read
            // ContractNoticeDocumentList.Value with no null check, so an empty list model is put
            // in here when the service returned none.
            if (ReferenceEquals(Model.CurrentNotice.Value.ContractNoticeDocumentList.Value, null))
                Model.CurrentNotice.Value.ContractNoticeDocumentList.Value = new ContractNoticeDocListModel();

            // The name is copied only when a managing authority is present; otherwise
            // ManagingAuthorityName keeps whatever the base fill gave it.
            if (Model.CurrentNotice.Value.ManagingAuthority.HasValue)
			{
				Model.ManagingAuthorityName.Value = Model.CurrentNotice.Value.ManagingAuthority.Value.Name.Value;
			}
		}

        protected override ActionResult ShowItensInternal()
        {
            // Both actions share ShowHideElements: TRUE shows the extra rows and FALSE hides them.
            return ShowHideElements(BooleanValueWrapper.TRUE);
        }

        protected override ActionResult HideItensInternal()
        {
            return ShowHideElements(BooleanValueWrapper.FALSE);
        }

        /// <summary>
        /// Each row is first initialized, which sets its visibility from the notice state, and then
        /// its visibility is overwritten with the requested state, so the toggle wins over the
        /// state rule. For example, with TRUE, rows 3, 6 and 7 are shown, MoreDetails is hidden and
        /// LessDetails is shown. FALSE gives the reverse.
        /// </summary>
        private ActionResult ShowHideElements(BooleanValueWrapper state)
        {
            using (var writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                InitializeMainFormContainerRow2Cell1FormRow3Element();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3.IsVisible = state;

                InitializeMainFormContainerRow2Cell1FormRow6Element();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6.IsVisible = state;

                InitializeMainFormContainerRow2Cell1FormRow7Element();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7.IsVisible = state;

                // Only these three rows and the two links are written to the response, so the
                // client receives a fragment to swap in rather than a full page.
                WriteRows(writer, new List<MVCViewTableRow>() { _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3,
                    _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6,
                    _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7 });

                InitializeMoreDetailsElement();
                _lnkMoreDetails.IsVisible = new BooleanValueWrapper(!state.Value.Value);
                _lnkMoreDetails.Render(writer); 

                InitializeLessDetailsElement();
                _lnkLessDetails.IsVisible = new BooleanValueWrapper(state.Value.Value);
                _lnkLessDetails.Render(writer);
            }
            // The markup has already been written to Response.Output, so no view result is
            // returned.
            return new EmptyResult();
        }

        public override void InitializeMainFormContainerRow2Cell1FormRow9Element()
        {
            base.InitializeMainFormContainerRow2Cell1FormRow9Element();

            // The state is read once, when the element is initialized, not each time the delegate
            // is evaluated. Rows 8, 9 and 10 are shown only for NoticeCreated. Rows 3, 6 and 7 are
            // shown only for any other state, so the two groups never show together.
            if (Model.CurrentNotice.Value.ContractNoticeState.Value == ContractNoticeStateDataContract.NoticeCreated)
            {
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow9.IsVisible = new DelegateValueWrapper<bool?>(() => { return true; });
            }
            else
            {
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow9.IsVisible = new DelegateValueWrapper<bool?>(() => { return false; });
            }
        }

        public override void InitializeMainFormContainerRow2Cell1FormRow3Element()
        {
            base.InitializeMainFormContainerRow2Cell1FormRow3Element();

            // This is the opposite of rows 8 to 10: the row is hidden while the notice is only
            // created.
            if (Model.CurrentNotice.Value.ContractNoticeState.Value == ContractNoticeStateDataContract.NoticeCreated)
            {
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3.IsVisible = new DelegateValueWrapper<bool?>(() => { return false; });
            }
            else
            {
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3.IsVisible = new DelegateValueWrapper<bool?>(() => { return true; });
            }
        }

        public override void InitializeMainFormContainerRow2Cell1FormRow6Element()
        {
            base.InitializeMainFormContainerRow2Cell1FormRow6Element();
            if (Model.CurrentNotice.Value.ContractNoticeState.Value == ContractNoticeStateDataContract.NoticeCreated)
            {
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6.IsVisible = new DelegateValueWrapper<bool?>(() => { return false; });
            }
            else
            {
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6.IsVisible = new DelegateValueWrapper<bool?>(() => { return true; });
            }
        }

        public override void InitializeMainFormContainerRow2Cell1FormRow7Element()
        {
            // The same state rule as rows 3 and 6. ShowHideElements later overrides it with the
            // toggle state.
            base.InitializeMainFormContainerRow2Cell1FormRow7Element();

            if (Model.CurrentNotice.Value.ContractNoticeState.Value == ContractNoticeStateDataContract.NoticeCreated)
            {
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7.IsVisible = new DelegateValueWrapper<bool?>(() => { return false; });
            }
            else
            {
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7.IsVisible = new DelegateValueWrapper<bool?>(() => { return true; });
            }
        }

        public override void InitializeMainFormContainerRow2Cell1FormRow8Element()
        {
            base.InitializeMainFormContainerRow2Cell1FormRow8Element();
            // Row 8 joins rows 9 and 10 as the rows shown only while the notice is NoticeCreated.
            if (Model.CurrentNotice.Value.ContractNoticeState.Value == ContractNoticeStateDataContract.NoticeCreated)
            {
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow8.IsVisible = new DelegateValueWrapper<bool?>(() => { return true; });
            }
            else
            {
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow8.IsVisible = new DelegateValueWrapper<bool?>(() => { return false; });
            }
        }

        public override void InitializeMainFormContainerRow2Cell1FormRow10Element()
        {
            base.InitializeMainFormContainerRow2Cell1FormRow10Element();
            if (Model.CurrentNotice.Value.ContractNoticeState.Value == ContractNoticeStateDataContract.NoticeCreated)
            {
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow10.IsVisible = new DelegateValueWrapper<bool?>(() => { return true; });
            }
            else
            {
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow10.IsVisible = new DelegateValueWrapper<bool?>(() => { return false; });
            }
        }

        public override void InitializePaymentDetailsGenElement()
        {
            base.InitializePaymentDetailsGenElement();
            // A null IsPaid counts as not paid. The button shows only when the flag is present and
            // true.
            _btnPaymentDetailsGen.IsVisible = new DelegateValueWrapper<bool?>(() => { return (!ReferenceEquals(Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.IsPaid.Value, null) && Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.IsPaid.Value.Value); });
        }

        public override void InitializeDetailTableR2Cell2Element()
        {
            base.InitializeDetailTableR2Cell2Element();
            // This cell uses the same paid test as the payment-details button, so the two appear
            // and disappear together.
            _tdDetailTableR2Cell2.IsVisible = new DelegateValueWrapper<bool?>(() => { return (!ReferenceEquals(Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.IsPaid.Value, null) && Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.IsPaid.Value.Value); });
        }

        public override void InitializetableDetailsRow3Element()
        {
            base.InitializetableDetailsRow3Element();
            // This row is the unpaid case. It needs IsPaid present and false, and the notice must
            // have documents. When IsPaid is null, neither this row nor the paid elements are
            // shown.
            _trtableDetailsRow3.IsVisible = new DelegateValueWrapper<bool?>(() => { return (!ReferenceEquals(Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.IsPaid.Value, null) && !Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.IsPaid.Value.Value && Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.ContractNoticeDocuments.HasValue); });
        }

        public override void InitializePublishDateDateTimeElement()
        {
            base.InitializePublishDateDateTimeElement();
            // Both the bidders-replies list and its detail must be present. If either is missing,
            // the date keeps the value the base initializer gave it.
            if (Model.CurrentBiddersRepliesList.Value != null && Model.CurrentBiddersRepliesList.Value.BiddersListDetail.Value != null)
            {
                // ValueNode reads the publish date lazily through the model path, while Value sets
                // the value shown now.
                _dtmbPublishDateDateTime.ValueNode = () => { return Model.CurrentBiddersRepliesList.Value.BiddersListDetail.Value.PublishDate; };
                _dtmbPublishDateDateTime.Value = Model.CurrentBiddersRepliesList.Value.BiddersListDetail.Value.PublishDate;
            }
        }
        
		public override void InitializeBudgetSettingsHTMLScriptElement()
        {
            base.InitializeBudgetSettingsHTMLScriptElement();
            // The {FILE_URL} placeholder in the script text is replaced with the model's URL. When
            // the URL is null or empty, the placeholder is left unchanged.
            if (!string.IsNullOrEmpty(Model.BudgetSettingsHtmlUrl.Value))
            {
                    _scrBudgetSettingsHTMLScript.Text.Value = _scrBudgetSettingsHTMLScript.Text.Value.Replace("{FILE_URL}",
                                                                                                              Model.BudgetSettingsHtmlUrl.Value);
            }
        }
        
        protected override ActionResult DownloadDocumentsInternal()
        {
            // This placeholder is replaced by the service response a few lines below.
            DocumentGetByIdResponseMessage resp = new DocumentGetByIdResponseMessage();
            using (var proxy = new DocumentsServiceClient())
            {
                // The request carries the current user context and the file id posted to the
                // action. The proxy is disposed when the using block ends.
                resp = proxy.DocumentGetById(new DocumentGetByIdRequestMessage(CurrentUserContext) { Id = DownloadDocumentsDocumentFileId.Value });
            }

            // These defaults are overwritten by the out parameters of the availability check.
            MessageType messageType = MessageType.OK;
            string messageText = null;
            // The record has two ids. FileId is used for the archive lookup, and the record Id is
            // used for the availability check below.
            string docID = resp.QueryResult.FileId;
            // When the document is available, the user is sent to its public archive URI.
            // Otherwise the message type and text from the check are shown in the panel.
            if(DocHelper.DocumentAvailableWithMessage(resp.QueryResult.Id, null, out messageType, out messageText))
            {
                AlneDex.Archive.Client.ClientArchive clientArchive = new AlneDex.Archive.Client.ClientArchive();
                // The public URI is looked up by file id, and the document name is passed along
                // with it.
                var hyperlink = clientArchive.RetrievePublicFileURI(docID, resp.QueryResult.Name);
                
                using(var htmlWriter = CreateHtmlTextWriter())
                {
                    // The redirect is written into the response markup rather than returned as a
                    // redirect result.
                    WriteRedirectToUrl(htmlWriter, hyperlink, true);
                }
            }
            else
            {
                AddMessageToPanel(messageType, messageText);
            }
            // Both branches have already written their output or message, so no view is rendered.
            return new EmptyResult();
        }
	}
}
