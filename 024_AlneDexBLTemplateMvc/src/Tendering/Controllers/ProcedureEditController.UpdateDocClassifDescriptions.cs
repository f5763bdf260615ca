/*
 * Refreshes the procedure's warranty document rows from the tendering and documents services,
 * resolves their classification descriptions with one batched support-data lookup, and re-renders
 * parts of the edit form after postbacks. RefreshWarrantyDocumentsInternal updates every node in
 * Model.WarrantyDocuments in place. It then passes them to UpdateDocClassifDescriptions and
 * renders the grid through RefreshWarrantyDocumentsGrid. The change handlers share one pattern:
 * they adjust dependent values on the shared Model, re-initialize the affected elements, write
 * those rows to an HTML writer and return an EmptyResult. Each Initialize call runs before its
 * element is written, so the markup reflects the updated model.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    #region Using Directives

    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Mvc;

    using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
    using AlneDex.Mvc.Community;
    using AlneDex.Mvc.Community.SupportData.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Services.Community.Contracts.SupportData;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    #endregion Using Directives

    /// <summary>
    /// Defines the <see cref="ProcedureEditController" />
    /// </summary>
    public partial class ProcedureEditController : ProcedureEditControllerGenerated, IMVCViewFlatTreeController
    {

        /// <summary>
        /// The UpdateDocClassifDescriptions
        /// </summary>
        /// <param name="nodes">The <see cref="List{WarrantyDocumentModelValueNode}"/></param>
        private void UpdateDocClassifDescriptions(List<WarrantyDocumentModelValueNode> nodes)
        {
            // Gathers each distinct classification identifier once, so a single request covers all
            // nodes. For example, nodes with identifiers A, A and B give the list [A, B].
            StringListDataRecord guids = new StringListDataRecord();
            foreach (WarrantyDocumentModelValueNode _currentWarranty in nodes)
            {
                if (_currentWarranty.HasValue && _currentWarranty.Value.DocClassificationUI != null && _currentWarranty.Value.DocClassificationUI.HasValue && !guids.Contains(_currentWarranty.Value.DocClassificationUI.Value))
                {
                    guids.Add(_currentWarranty.Value.DocClassificationUI.Value);
                }
            }

            // When no node has a classification, the support-data service is never called.
            if (guids.Count > 0)
            {
                using (SupportDataServiceClient service = new SupportDataServiceClient())
                {
                    // The language comes from the current user context, and all collected
                    // identifiers go in one request.
                    DocClassificationsByUniqueIDsRequestMessage _request =
                        new DocClassificationsByUniqueIDsRequestMessage(CurrentUserContext) { Language = CurrentUserContext.CurrentLanguage, UniqueIDs = guids };
                    DocClassificationsByUniqueIDsResponseMessage _response = service.DocClassificationsByUniqueIDs(_request);
                    // A null or empty result leaves every node's description as it was.
                    if (_response != null && _response.QueryResult != null && _response.QueryResult.Items != null && _response.QueryResult.Items.Count > 0)
                    {
                        foreach (WarrantyDocumentModelValueNode _currentWarranty in nodes)
                        {
                            if (_currentWarranty.HasValue && _currentWarranty.Value.DocClassificationUI != null &&
                                _currentWarranty.Value.DocClassificationUI.HasValue)
                            {
                                string _desc = null;

                                // Linear search per node, where the first returned item with a
                                // matching identifier wins.
                                foreach (DocClassificationsByUniqueIDsQueryResultSetDataContract _currentDocClassif in _response.QueryResult.Items)
                                {
                                    if (_currentWarranty.Value.DocClassificationUI.Value == _currentDocClassif.UniqueIdentifier)
                                    {
                                        _desc = _currentDocClassif.Description;
                                        break;
                                    }
                                }
                                // A node whose identifier is missing from the result keeps its
                                // previous description instead of being cleared.
                                if (_desc != null)
                                {
                                    _currentWarranty.Value.DocClassificationDesc.Value = _desc;
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// The RefreshWarrantyDocumentsInternal
        /// </summary>
        /// <returns>The <see cref="ActionResult"/></returns>
        protected override ActionResult RefreshWarrantyDocumentsInternal()
        {
            // Every node is added whether or not its service calls returned data. The later
            // description update therefore sees all rows.
            List<WarrantyDocumentModelValueNode> _updatedNodes = new List<WarrantyDocumentModelValueNode>();
            foreach (WarrantyDocumentModelValueNode _currentWarranty in Model.WarrantyDocuments.Value)
            {
                // Each row opens its own client for each service, so a grid of n rows makes 2n
                // service calls.
                using (TenderingServiceClient service = new TenderingServiceClient())
                {
                    // The row's Id must hold a value, since both wrappers are dereferenced without
                    // a check.
                    WarrantyDocumentGetByIdRequestMessage _request =
                        new WarrantyDocumentGetByIdRequestMessage(CurrentUserContext) { Id = _currentWarranty.Value.Id.Value.Value };

                    WarrantyDocumentGetByIdResponseMessage _response = service.WarrantyDocumentGetById(_request);

                    if (_response != null && _response.QueryResult != null)
                    {
                        // Builds a fresh model from the query result with no existing model passed
                        // in. Only its OriginalDocumentAux is kept.
                        WarrantyDocumentModel _updatedWarrantyDocument = TenderingModelsAdapter.Transform(null, _response.QueryResult);
                        _currentWarranty.Value.OriginalDocumentAux.Value = _updatedWarrantyDocument.OriginalDocumentAux.Value;
                        // These fields are read from the OriginalDocumentAux assigned just above,
                        // so they must come after that assignment.
                        _currentWarranty.Value.DocumentFileId.Value = _currentWarranty.Value.OriginalDocumentAux.Value.FileId.Value;
                        _currentWarranty.Value.DocumentName.Value = _currentWarranty.Value.OriginalDocumentAux.Value.Name.Value;
                        _currentWarranty.Value.DocumentDescription.Value = _currentWarranty.Value.OriginalDocumentAux.Value.Description.Value;
                        _currentWarranty.Value.DocClassificationUI.Value = _currentWarranty.Value.OriginalDocumentAux.Value.DocClassificationUI.Value;
                    }
                }
                // A second lookup, by DocumentId, can overwrite the description set from the
                // tendering data. This happens only when the response carries a signatures object
                // with ExistingEntities, whatever the description holds.
                using (DocumentsServiceClient service = new DocumentsServiceClient())
                {
                    DocumentGetByIdRequestMessage _request =
                        new DocumentGetByIdRequestMessage(CurrentUserContext) { Id = _currentWarranty.Value.DocumentId.Value.Value };

                    DocumentGetByIdResponseMessage _response = service.DocumentGetById(_request);

                    if (_response != null && _response.QueryResult != null && _response.QueryResult.Signatures != null &&
                        _response.QueryResult.Signatures.ExistingEntities != null)
                    {
                        _currentWarranty.Value.DocumentDescription.Value = _response.QueryResult.Description;
                    }
                }
                _updatedNodes.Add(_currentWarranty);
            }
            // Runs after the loop so classification descriptions are fetched once for all rows,
            // using the classification identifiers copied in the loop.
            UpdateDocClassifDescriptions(_updatedNodes);
            // The success message is added unconditionally, even when a service returned nothing
            // for some row.
            AddMessageToPanel(
                Fenlalio.CommonLibrary.Messages.MessageType.Success,
                TenderingMessages.RequestContractDocumentsOnDocumentsSavedSuccess.Value);
            return RefreshWarrantyDocumentsGrid();
        }

        /// <summary>
        /// The RefreshWarrantyDocumentsGrid
        /// </summary>
        /// <returns>The <see cref="ActionResult"/></returns>
        public ActionResult RefreshWarrantyDocumentsGrid()
        {
            // Re-initializes the grid from the current model so the rendered rows show the values
            // just refreshed.
            InitializeWarrantyDocumentsGridElement();
            using (System.Web.UI.HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _grdWarrantyDocumentsGrid.Render(writer);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// The OriginatedFromBuyerCatalogChangedInternal
        /// </summary>
        /// <param name="frmData">The <see cref="FormCollection"/></param>
        /// <returns>The <see cref="ActionResult"/></returns>
        protected override ActionResult OriginatedFromBuyerCatalogChangedInternal(FormCollection frmData)
        {
            // Both rows are rebuilt from the model before either is written, then written in the
            // same order.
            InitializeOriginBuyerCatalogSelectRowElement();
            InitializeRowAddFromBuyerCatalogElement();

            using (System.Web.UI.HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, _trOriginBuyerCatalogSelectRow);
                WriteRow(writer, _trRowAddFromBuyerCatalog);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// The InitializeHasDocumentsTypeClassP2GenElement
        /// </summary>
        public override void InitializeHasDocumentsTypeClassP2GenElement()
        {
            // The base initialization runs first. When there are no classification items, the
            // radio group is disabled and the request's values are cleared.
            base.InitializeHasDocumentsTypeClassP2GenElement();
            if (!Model.DocumentsTypeClassItems.HasValue || Model.DocumentsTypeClassItems.Value.ChildNodesCount == 0)
            {
                // The reset happens only while the group is still enabled. Once disabled, later
                // calls leave the model unchanged.
                if (_rdbgHasDocumentsTypeClassP2Gen.IsEnabled)
                {
                    Model.CurrentRequest.Value.HasDocumentsTypeClass.Value = false;
                    Model.CurrentRequest.Value.DocumentsTypeClass.Value = null;
                    _rdbgHasDocumentsTypeClassP2Gen.IsEnabled = false;
                }
            }
        }

        /// <summary>
        /// The HasDocumentsTypeClassChangedInternal
        /// </summary>
        /// <param name="frmData">The <see cref="FormCollection"/></param>
        /// <returns>The <see cref="ActionResult"/></returns>
        protected override ActionResult HasDocumentsTypeClassChangedInternal(FormCollection frmData)
        {
            // HasDocumentsTypeClass must hold a value here. A "no" answer drops any previously
            // chosen class so it is not kept with the request.
            if (!Model.CurrentRequest.Value.HasDocumentsTypeClass.Value.Value)
            {
                Model.CurrentRequest.Value.DocumentsTypeClass.Value = null;
            }

            // Both dependent rows are re-initialized after the model change, so they render with
            // the cleared or kept class.
            InitializeDocumentsTypeDocumentsTypeTableRow1Element();
            InitializeDocumentsTypeClassRowElement();

            using (System.Web.UI.HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, _fdsDocumentsTypeTblDocumentsTypeTableTrRow1);
                WriteRow(writer, _trDocumentsTypeClassRow);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// The ComplyWithMinimalPurchaseValueChangedInternal
        /// </summary>
        /// <returns>The <see cref="ActionResult"/></returns>
        protected override ActionResult ComplyWithMinimalPurchaseValueChangedInternal()
        {
            // Stores the posted answer on the request first. The next line reads it back and needs
            // it to be non-null.
            Model.CurrentRequest.Value.ComplyWithMinimalPurchaseFromSmallProducers.Value = ComplyWithMinimalPurchaseValueChangedValue;
            bool _isYes = Model.CurrentRequest.Value.ComplyWithMinimalPurchaseFromSmallProducers.Value.Value;
            if (!_isYes)
            {
                // Answering "no" resets the dependent question to null, leaving it unanswered
                // rather than keeping an old choice.
                Model.CurrentRequest.Value.HasItemsNotRelatedToTheArticle.Value = null;
            }
            // Rebuilds the dependent row from the updated model before writing it.
            InitializeHasItemsNotRelatedTableRowElement();

            using (System.Web.UI.HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, _trHasItemsNotRelatedTableRow);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// The InitializeOriginBuyerCatalogSelectButtonElement
        /// </summary>
        public override void InitializeOriginBuyerCatalogSelectButtonElement()
        {
            base.InitializeOriginBuyerCatalogSelectButtonElement();
            // Inserting at index 0 places an ajax PostForm postback first in the button's OnClick
            // list, ahead of any triggers added by the base initialization.
            _btnOriginBuyerCatalogSelectButton.OnClick.Insert(
                0,
                new MVCViewElementPostBackTrigger
                {
                    AreaName =
                        AreaName,
                    ControllerName = ControllerName,
                    ActionName = "PostForm",
                    UseAjax = true
                });
        }
    }
}
