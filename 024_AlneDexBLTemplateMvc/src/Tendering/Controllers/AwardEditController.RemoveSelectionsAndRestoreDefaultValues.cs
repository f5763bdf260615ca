/*
 * Handles award-edit requests for the AwardEdit controller by overriding the generated Internal
 * actions. Each action either calls the tendering service through a TenderingServiceClient that is
 * disposed after the call, or updates one field of this.Model and re-renders one element through
 * CreateHtmlTextWriter. Most actions return EmptyResult, so whatever was written to the HTML
 * writer is the response. PreparePartialAwardInternal runs a fixed sequence: it checks that the
 * award's creating company matches the current user's company, then clears map selections through
 * RemoveSelectionsAndRestoreDefaultValues, and only then opens the partial-award basket.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    using AlneDex.BLTemplate.Mvc.Helpers;
    // Required for PagedListMvc
    using global::Fenlalio.CommonLibrary.EntitiesBase;
    using global::Fenlalio.CommonLibrary.MvcBase.Validators;
    using global::Fenlalio.CommonLibrary.MvcLib.Controllers;
    using global::Fenlalio.CommonLibrary.MvcLib.TreeModel;

    // Required for Mvc Generated Controller
    using global::Fenlalio.CommonLibrary.Contracts;

    using global::Fenlalio.CommonLibrary.MetaModels;

    using global::Fenlalio.CommonLibrary.SOA;
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Collections.Specialized;
    using global::System.Data;
    using global::System.Drawing;
    using global::System.IO;
    using global::System.Linq;
    using global::System.Text;

    using global::System.Web;
    using global::System.Web.Mvc;
    using global::System.Web.UI;
    using global::System.Web.UI.HtmlControls;

    using global::AlneDex.BLTemplate.Mvc;
    using global::AlneDex.BLTemplate.Mvc.Helpers;
    using global::AlneDex.BLTemplate.Mvc.Tendering;
    using global::AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
    using global::AlneDex.BLTemplate.Mvc.Tendering.Models;

    using global::Fenlalio.CommonLibrary.MvcLib.Controllers;
    using global::System.Xml;
    using global::System.Threading;
    using global::System.Threading.Tasks;

    using global::Fenlalio.CommonLibrary.MetaModels.Types;

    using global::Fenlalio.CommonLibrary.Messages;
    using global::Fenlalio.CommonLibrary.DocumentsManager;
    using global::Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Enum;
    using global::Fenlalio.Translator.Services.Contracts.Core;

    using global::Fenlalio.Translator.Services.Contracts.Core;
    using global::AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Decorations;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewResults;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using System.Linq;


    using Fenlalio.CommonLibrary.MvcLib.ViewResults;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using MarketplaceTenderingModels = AlneDex.Mvc.Marketplace.Tendering.Models;
    using CommonMvcModels = Fenlalio.CommonLibrary.MvcBase.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
    using CommonMvcFilters = Fenlalio.CommonLibrary.MvcBase.Filters;

    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.SOA;
    using System.Web;

    using System.Web;
    using System.Data;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;



    using Fenlalio.CommonLibrary.DocumentsManager;

    /// <summary>
    /// This class is used to handler request of this business line functionalities for AwardEdit module
    /// </summary>
    public partial class AwardEditController : AwardEditControllerGenerated, IMVCViewFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
    {
        /// <summary>
        /// Check user selection and restore the default values
        /// </summary>
        private void RemoveSelectionsAndRestoreDefaultValues(string sourceUniqueIdentifier, string lotIdentifier)
        {
            // Stays null when no qualification item matches, and in that case no service call is
            // made.
            GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModelValueNode getAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModelValueNode = null;

            // With a null or empty lot identifier, items are matched on the reply analysis
            // identifier alone; otherwise both lot and reply identifiers must match.
            // SingleOrDefault throws if more than one item matches.
            if (string.IsNullOrEmpty(lotIdentifier))
                getAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModelValueNode = this.Model.AwardQualificationItems.Value.Where(v => v.Value.ReplyAnalysisUniqueIdentifier == sourceUniqueIdentifier).SingleOrDefault();
            else
                getAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModelValueNode = this.Model.AwardQualificationItems.Value.Where(v => v.Value.LotUniqueIdentifier == lotIdentifier && v.Value.ReplyAnalysisUniqueIdentifier == sourceUniqueIdentifier).SingleOrDefault();

            // If nothing matched, the method returns without contacting the service.
            if (getAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModelValueNode != null)
            {
                // The using block disposes the client as soon as the single request has been sent.
                using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient tenderingServiceClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    // The request carries the current user context, the current award identifier,
                    // both identifiers as received, and the supplier company code taken from the
                    // matched qualification item.
                    AlneDex.BLTemplate.Services.Contracts.Tendering.ComparativeMapRemoveSelectionAndRestoreDefaultValuesRequestMessage comparativeMapRemoveSelectionAndRestoreDefaultValuesRequestMessage = new AlneDex.BLTemplate.Services.Contracts.Tendering.ComparativeMapRemoveSelectionAndRestoreDefaultValuesRequestMessage(this.CurrentUserContext)
                    {
                        AwardUniqueIdentifier = this.Model.CurrentAward.Value.UniqueIdentifier.Value,
                        SourceIdentifier = sourceUniqueIdentifier,
                        LotIdentifier = lotIdentifier,
                        SupplierCode = getAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModelValueNode.Value.CompanyCode.Value,
                        AcceptComposedResult = true
                    };

                    // The service response is not read, so this method reports no outcome to its
                    // caller.
                    tenderingServiceClient.ComparativeMapRemoveSelectionAndRestoreDefaultValues(comparativeMapRemoveSelectionAndRestoreDefaultValuesRequestMessage);
                }
            }
        }

        /// <summary>
        /// Opens the partial-award basket only when the award was created by the current user's
        /// company, and clears earlier map selections first.
        /// </summary>
        protected override System.Web.Mvc.ActionResult PreparePartialAwardInternal()
        {
            // Validation to check if the company code of the award is equal to the current user context company code
            AlneDex.BLTemplate.Services.Contracts.Tendering.ValidateCreateCompanyCodeOfAwardResponseMessage validateCreateCompanyCodeOfAwardResponseMessage = null;

            using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient tenderingServiceClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                AlneDex.BLTemplate.Services.Contracts.Tendering.ValidateCreateCompanyCodeOfAwardRequestMessage validateCreateCompanyCodeOfAwardRequestMessage = new AlneDex.BLTemplate.Services.Contracts.Tendering.ValidateCreateCompanyCodeOfAwardRequestMessage(this.CurrentUserContext)
                {
                    AwardUniqueIdentifier = this.Model.CurrentAward.Value.UniqueIdentifier.Value
                };

                // The response is kept outside the using block so it can still be checked after
                // the client is disposed.
                validateCreateCompanyCodeOfAwardResponseMessage = tenderingServiceClient.ValidateCreateCompanyCodeOfAward(validateCreateCompanyCodeOfAwardRequestMessage);
            }

            // The request is rejected only when the response and its company code are both
            // non-null and differ from the current company. A null response or a null code lets
            // the request continue. For example, if the current company is "A" and the award was
            // created by "B", an error is added, EmptyResult is returned, and no selections are
            // removed.
            if (validateCreateCompanyCodeOfAwardResponseMessage != null && validateCreateCompanyCodeOfAwardResponseMessage.AwardCreateCompanyCOde != null &&
                this.CurrentUserContext.CurrentCompanyCode != validateCreateCompanyCodeOfAwardResponseMessage.AwardCreateCompanyCOde)
            {
                this.AddMessageToPanel(MessageType.Error, BusinessLineSentences.TenderingMessages.AwardCreateCompanyCodeDifferentThanCurrentCompany.Value);
                return new EmptyResult();
            }

            //Check if any selection for the map had be done and remove it and the default values had be set
            RemoveSelectionsAndRestoreDefaultValues(PreparePartialAwardReplyUniqueIdentifier, PreparePartialAwardLotUniqueIdentifier);

            // Selections are cleared before this call, so the basket opens after default values
            // have been restored for the same reply and lot.
            return OpenPartialAwardModalBasket(PreparePartialAwardModalDialogId,
                PreparePartialAwardLotUniqueIdentifier,
                PreparePartialAwardReplyUniqueIdentifier,
                PreparePartialAwardContractUniqueIdentifier,
                PreparePartialAwardForceReadOnlyMode.Value,
                PreparePartialAwardLotId);

        }

        /// <summary>
        /// Imports the selected comparative analysis into the bill of quantities and contract
        /// creation for the given lot.
        /// </summary>
        protected override System.Web.Mvc.ActionResult ImportSelectionFromMapViewInternal()
        {
            //Import selection for Bill Of Quantities from Comparativa Mapa View
            this.ImportSelectionFromMapViewToBillOfQuantitiesAndContractCreation(ImportSelectionFromMapViewComparativeAnalysisId.Value, ImportSelectionFromMapViewLotIdentifier);
            // Responds with the normal callback refresh instead of EmptyResult, so the view is
            // updated after the import.
            return RefreshByCallBackActionInternal();
        }

        /// <summary>
        /// Refreshes the awarded suppliers list and writes no other markup; the form data is not
        /// used.
        /// </summary>
        protected override System.Web.Mvc.ActionResult RefreshAwardConfirmFieldsetInternal(System.Web.Mvc.FormCollection frmData)
        {
            RefreshAwardedSuppliersList();
            return new EmptyResult();
        }

        /// <summary>
        /// Refreshes the awarded suppliers list and then, when a matching qualification item
        /// exists, records its new assessment state.
        /// </summary>
        protected override System.Web.Mvc.ActionResult RefreshAwardConfirmFieldsetForCompaniesEvaluationInternal(System.Web.Mvc.FormCollection frmData)
        {
            RefreshAwardedSuppliersList();

            //Set arguments for Change assessment
            var getItem = this.Model.AwardQualificationItems.Value.FirstOrDefault(o => o.Value.QualificationItemID.Value == RefreshAwardConfirmFieldsetForCompaniesEvaluationItemId.Value);

            //Set ConfirmFieldset arguments
            if (getItem != null && getItem.Value != null)
            {
                // Creates the dictionary only when it is null. Existing entries are kept, and only
                // these three keys are overwritten.
                this.Model.ChangeReplyAssessmentArgs = this.Model.ChangeReplyAssessmentArgs ?? new Dictionary<string, string>();
                this.Model.ChangeReplyAssessmentArgs["ReplyAnalysisIdentifier"] = getItem.Value.ReplyAnalysisUniqueIdentifier.Value;
                this.Model.ChangeReplyAssessmentArgs["LotIdentifier"] = getItem.Value.LotUniqueIdentifier.Value;
                // The state is Qualified only when the flag is non-null and true. A null or false
                // flag gives Disqualified, so a missing flag counts as a disqualification.
                this.Model.ChangeReplyAssessmentArgs["ChoosenAssessmentState"] = (RefreshAwardConfirmFieldsetForCompaniesEvaluationQualified == null || !RefreshAwardConfirmFieldsetForCompaniesEvaluationQualified.Value ? AwardItemResultDataContract.Disqualified : AwardItemResultDataContract.Qualified).ToString();

                // Called only after the three arguments have been stored on the model, with both
                // save and refresh requested.
                ChangeQualificationItemResult(isSave: true, isRefresh: true);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Rebuilds the preliminary report section and renders it as the response.
        /// </summary>
        protected override System.Web.Mvc.ActionResult OnObjectionChangedInternal()
        {
            // Initialize Preliminary Report Section Element again
            this.InitializePreliminaryReportSectionElement();

            // The writer is disposed after the section has been rendered into it.
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                this._fdsPreliminaryReportSection.Render(writer);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Stores the received objections due date on the current preliminary report and re-renders
        /// that date row.
        /// </summary>
        protected override System.Web.Mvc.ActionResult UpdatePreliminaryReportObjectionsDateInternal()
        {
            // A null value leaves the stored date as it is, but the row is still rebuilt and
            // rendered.
            if (this.UpdatePreliminaryReportObjectionsDateValue != null)
            {
                this.Model.CurrentPreliminaryReport.Value.PreliminarReportObjectionsDueDate.Value = this.UpdatePreliminaryReportObjectionsDateValue.Value;
            }

            // Initialize PreliminarReportObjectionsDueDate Row Element again to chenge Calendar/Text
            this.InitializePreliminarReportObjectionsDueDateRowElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                this._trPreliminarReportObjectionsDueDateRow.Render(writer);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Updates the score of one qualification item and re-renders its score box. The whole
        /// method does nothing when no ID is received.
        /// </summary>
        protected override System.Web.Mvc.ActionResult OnScoreChangedInternal()
        {
            if (this.OnScoreChangedId != null)
            {
                var getItem = this.Model.AwardQualificationItems.Value.FirstOrDefault(o => o.Value.QualificationItemID.Value == OnScoreChangedId.Value);
                // An unmatched ID skips the score update, but the score box is still built with a
                // null item.
                if (getItem != null)
                {
                    getItem.Value.Score.Value = this.OnScoreChangedValue;
                }

                // The received row index is reduced by one before it is passed, so a row index of
                // 1 becomes 0. This line reads OnScoreChangedRowIndex.Value.
                var fdm = this.InitializeScoreBoxElement(null, getItem, this.OnScoreChangedRowIndex.Value - 1);

                using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
                {
                    fdm.Render(writer);
                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Copies the received comment onto the current award before the comment row is rebuilt, so
        /// the rendered row shows the new text.
        /// </summary>
        protected override System.Web.Mvc.ActionResult OnCommentChangedInternal()
        {
            this.Model.CurrentAward.Value.AwardInternalComments.Value = this.OnCommentChangedValue;

            // Initialize Award Comment Row Element again
            this.InitializeAwardCommentRowGenElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                this._trAwardCommentRowGen.Render(writer);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Returns true only when the award comment contained characters flagged by
        /// CheckSpecialCharactersCCE. In that case the comment is replaced with the cleaned text
        /// and the comment box is re-rendered. It returns false for a null comment or a comment
        /// with no flagged characters.
        /// </summary>
        private bool RemoveSpecialCharactersInComment()
        {
            var noSpecialCharaters = false;

            // A null comment is left as it is and reported as false.
            if (this.Model.CurrentAward.Value.AwardInternalComments.Value == null)
                return noSpecialCharaters;

            if (Fenlalio.CommonLibrary.Helpers.StringHelper.CheckSpecialCharactersCCE(this.Model.CurrentAward.Value.AwardInternalComments.Value))
            {
                var str = Fenlalio.CommonLibrary.Helpers.StringHelper.RemoveSpecialCharactersCCE(this.Model.CurrentAward.Value.AwardInternalComments.Value);

                // Writing the cleaned text back to the model before re-initializing the element
                // makes the rendered box show the cleaned comment.
                this.Model.CurrentAward.Value.AwardInternalComments.Value = str;

                // Initialize Award Value Element again to remove not supported characters
                this.InitializeAwardCommentValueElement();

                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    this._txaAwardCommentValue.Render(writer);
                }

                noSpecialCharaters = true;
            }

            return noSpecialCharaters;
        }

        /// <summary>
        /// Refuses to conclude an award that is already under confirmation; otherwise it marks the
        /// award as proceeding without an e-auction and concludes it.
        /// </summary>
        protected override System.Web.Mvc.ActionResult ConfirmAwardInternal(System.Web.Mvc.FormCollection frmData)
        {
            // A null UnderConfirmProcess counts as not under confirmation.
            if (this.Model.CurrentAward.Value.UnderConfirmProcess.GetValueOrDefault(false))
            {
                this.AddMessageToPanel(MessageType.Error, new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                {
                    ScreenCode = "BusinessLine.Tendering.AwardEdit.spnWarnigMessage3",
                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ViewControlText,
                    DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("This award is under confirm process. Please wait a few minutes until it is finished.")
                }.Value);

                // Returns before ProceedAwardNoEAuction is set, so a refused request leaves the
                // model unchanged.
                return new EmptyResult();
            }

            // Set before ConcludeAward is called, so the conclusion step sees the flag as true.
            this.Model.ProceedAwardNoEAuction.Value = true;

            ConcludeAward();

            return new EmptyResult();
        }
    }
}
