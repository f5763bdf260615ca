/*
 * Customizes a generated receipts widget controller. It styles the widget title, hides the "see
 * more" control when there are no receipts, and can reload the receipt list from the tendering
 * service. PrintAll queries the service with the model's PPI and buyer flag, replaces the model's
 * receipts only when results come back, then calls InitializeElements so the view is rebuilt. Two
 * label translators turn event and document type values into translation keys, with the raw value
 * as fallback, and the view link text joins a fixed sentence with the document reference.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
    public class WidgetReceiptsController : WidgetReceiptsControllerGenerated {
        protected const string WIDGET_TITLE_FORMAT_CSS = "img_format";
        protected const string WIDGET_TITLE_ICON_CSS = "img_receipt";
        
        public override void InitializeWidgetRepliesContainerReceiptsElement() {

            base.InitializeWidgetRepliesContainerReceiptsElement();
            this._divWidgetRepliesContainerSumReceipts.WidgetTitleCssClass = WIDGET_TITLE_FORMAT_CSS + " " + WIDGET_TITLE_ICON_CSS;
        }

        public override void OnAfterInitializeElements() {

            // The control is hidden both when receipts were never set and when the set holds zero
            // items.
            if (this.Model.Receipts.HasValue == false || (this.Model.Receipts.HasValue && (this.Model.Receipts.Value.Count() == 0))) {
                this._divWidgetRepliesContainerSumReceipts.SeeMore.IsVisible = new BooleanValueWrapper(false);
            }
        }

        public void PrintAll() {

            // Fetching happens only when fewer rows are loaded than the default page size. For
            // example, with a page size of 10 and 10 rows loaded, nothing is fetched or rebuilt.
            // When Receipts is null the method does nothing at all.
            if (this.Model.Receipts != null && this.Model.Receipts.ChildNodesCount < this.DEFAULT_GRID_PAGE_SIZE) {
                // The using block disposes the service client once the search and transform
                // finish.
                using (TenderingServiceClient tenderingClient = new TenderingServiceClient()) {
                    var receiptsSearchRequest = new GeneralReceiptSearchRequestMessage(this.CurrentUserContext);
                    receiptsSearchRequest.QueryParameters = new GeneralReceiptSearchQueryParametersDataContract();
                    receiptsSearchRequest.QueryParameters.PPI = this.Model.PPIUniqueIdentifier;
                    // Unwraps two value layers, so the model must already carry the buyer-side
                    // flag.
                    receiptsSearchRequest.QueryParameters.IsBuyer = this.Model.IsBuyerSide.Value.Value;

                    GeneralReceiptSearchResponseMessage receiptsReceived = tenderingClient.GeneralReceiptSearch(receiptsSearchRequest);
                    NodeBase<GeneralReceiptSearchQueryResultSetModelValueNode> newAuditLogModel = TenderingModelsAdapter.Transform(null, receiptsReceived.QueryResult);

                    // A null or empty result keeps the receipts already in the model rather than
                    // blanking the list.
                    if (newAuditLogModel != null && newAuditLogModel.Count() > 0) {
                        this.Model.Receipts.Value = newAuditLogModel;
                    }
                }
                // Runs even when no new receipts were stored, so the elements are rebuilt from
                // whatever the model holds.
                this.InitializeElements();
            }
        }

        protected override Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper GetEventTypeLabelTranslation(object arg0) {

            ReceiptEventValueNode eventValue = arg0 as ReceiptEventValueNode;

            // Any missing layer (wrong node type, no value, or an inner value without a value)
            // yields no translation.
            if (eventValue == null || eventValue.HasValue == false || eventValue.Value == null || eventValue.Value.HasValue == false) {
                return null;
            }

            // For a raw event value X the key is "CommonLibrary.Vortalreceiver.ReceiptEvent.X",
            // and X itself is shown when no translation exists.
            return new TranslatorValueWrapper() {
                ScreenCode = "CommonLibrary.Vortalreceiver.ReceiptEvent." + eventValue.Value.Value.ToString(),
                ScopeCode = SentenceTypeDataContract.WebControlLabel,
                DefaultValue = new StringValueWrapper(eventValue.Value.Value.ToString())
            };
        }

        protected override Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper GetDocumentTypeLabelTranslation(object arg0) {

            DocumentTypeValueNode documentType = arg0 as DocumentTypeValueNode;

            // Same layered checks as the event label, and a null result when any layer is missing.
            if (documentType == null || documentType.HasValue == false || documentType.Value == null || documentType.Value.HasValue == false) {
                return null;
            }

            return new TranslatorValueWrapper() {
                ScreenCode = "CommonLibrary.Vortalreceiver.DocumentType." + documentType.Value.Value.ToString(),
                ScopeCode = SentenceTypeDataContract.WebControlLabel,
                DefaultValue = new StringValueWrapper(documentType.Value.Value.ToString())
            };
        }

        public override MVCViewLink InitializeViewLinkElement(MVCViewElement parent, GeneralReceiptSearchQueryResultSetModelValueNode item, int rowIdxReceiptsList) {
            MVCViewLink lnkSeeReceipt = base.InitializeViewLinkElement(parent, item, rowIdxReceiptsList);

            // The format gives the "see receipt" sentence, a space, the item's document reference,
            // then a trailing space.
            lnkSeeReceipt.Text = new StringFormatValueWrapper {
                FormatString = new StringValueWrapper("{0} {1} "),
                Values = new CustomList<IValueWrapper<string>> { AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.SeeReceipt, item.Value.DocumentReference }
            };
            return lnkSeeReceipt;
        }
    }
}
