/*
 * Runs a modal dialog where the user picks documents owned by the current company and attaches
 * them to the current objection decision. Searches call the documents service for a window of row
 * indexes, and the results stay in the model. The window grows as the grid pages beyond the rows
 * already fetched. On confirmation the selected ids are checked for availability, then copied from
 * the fetched company documents into the objection decision list without duplicates, and the
 * opener's refresh action is called.
 */
using System;
using System.Configuration;
using System.Linq;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Messages;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class AddCompanyDocumentSupportController : AddCompanyDocumentSupportControllerGenerated
    {
        /// <summary>
        /// Resets the selection on every load so earlier picks don't carry over, but creates the
        /// objection decision list only when it is missing, so documents already attached are kept.
        /// </summary>
        protected override ActionResult IndexInternal()
        {
            if (!this.Model.AddDocumentsFileSelection.HasValue)
                this.Model.AddDocumentsFileSelection.Value = new NodeBase<Int64ValueNode>();
            else
                this.Model.AddDocumentsFileSelection.Value.ClearChildNodes();

            if (!this.Model.CurrentObjectionDecisionDocuments.HasValue)
                this.Model.CurrentObjectionDecisionDocuments.Value = new NodeBase<DocumentModelValueNode>();

            return base.IndexInternal();
        }

        protected override ActionResult ConfirmAddDocumentsInternal()
        {
            if (this.CheckDocuments())
            {
                var supportDocuments = this.Model.AddDocumentsFileSelection.Value;
                foreach (var documentId in supportDocuments.ChildNodes)
                {
                    // Selected ids are matched only against documents already fetched into
                    // CompanyDocuments, and an id not found there is skipped; SingleOrDefault
                    // throws if two fetched documents share an id.
                    var documentToInsert = this.Model.CompanyDocuments.Value.ChildNodes.SingleOrDefault(o => o.Value.Id.Value.Value == documentId.Value.Value);
                    // The second lookup keeps a document that is already attached from being added
                    // twice.
                    if (documentToInsert != null && this.Model.CurrentObjectionDecisionDocuments.Value.ChildNodes.SingleOrDefault(o => o.Value.Id.Value.Value == documentToInsert.Value.Id.Value.Value) == null)
                        this.Model.CurrentObjectionDecisionDocuments.Value.AddChildNode(documentToInsert);
                }

                // Clears the selection before closing the modal and asking the Tendering AwardEdit
                // opener to run RefreshAttachments.
                this.Model.AddDocumentsFileSelection.Value.ClearChildNodes();
                return this.CloseModalAndCallOpenerAction("Tendering", "AwardEdit", "RefreshAttachments");
            }
            // On failed validation the message has already been added to the panel, and the dialog
            // stays open.
            return new EmptyResult();
        }

        protected override ActionResult SearchInternal()
        {
            // A new search runs PerformSearch(false), which resets the window to
            // 1..DefaultGridDatasourceSize and replaces the cached results, so the grid restarts
            // at page 0.
            this.Model.CompanyDocumentsInputText.Value = this.SearchInputText;
            this.PerformSearch(false);
            this.RefreshGridAddCompanyDocuments(0);
            return new EmptyResult();
        }

        protected override ActionResult GridAddCompanyDocumentsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            // Check if there are elements without cache
            if (endIdx > this.Model.CompanyDocuments.ChildNodesCount)
            {
                // Example: with DefaultGridDatasourceSize 100 and rows 1..100 cached, a request
                // ending at 120 sets start to 101 and end to max(120, 200) = 200, so rows 101..200
                // are fetched and appended.
                this.Model.CompanyDocumentsStartIndex.Value = this.Model.CompanyDocumentsEndIndex.Value + 1;
                var currentEndIndex = this.Model.CompanyDocumentsEndIndex.Value.Value;
                this.Model.CompanyDocumentsEndIndex.Value = Math.Max(endIdx, this.Model.CompanyDocumentsEndIndex.Value.Value + int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]));

                // Calls the service only when the window end actually moved past its previous
                // value.
                if (currentEndIndex < this.Model.CompanyDocumentsEndIndex.Value.Value)
                    this.PerformSearch(true);
            }

            this.RefreshGridAddCompanyDocuments(pageNumber);
            return new EmptyResult();
        }

        private bool CheckDocuments()
        {
            MessageType type = MessageType.Error;
            var message = CommonLibrarySentences.MessagesMessages.AddCompanyDocumentSupportConfirmSelectionValidation.Value;
            // An empty selection skips the service check and shows the confirm-selection
            // validation message as an Error.
            if (this.Model.AddDocumentsFileSelection.Value.ChildNodesCount > 0)
            {
                CustomListDataContract<long> supportIds = new CustomListDataContract<long>();
                foreach (var item in this.Model.AddDocumentsFileSelection.Value.ChildNodes)
                    supportIds.Add(item.Value.Value);

                // DocHelper sets type and message through the out parameters; when it returns
                // false, those values are what the panel shows.
                if (DocHelper.DocumentsAvailableWithMessage(supportIds, out type, out message, false, false))
                    return true;
            }

            this.AddMessageToPanel(type, message);
            return false;
        }

        private void RefreshGridAddCompanyDocuments(int pageNumber)
        {
            this.UpdateCurrentContextUrl();
            this.Model.CompanyDocumentsPageNumber.Value = pageNumber;
            this.InitializeGridAddCompanyDocumentsElement();
            // Must run after the grid element is initialized, because it writes into that
            // element's paginator.
            this.SetGridState();
            _grdGridAddCompanyDocuments.Render(CreateHtmlTextWriter());
        }

        private void SetGridState()
        {
            if (this.Model.CompanyDocumentsPageNumber.HasValue && _grdGridAddCompanyDocuments.ActivePaginator != null)
            {
                _grdGridAddCompanyDocuments.ActivePaginator.CurrentPage = this.Model.CompanyDocumentsPageNumber.Value.Value;
                // The page size is read from configuration on every refresh, and int.Parse throws
                // if the setting is missing or not numeric.
                _grdGridAddCompanyDocuments.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }

        private void PerformSearch(bool maintainPreviousValues)
        {
            using (var client = new DocumentsServiceClient())
            {
                // Each bound is reset when it is unset or when previous values are not kept, so
                // paging continues from stored bounds only.
                if (!this.Model.CompanyDocumentsStartIndex.Value.HasValue || !maintainPreviousValues)
                    this.Model.CompanyDocumentsStartIndex.Value = 1;
                if (!this.Model.CompanyDocumentsEndIndex.Value.HasValue || !maintainPreviousValues)
                    this.Model.CompanyDocumentsEndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);

                SearchDocumentsRequestMessage searchDocumentsRequestMessage = new SearchDocumentsRequestMessage(this.CurrentUserContext)
                {
                    QueryParameters = new SearchDocumentsQueryParametersDataContract()
                    {
                        SearchString = this.Model.CompanyDocumentsInputText.HasValue ? "%" + this.Model.CompanyDocumentsInputText.Value + "%" : null,
                        OwnerCode = this.CurrentUserContext.CurrentCompanyCode,
                        OwnerType = "Company",
                        StartIdx = this.Model.CompanyDocumentsStartIndex.Value,
                        EndIdx = this.Model.CompanyDocumentsEndIndex.Value
                    }
                };

                var serviceResponse = client.SearchDocuments(searchDocumentsRequestMessage);

                // When paging, Transform gets the existing collection to fill; otherwise it gets
                // null, and its result replaces the collection.
                if (maintainPreviousValues)
                    DocumentsModelsAdapter.Transform(this.Model.CompanyDocuments.Value, serviceResponse.QueryResult);
                else
                    this.Model.CompanyDocuments.Value = DocumentsModelsAdapter.Transform(null, serviceResponse.QueryResult);
            }
        }
    }
}
