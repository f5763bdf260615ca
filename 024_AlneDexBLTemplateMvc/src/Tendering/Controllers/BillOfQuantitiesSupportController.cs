/*
 * Drives a modal view that shows one supplier reply of an award's bill of quantities as a paged
 * flat tree. In that view rows are selected line by line or as a whole reply, and the chosen lines
 * are moved into a basket. InitializeBillOfQuantitiesMapElement builds the tree lazily and caches
 * it in the model under BoQ_FLAT_TREE_DATA_KEY; full-reply selection changes and the basket
 * actions remove that entry and call the initializer again, so the tree is rebuilt from the
 * updated model. Each change goes to the tendering service first, and then the model's full
 * selections, current supplier items or basket ids are updated. The resulting HTML and small
 * script fragments are written straight to the response through CreateHtmlTextWriter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Controllers;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Award;
using AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Award.BoQRowModels;
using AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Award.RowCreatorManagers;
using AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Award.RowCreators;
using AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Award.SupplierPricesCellCreators;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Enumerations;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Services.Community.Contracts.Companies;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Controller for cost map elements.
    /// </summary>
    public class BillOfQuantitiesSupportController : BillOfQuantitiesSupportControllerGenerated, IMVCViewFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
    {
        #region Constants

        /// <summary>
        /// Key of the bill of quantities tree in the model's element data.
        /// InitializeBillOfQuantitiesMapElement builds a new tree only while no entry exists under
        /// this key, so the other methods remove the entry to force a rebuild on the next
        /// initialization.
        /// </summary>
        public const string BoQ_FLAT_TREE_DATA_KEY = "BILL_OF_QUANTITIES";

        /// <summary>
        /// Key of the basket tree in element data. ClearBasketSection resets the local basket ids
        /// and writes its client scripts only when an entry exists under this key.
        /// </summary>
        public const string BASKET_FLAT_TREE_DATA_KEY = "BASKET";

        public const string MANUAL = "Manual";

        public const int AWARD_INFINITESCROLL_PAGE_SIZE = 30;

        #endregion Constants

        #region Fields

        /// <summary>
        /// The tree data
        /// </summary>
        [NonSerialized]
        private MVCViewFlatTreeData _mapTreeData = null;
            
        #endregion Fields

        #region Properties

        /// <summary>
        /// Gets or sets the map tree data.
        /// </summary>
        /// <value>
        /// The map tree data.
        /// </value>
        public MVCViewFlatTreeData MapTreeData
        {
            // The cast result is kept in the field on the first read that finds an entry. While no
            // tree is stored under the key, each read tries the lookup again and returns null.
            get
            {
                if (this._mapTreeData == null && this.Model.HasElementData(BoQ_FLAT_TREE_DATA_KEY))
                {
                    // The cast expects a MVCViewFlatTreeData under the key, which is the type
                    // InitializeBillOfQuantitiesMapElement stores there.
                    this._mapTreeData = (MVCViewFlatTreeData)this.GetElementData(BoQ_FLAT_TREE_DATA_KEY);
                }
                return this._mapTreeData;
            }
            set
            {
                this._mapTreeData = value;
            }
        }

        #endregion Properties

        #region Controller Methods

        /// <summary>
        /// Initializes the close general element.
        /// </summary>
        public override void InitializeCloseGenElement()
        {
            // The base initialization runs first, so the close button exists before its caption is
            // replaced below.
            base.InitializeCloseGenElement();

            // The caption changes only when the read-only wrapper exists, holds a value, and that
            // value is true. A null wrapper, a missing value or false keeps the base caption.
            if (this.Model.ForceReadOnlyMode != null)
            {
                if (this.Model.ForceReadOnlyMode.Value.HasValue && this.Model.ForceReadOnlyMode.Value.Value)
                {
                    // Uses the configured message text when it has one, and otherwise falls back
                    // to the message's default value.
                    _btnCloseGen.Text = new StringValueWrapper(TenderingMessages.Modal_Close_Link_Text.HasValue ? TenderingMessages.Modal_Close_Link_Text.Value : TenderingMessages.Modal_Close_Link_Text.DefaultValue.Value);
                }
            }
        }

        /// <summary>
        /// Initialize the controller elements.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
        }

        /// <summary>
        /// Initializes the Map actions element.
        /// </summary>
        public override void InitializeMapActionsElement()
        {
            // The base initialization creates the div before its visibility is recalculated here.
            base.InitializeMapActionsElement();

            MVCViewDiv divMapActions = _divMapActions;
            // Every part of this must hold for the div to show. The award is Rejected, or it is
            // Finished while AvoidRankingValidation4PreliminaryReport is true. The map tree
            // element exists and its visibility is explicitly true. The model does not report
            // read-only map mode. For example, a Finished award with that flag false keeps the div
            // hidden whatever the tree state.
            divMapActions.IsVisible = new BooleanValueWrapper(
                ((this.Model.CurrentAward.Value.BaseState.Value == AlneDex.Services.Marketplace.Contracts.Tendering.AwardStateDataContract.Rejected
                || (this.Model.AvoidRankingValidation4PreliminaryReport.Value.Value
                    && this.Model.CurrentAward.Value.BaseState.Value == AlneDex.Services.Marketplace.Contracts.Tendering.AwardStateDataContract.Finished))
                        && _fltBillOfQuantitiesMap != null && _fltBillOfQuantitiesMap.IsVisible.HasValue
                        && _fltBillOfQuantitiesMap.IsVisible.Value.Value
                            && !this.Model.CheckBillOfQuantitiesMapReadOnlyMode()));
        }

        /// <summary>
        ///  Initializes the bill of quantities element.
        /// </summary>
        public override void InitializeBillOfQuantitiesElement()
        {
            base.InitializeBillOfQuantitiesElement();
        }

        /// <summary>
        /// Initializes the bill of quantities map element.
        /// </summary>
        public override void InitializeBillOfQuantitiesMapElement()
        {
            // The base initialization runs first; the tree data and the data key are set up after
            // it.
            base.InitializeBillOfQuantitiesMapElement();

            // A tree is built only when none is cached and both an analysis and the current
            // supplier items are loaded. Otherwise any cached tree is kept as it is, and only the
            // data key below is assigned.
            if (!this.Model.HasElementData(BoQ_FLAT_TREE_DATA_KEY)
                    && this.Model.CurrentAnalysis.HasValue
                        && this.Model.CurrentSupplierItemsBySupplier.HasValue)
            {
                MVCViewFlatTreeData treeData = new MVCViewFlatTreeData();
                // Paging is switched on in load-more style. The infinite-scroll and show-more
                // handlers in this class come back through this initializer.
                treeData.UsePaging = BooleanValueWrapper.TRUE;
                treeData.PagingType = FlatTreePagingType.LoadMore;
                // The row creator manager is kept on the tree, so later pages and expansions
                // create rows through the same manager.
                treeData.RowCreatorManager = AwardBoQRowCreatorManager.Instance;

                AwardBoQRowCreatorManager awardBoqRowCreatorManager = AwardBoQRowCreatorManager.Instance;
                // The read-only flag is set on the manager before any row creator is made from it.
                // A null wrapper or a wrapper without a value counts as false.
                awardBoqRowCreatorManager.forceReadOnlyMode = (this.Model.ForceReadOnlyMode == null || !this.Model.ForceReadOnlyMode.Value.HasValue) ? false : this.Model.ForceReadOnlyMode.Value.Value;

                // Only root nodes are turned into rows here; the numeric argument is passed
                // through as given. A null or empty list still leaves a cached tree with no rows,
                // but with its price columns.
                List<IMVCViewFlatTreeNode> boqItems =
                    AwardBoQRowModel.GetAwardRootBoQItems(32, this.Model);
                if (boqItems != null && boqItems.Count > 0)
                {
                    foreach (IMVCViewFlatTreeNode boqItem in boqItems)
                    {
                        // Each root node gets its own row creator from the manager, with no parent
                        // node. Rows are added in the order the list returns them.
                        IMVCViewFlatTreeRowCreator rowCreator = (IMVCViewFlatTreeRowCreator)treeData.RowCreatorManager.CreateRowCreator(boqItem, null, this.Model);
                        treeData.AddItem(rowCreator);
                    }
                }

                // The supplier price columns are attached before the tree is cached, so every
                // later read of the cache already carries them.
                this.InitializeBillOfQuantitiesExtraColumns(treeData);

                // Once the tree is stored under the key, later calls skip the build until some
                // action removes the entry.
                this.Model.AddElementData(BoQ_FLAT_TREE_DATA_KEY, treeData);
            }

            // The element is pointed at the key on every call, even when no tree was built.
            // Rendering then looks up whatever is cached under that name.
            _fltBillOfQuantitiesMap.DataKey = BoQ_FLAT_TREE_DATA_KEY; 
        }

        /// <summary>
        /// Initializes the extra basket columns for the 
        /// memory Data instance.
        /// </summary>
        /// <param name="treeData">The tree data.</param>
        private void InitializeBasketExtraColumns(MVCViewFlatTreeData treeData)
        {
            AwardBoQSupplierPricesCellCreator pricesContextCell = new AwardBoQSupplierPricesCellCreator
            {
                SupplierColumnData = this.Model.CurrentSupplierItemsBySupplier,
                BusinessItemConfigName = this.Model.BusinessItemConfigName.Value,
                AcceptComposedResult = this.Model.AcceptComposedResult,
                IntermediumDecimalPlaces = this.Model.IntermediumDecimalPlaces,
                TotalDecimalPlaces = this.Model.TotalsDecimalPlaces,
                ForceViewMode = (this.Model.ForceReadOnlyMode == null || !this.Model.ForceReadOnlyMode.Value.HasValue) ? false : this.Model.ForceReadOnlyMode.Value.Value
            };

            treeData.AddContextCell(pricesContextCell);
        }

        /// <summary>
        /// Initializes the extra bill of quantities columns for the 
        /// memory Data instance.
        /// </summary>
        /// <param name="treeData">The tree data.</param>
        private void InitializeBillOfQuantitiesExtraColumns(MVCViewFlatTreeData treeData)
        {
            // A single context cell supplies the supplier price columns for all rows. It carries
            // the current supplier's items, the decimal-place settings, the composed-result and
            // reply price-edit options, the forced view mode, and whether that supplier reply has
            // a full selection. Reading OwnerCode and SourceUniqueIdentifier requires
            // CurrentSupplierItemsBySupplier to hold a value, which the only caller checks before
            // building.
            AwardBoQSupplierPricesCellCreator pricesContextCell = new AwardBoQSupplierPricesCellCreator
            {
                SupplierColumnData = this.Model.CurrentSupplierItemsBySupplier,
                BusinessItemConfigName = this.Model.BusinessItemConfigName.Value,
                AcceptComposedResult = this.Model.AcceptComposedResult,
                IntermediumDecimalPlaces = this.Model.IntermediumDecimalPlaces,
                TotalDecimalPlaces = this.Model.TotalsDecimalPlaces,
                HasFullItem = this.Model.HasSupplierFullSelectionItem(this.Model.CurrentSupplierItemsBySupplier.Value.OwnerCode.Value, this.Model.CurrentSupplierItemsBySupplier.Value.SourceUniqueIdentifier.Value),
                ReplyPriceEdit = this.Model.ReplyPriceEdit,
                ForceViewMode = (this.Model.ForceReadOnlyMode == null || !this.Model.ForceReadOnlyMode.Value.HasValue) ? false : this.Model.ForceReadOnlyMode.Value.Value
            };

            // The cell is registered on the tree data as a context cell rather than as a row.
            treeData.AddContextCell(pricesContextCell);
        }

        /// <summary>
        /// Gets the next row identifier of the infinite scroll.
        /// </summary>
        /// <returns>
        /// The Key of the fisrt row of the scroll.
        /// </returns>
        string IMVCViewFlatTreeInfiniteScrollComponent.GetNextBaseRowIdentifier()
        {
            return null;
        }
        /// <summary>
        /// Event raised when scroll is required by the fltInfiniteScroll component.
        /// </summary>
        /// <param name="eventKey">The event key.</param>
        /// <param name="dataKey">The data key.</param>
        public override void OnMVCViewFlatTreeInfiniteScrollEventRaised(string eventKey, string dataKey, string contextKey)
        {
            // The base handler deals with the scroll request first. The map initializer then
            // rebuilds the tree only if no entry is cached; otherwise it just reassigns the data
            // key.
            base.OnMVCViewFlatTreeInfiniteScrollEventRaised(eventKey, dataKey, contextKey);
            this.InitializeBillOfQuantitiesMapElement();
        }

        /// <summary>
        /// Event raised when button show more data is required by the fltInfiniteScroll component.
        /// </summary>
        /// <param name="eventKey">The event key.</param>
        /// <param name="dataKey">The data key.</param>
        public override void OnMVCViewFlatTreeInfiniteScrollShowMoreRaised(string eventKey, string dataKey, string contextKey)
        {
            // Same order as the scroll handler: base handling first, then the initializer, which
            // only builds when the cache entry is missing.
            base.OnMVCViewFlatTreeInfiniteScrollShowMoreRaised(eventKey, dataKey, contextKey);
            this.InitializeBillOfQuantitiesMapElement();
        }

        /// <summary>
        /// Refresh task line, with proper replies data backing up;
        /// </summary>
        /// <param name="rowCreator">The row creator.</param>
        private void RefreshAwardModelReference(IMVCViewFlatTreeRowCreator rowCreator)
        {
            // There are two kinds of creator. Award rows and award line rows each receive the
            // current model through their own UpdateReferences. Any other creator type, and a null
            // creator (both casts then yield null), is left untouched.
            IAwardRowCreator awardCreator = rowCreator as IAwardRowCreator;
            if (awardCreator != null)
                awardCreator.UpdateReferences(this.Model);
            else
            {
                IAwardLineRowCreator awardLineCreator = rowCreator as IAwardLineRowCreator;
                if (awardLineCreator != null)
                    awardLineCreator.UpdateReferences(this.Model);
            }
        }

        /// <summary>
        /// Defines the actions to be taken when the user changes a page on a paginator.
        /// </summary>
        /// <param name="rowData">The row data.</param>
        /// <param name="contextKey">The context key of the controller instance ( i.e. the current viewkey )</param>
        public ActionResult OnPageChanged(MVCViewFlatTreeRowData rowData, string contextKey)
        {
            // The row's creator is bound to this controller's model before the page change is
            // handled. The response carries no content.
            this.RefreshAwardModelReference(rowData.RowCreator);
            return new EmptyResult();
        }

        /// <summary>
        /// Configures the tree paging data.
        /// </summary>
        /// <param name="treeData">The tree data.</param>
        public void ConfigureTreePagingData(MVCViewFlatTreeData treeData)
        {
        }

        /// <summary>
        /// Adds the tree paging data.
        /// </summary>
        /// <param name="treeData">The tree data.</param>
        public void AddTreePagingData(MVCViewFlatTreeData treeData)
        {
        }

        /// <summary>
        /// Defines the actions to be taken before a row is expanded.
        /// </summary>
        /// <param name="rowData">The row data.</param>
        /// <param name="contextKey">The context key of the controller instance ( i.e. the current viewkey )</param>
        public void OnBeforeExpand(MVCViewFlatTreeRowData rowData, string contextKey)
        {
            // As with page changes, the creator of the row being expanded is bound to the current
            // model before the expansion proceeds.
            this.RefreshAwardModelReference(rowData.RowCreator);
        }

        /// <summary>
        /// Called when [before expand all].
        /// </summary>
        /// <param name="contextKey">The context key.</param>
        public void OnBeforeExpandAll(string contextKey)
        {
        }

        /// <summary>
        /// Defines the actions to be taken when the user expands or collapses a row.
        /// </summary>
        /// <param name="rowData">The row data.</param>
        /// <param name="contextKey">The context key of the controller instance ( i.e. the current viewkey )</param>
        public ActionResult OnExpandChanged(MVCViewFlatTreeRowData rowData, string contextKey)
        {
            return new EmptyResult();
        }

        /// <summary>
        /// Defines the actions to be taken when the user changes the check value of a row
        /// </summary>
        /// <param name="rowData">The current row data.</param>
        public ActionResult OnCheckChanged(MVCViewFlatTreeRowData rowData, string contextKey)
        {
            return new EmptyResult();
        }

        /// <summary>
        /// Controller main action. May invoke other controller methods to handle
        /// initialization, view elements validation and logic, according to the settings.
        /// </summary>
        /// <returns>Returns a redirect or successful view result depending on
        /// the user actions and controller state</returns>
        protected override ActionResult IndexInternal()
        {
            // Any tree already cached is dropped first, so the map is built again from the
            // parameters of this index call.
            if (this.Model.HasElementData(BoQ_FLAT_TREE_DATA_KEY))
                this.RemoveElementData(BoQ_FLAT_TREE_DATA_KEY);

            // Reply and lot data are loaded only when a reply identifier is passed. Without one,
            // the model keeps the analysis and supplier items it already has.
            if (!string.IsNullOrEmpty(this.IndexReplyUniqueIdentifier))
                this.LoadPartialAwardValue(this.IndexLotIdentifier, this.IndexReplyUniqueIdentifier);

            // A missing read-only parameter is stored as false.
            this.Model.ForceReadOnlyMode.Value = this.IndexForceReadOnlyMode.HasValue && this.IndexForceReadOnlyMode.HasValue ? this.IndexForceReadOnlyMode.Value : false;

            // The contract identifier and lot id are kept on the model because
            // ConfirmBasketItemsInternal hands them to the opener action.
            this.Model.CurrentContractUniqueIdentifier.Value = this.IndexContractUniqueIdentifier;
            this.Model.LotId = this.IndexLotId;

            // The base index runs last, after the model has been filled from the request
            // parameters.
            return base.IndexInternal();
        }

        /// <summary>
        /// Action to confirm inclusion in the basket
        /// </summary>
        /// <param name="frmData">The FRM data.</param>
        /// <returns></returns>
        protected override ActionResult ConfirmBasketItemsInternal(FormCollection frmData)
        {
            bool result = false;
            // AddItemsToBasket puts a validation message on the panel on each path that returns
            // false. This action then ends with an empty result, and the modal stays open.
            result = this.AddItemsToBasket(this.ConfirmBasketItemsBillOfQuantitiesValuesJSONString);

            if (!result)
            {
                return new EmptyResult();
            }

            // The contract identifier and lot id stored by IndexInternal go to the opener as
            // custom parameters.
            Dictionary<string, object> customParameters = new Dictionary<string, object>
            {
                {   "ContractUniqueIdentifier",
                    this.Model.CurrentContractUniqueIdentifier.Value },
                {   "LotId",
                    this.Model.LotId}
            };

            // Closes the modal and calls ConfirmBasketItems on the opener's Tendering AwardEdit
            // controller, keyed by this model's key.
            return this.CloseModalAndCallOpenerAction("Tendering", "AwardEdit", "ConfirmBasketItems", this.Model.ModelKey.Value, customParameters, false);
        }

        /// <summary>
        /// Discard basket items in internal
        /// </summary>
        /// <returns></returns>
        protected override ActionResult DiscardBasketItemsInternal()
        {
            RemoveBillOfQuantitiesAwardItemsResponseMessage response = null;
            // The source identifier is read once, before the service call, so the same value is
            // sent in the request and later used to find the local full-selection entry.
            string sourceIdentifier = this.Model.CurrentSupplierItemsBySupplier.Value.SourceUniqueIdentifier.Value;

            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                RemoveBillOfQuantitiesAwardItemsRequestMessage request = new RemoveBillOfQuantitiesAwardItemsRequestMessage(this.CurrentUserContext);
                request.AwardId = this.Model.CurrentAward.Value.Id.Value.Value;
                request.ComparativeAnalysisId = this.Model.CurrentAnalysis.Value.Id.Value.Value;
                request.LotIdentifier = this.Model.SelectedLotIdentifier.Value;
                request.SourceIdentifier = sourceIdentifier;
                request.SupplierCode = this.Model.CurrentSupplierItemsBySupplier.Value.OwnerCode.Value;
                // Only the selected award items are removed on the service; the report and the
                // contract are explicitly kept.
                request.RemoveReportAndContract = false;

                response = client.RemoveBillOfQuantitiesAwardItems(request);
            }

            // The local full selection is pruned only when the service call succeeded and at least
            // one full-selection node exists. The first entry that matches both the supplier code
            // and the source identifier is removed.
            if (response != null && response.Success
                    && this.Model.SuppliersFullSelection.HasValue && this.Model.SuppliersFullSelection.Value.ChildNodesCount > 0)
            {
                AlneDex.Mvc.Marketplace.Tendering.Models.ComparativeAnalysisItemModelValueNode fullItem = this.Model.SuppliersFullSelection.Value.FirstOrDefault(fs => fs.Value.SupplierCode.Value.Equals(this.Model.CurrentSupplierItemsBySupplier.Value.OwnerCode.Value) &&  fs.Value.SourceIdentifier.Value.Equals(sourceIdentifier));
                if (fullItem != null)
                {
                    this.Model.SuppliersFullSelection.Value.RemoveChildNode(fullItem);
                }
            }

            // The cached tree is dropped, so the initialization below builds it again without the
            // discarded items.
            if (this.Model.HasElementData(BoQ_FLAT_TREE_DATA_KEY))
                this.Model.RemoveElementData(BoQ_FLAT_TREE_DATA_KEY);

            // Clears the basket with the success message and re-enables the actions div. A null
            // source identifier means no second removal is sent to the service.
            this.ClearBasketSection(TenderingMessages.AwardEditDiscardBasketItemsSuccess.Value, true, null);

            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                // The tree is rebuilt, because the cache was removed above, and written to the
                // response together with the recalculated actions div.
                this.InitializeBillOfQuantitiesMapElement();
                this._fltBillOfQuantitiesMap.Render(writer);

                this.InitializeMapActionsElement();
                this._divMapActions.Render(writer);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Select item from bill of quantities line selection.
        /// </summary>
        /// <returns></returns>
        protected override ActionResult SelectItemInternal()
        {
            // Pending price edits arrive as JSON view models. They are saved before the selection
            // change is handled, and a script then tells the client to clear its pending view
            // models.
            CustomList<BillOfQuantitiesLineValuesViewModel> vms = !string.IsNullOrEmpty(this.SelectItemViewModelsDataJSONString) ? this.GetViewModels<BillOfQuantitiesLineValuesViewModel>(this.SelectItemViewModelsDataJSONString, typeof(BillOfQuantitiesLineValuesViewModel)) : null;
            if (vms != null && vms.Count > 0)
            {
                AwardHelper.SaveBusinessItemLineValuesFromViewModel(vms, this.Model.CurrentAnalysis.Value.PPI.Value, this.CurrentUserContext);
                using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
                {
                    writer.Write("<script> clearViewModels(); </script>");
                }
            }

            // A selection change needs the select flag, the source identifier and the supplier
            // code. Without any of them, only the price edits above are processed.
            if (this.SelectItemSelect != null && !string.IsNullOrEmpty(this.SelectItemSourceIdentifier) && !string.IsNullOrEmpty(this.SelectItemSupplierCode))
            {
                // Adding a single line needs both a line id and a line identifier; otherwise the
                // whole reply is added. Removing a single line needs only the line id; without it
                // the whole reply is removed and the grid is rendered again. For example, a
                // request with select true and a line id but no line identifier falls through to
                // AddFullSelectionItem.
                if (this.SelectItemSelect.Value)
                {
                    if (this.SelectItemLineId.HasValue && !string.IsNullOrEmpty(this.SelectItemLineIdentifier))
                    {
                        this.AddLineSelectionItem(this.SelectItemSourceIdentifier, this.SelectItemSupplierCode, this.SelectItemLineId, this.SelectItemLineIdentifier, this.SelectItemLot, true);
                    }
                    else
                    {
                        this.AddFullSelectionItem(this.SelectItemSourceIdentifier, this.SelectItemSupplierCode, this.SelectItemLot);
                    }
                }
                else
                {
                    if (this.SelectItemLineId.HasValue)
                    {
                        this.RemoveLineSelectionItem(this.SelectItemSourceIdentifier, this.SelectItemSupplierCode, this.SelectItemLineId, this.SelectItemLot);
                    }
                    else
                    {
                        this.RemoveFullSelectionItem(this.SelectItemSourceIdentifier, this.SelectItemSupplierCode, this.SelectItemLot, true);
                    }
                }
            }

            return new EmptyResult();
        }

        #endregion Controller Methods

        #region Private Methods

        /// <summary>
        /// Loads the partial award value and rebuild map.
        /// </summary>
        /// <param name="lotIdentifier">The lot identifier.</param>
        /// <param name="replyUniqueIdentifier">The reply unique identifier.</param>
        private void LoadPartialAwardValue(string lotIdentifier, string replyUniqueIdentifier)
        {
            // An empty reply identifier leaves the model unchanged.
            if (string.IsNullOrEmpty(replyUniqueIdentifier))
                return;

            //save the selected reply uid of the current analysis - may be null for create
            //(i.e. a new award item may be created)
            string lastSelectedReply = null;
            // An empty current value leaves lastSelectedReply null, and LoadWithoutLots treats
            // that as having no previous reply.
            if (!string.IsNullOrEmpty(this.Model.SelectedReplyUniqueIdentifier.Value))
                lastSelectedReply = this.Model.SelectedReplyUniqueIdentifier.Value;

            //save selected reply uid on model, to lookup supplier items data
            this.Model.SelectedReplyUniqueIdentifier.Value = replyUniqueIdentifier;

            // The lot path is taken only when HasLots exists, holds a value, is true, and a lot
            // identifier was passed. Anything else, including a lotted tender called without a lot
            // identifier, takes the non-lot path.
            if (this.Model.HasLots != null && this.Model.HasLots.Value.HasValue
                && this.Model.HasLots.Value.Value && !string.IsNullOrEmpty(lotIdentifier))
            {
                this.LoadWithLots(lotIdentifier);
            }
            else
            {
                this.LoadWithoutLots(replyUniqueIdentifier, lastSelectedReply);
            }

            //refresh map
            this.RefreshBillOfQuantitiesMap(true, false);
        }

        /// <summary>
        /// Lot scenario rebuild load
        /// </summary>
        /// <param name="lotIdentifier">
        /// The Lot Identifier
        /// </param>
        private void LoadWithLots(string lotIdentifier)
        {
            //save the selected lot identifier
            this.Model.SelectedLotIdentifier.Value = lotIdentifier;

            //search analysis and child items
            if (!string.IsNullOrEmpty(this.Model.SelectedLotIdentifier.Value))
            {
                // One service call returns the comparative analysis, the supplier items and the
                // full selections for this award and lot. The model's copies are replaced with the
                // transformed results.
                using (TenderingServiceClient client = new TenderingServiceClient())
                {
                    GetComparativeAnalysisForAwardLotIdentifierRequestMessage request = new GetComparativeAnalysisForAwardLotIdentifierRequestMessage(this.CurrentUserContext);
                    request.AwardId = this.Model.CurrentAward.Value.Id.Value.Value;
                    request.AwardLotIdentifier = this.Model.SelectedLotIdentifier.Value;

                    GetComparativeAnalysisForAwardLotIdentifierResponseMessage response =
                        client.GetComparativeAnalysisForAwardLotIdentifier(request);

                    //rebuild analysis
                    this.Model.CurrentAnalysis.Value = TenderingModelsAdapter
                        .Transform((ComparativeAnalysisModel)null, response.ComparativeAnalysis);

                    //rebuild available and selected supplier items
                    this.Model.AvailableSupplierItemsBySupplier.Value = new NodeBase<BusinessItemLineByOwnerModelValueNode>();
                    this.Model.AvailableSupplierItemsBySupplier.Value =
                        TenderingSupportModelsAdapter.Transform((NodeBase<BusinessItemLineByOwnerModelValueNode>)null, response.SupplierItems);

                    // The full selections are replaced as a whole, so local entries that are not
                    // in the service response are dropped.
                    this.Model.SuppliersFullSelection.Value = 
                        TenderingModelsAdapter.Transform((NodeBase<ComparativeAnalysisItemModelValueNode>)null, response.SuppliersFullSelection);

                    //rebuild filtered replies
                    this.Model.FilteredReplies.Value = new NodeBase<KeyValuePairModelValueNode>();
                    // FilteredReplies is rebuilt from scratch. A reply is kept when
                    // AvailableReplies has an entry for a supplier item group, and either no
                    // qualification item exists for this lot and reply or that item's result is
                    // enabled.
                    if (this.Model.AvailableSupplierItemsBySupplier != null)
                    {
                        foreach (BusinessItemLineByOwnerModelValueNode supplierItems in this.Model.AvailableSupplierItemsBySupplier.Value)
                        {
                            // Replies are matched by comparing the reply key with the group's
                            // source unique identifier. Groups without a matching reply add
                            // nothing.
                            KeyValuePairModelValueNode valueNode = this.Model.AvailableReplies.Value.FirstOrDefault(kvPair => kvPair.Value.Key.Value == supplierItems.Value.SourceUniqueIdentifier.Value);
                            if (valueNode != null)
                            {
                                // The qualification item must match both the selected lot and the
                                // reply identifier. The first match decides the outcome.
                                GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModelValueNode qualificationItem =
                                    this.Model.AwardQualificationItems.Value.FirstOrDefault(qualifItem => 
                                            qualifItem.Value.LotUniqueIdentifier.Value == this.Model.SelectedLotIdentifier.Value && 
                                            qualifItem.Value.ReplyAnalysisUniqueIdentifier.Value == valueNode.Value.Key.Value);

                                // A missing qualification item counts as allowed, so replies that
                                // were never qualified still appear.
                                if (qualificationItem == null || qualificationItem.Value.Result.IsEnabled)
                                {
                                    // A new node is created around the reply's value instead of
                                    // reusing the AvailableReplies node.
                                    this.Model.FilteredReplies.Value.AddChildNode(new KeyValuePairModelValueNode(valueNode.Value));
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                this.Model.CurrentAnalysis.Value = null;
                this.Model.AvailableSupplierItemsBySupplier.Value = null;
                this.Model.FilteredReplies.Value = new NodeBase<KeyValuePairModelValueNode>();
            }
        }

        /// <summary>
        /// Rebuild load information for the non lot scenario
        /// </summary>
        /// <param name="replyUniqueIdentifier">The reply Unique Identifier</param>
        private void LoadWithoutLots(string replyUniqueIdentifier, string lastSelectedReply)
        {
            bool itemStillisSelected = false;

            // Selections are changed only when the award is explicitly marked as not created from
            // the comparative map. A missing flag or a true flag leaves everything as it is.
            if (this.Model.CurrentAward.Value.CreatedFromComparativeMap != null
                && this.Model.CurrentAward.Value.CreatedFromComparativeMap.HasValue
                && this.Model.CurrentAward.Value.CreatedFromComparativeMap.Value == false)
            {
                //reload selected lines items only if basket has items, otherwise
                //no point in searching for available php items
                if (!string.IsNullOrEmpty(lastSelectedReply))
                {
                    itemStillisSelected = false;

                    // Finds the supplier item group of the previously selected reply, if it is
                    // still available, so that its full selection can be undone below.
                    BusinessItemLineByOwnerModelValueNode previousItem = this.Model.AvailableSupplierItemsBySupplier.Value != null
                            ? this.Model.AvailableSupplierItemsBySupplier.Value.FirstOrDefault(item => item.Value.SourceUniqueIdentifier.Value == lastSelectedReply) : null;

                    // Awarded suppliers decide what is kept. If the previous reply is among them,
                    // its selection stays. If the newly selected reply is not among them, the
                    // basket is cleared and the award's selection items for that new reply are
                    // removed on the service.
                    if (this.Model.CurrentAwardedSuppliers.HasValue
                            && this.Model.CurrentAwardedSuppliers.Value.Count() > 0)
                    {
                        //Here, the condition for previous view suppliers and 
                        //previous selection of a item in basket should not
                        //be checked - should be removed for the current item
                        //only if the newly selected item source identifier
                        //has already been selected before
                        if (this.Model.CurrentAwardedSuppliers.Value.Where(x => x.Value.ReplyAnalysisUniqueIdentifier.Value == lastSelectedReply).Count() > 0)
                        {
                            itemStillisSelected = true;
                        }

                        //remove the assessment and award qualifications items of the
                        //not selected suppliers and clear basket if a supplier has been
                        //previously selected

                        if (this.Model.CurrentAwardedSuppliers.Value.Where(x => x.Value.ReplyAnalysisUniqueIdentifier.Value == this.Model.SelectedReplyUniqueIdentifier.Value).Count() == 0)
                        {
                            //clear basket
                            this.ClearBasketSection(null, false, this.Model.SelectedReplyUniqueIdentifier.Value);
                        }
                    }

                    // The previous reply's full selection is removed, without rendering, when its
                    // group was found and it is not an awarded supplier. With no awarded suppliers
                    // the flag stays false, so a found group is always removed.
                    if (previousItem != null && previousItem.HasValue && !itemStillisSelected)
                    {
                        //remove previous selection
                        this.RemoveFullSelectionItem(previousItem.Value.SourceUniqueIdentifier.Value, previousItem.Value.OwnerCode.Value, this.Model.SelectedLotIdentifier.Value, false);
                    }
                }
                else
                {
                    // With no previous reply, the suppliers selected on the comparative map for
                    // this analysis are looked up and pruned, and the basket is cleared
                    // afterwards.
                    using (TenderingSupportServiceClient client = new TenderingSupportServiceClient())
                    {
                        ComparativeMapSelectedSuppliersGetByComparativeAnalysisIdRequestMessage request = new ComparativeMapSelectedSuppliersGetByComparativeAnalysisIdRequestMessage(this.CurrentUserContext);
                        request.ComparativeAnalysisId = this.Model.CurrentAnalysis.Value.Id.Value.Value;
                        ComparativeMapSelectedSuppliersGetByComparativeAnalysisIdResponseMessage response = client.ComparativeMapSelectedSuppliersGetByComparativeAnalysisId(request);

                        // A null or empty result skips the loop, and the basket is still cleared
                        // after it.
                        if (response.QueryResult != null && response.QueryResult.Count > 0)
                        {
                            foreach (ComparativeMapSelectedSuppliersGetByComparativeAnalysisIdQueryResultSetDataContract item in response.QueryResult.Items)
                            {
                                if (this.Model.CurrentAwardedSuppliers.HasValue)
                                {
                                    // If the awarded-supplier list is absent, every map selection
                                    // is removed. If it is present but empty, none is removed.
                                    // Otherwise only the selections of non-awarded suppliers are
                                    // removed. Example: with A awarded and map selections for A
                                    // and B, only B is removed.
                                    if (this.Model.CurrentAwardedSuppliers.Value.Count() <= 0
                                        || this.Model.CurrentAwardedSuppliers.Value.Where(x => x.Value.ReplyAnalysisUniqueIdentifier.Value == item.SourceUniqueIdentifier).Count() != 0)
                                    {
                                        continue;
                                    }
                                }

                                // The render flag is false, so each removal updates only the
                                // service, the local full selection and the tree cache.
                                this.RemoveFullSelectionItem(item.SourceUniqueIdentifier, item.OwnerCode, item.LotIdentifier, false);
                            }
                        }

                        //remove the assessment and award qualifications items of the
                        //not selected suppliers and clear basket
                        this.ClearBasketSection(null, false, null);
                    }
                }
            }
        }

        /// <summary>
        /// Adds the basket items.
        /// </summary>
        /// <param name="AddItemsToBasketBillOfQuantitiesValuesJSONString">Bill of Quantities View Model data.</param>
        private bool AddItemsToBasket(string AddItemsToBasketBillOfQuantitiesValuesJSONString)
        {
            bool result = false;

            // The modification is validated first. Only the exact error for an existing finished
            // award stops the process, with a validation message and a false result. Any other
            // outcome goes on to the item lookup.
            using (TenderingServiceClient Client = new TenderingServiceClient())
            {
                ValidateAwardModificationRequestMessage request = new ValidateAwardModificationRequestMessage(this.CurrentUserContext);
                request.ReplyAnalysisIdentifier = this.Model.SelectedReplyUniqueIdentifier.Value;
                request.HasLots = this.Model.HasLots.Value;
                // The selected lot identifier is sent as a one-element list.
                request.LotIdentifiers = new StringListDataRecord(new string[] { this.Model.SelectedLotIdentifier.Value });

                ValidateAwardModificationResponseMessage verifyQualificationResponse = Client.ValidateAwardModification(request);
                if (!verifyQualificationResponse.Success
                    && verifyQualificationResponse.ErrorMessage == "UpdateLotAssessmentStateAndAwardQualification_ExistingFinishedAward")
                {
                    this.AddMessageToPanel(MessageType.ValidationError, TenderingMessages.UpdateLotAssessmentStateAndAwardQualification_ExistingFinishedAward.Value);
                    return result;
                }
            }

            // The service returns the ids of the bill of quantities items selected for this
            // supplier reply. No items yields a validation message and false, and then nothing
            // local changes.
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                AwardGetSelectedBoQItemsRequestMessage request = new AwardGetSelectedBoQItemsRequestMessage(this.CurrentUserContext);
                request.ComparativeAnalysisId = this.Model.CurrentAnalysis.Value.Id.Value.Value;
                request.SourceIdentifier = this.Model.CurrentSupplierItemsBySupplier.Value.SourceUniqueIdentifier.Value;
                request.OwnerCode = this.Model.CurrentSupplierItemsBySupplier.Value.OwnerCode.Value;
                request.OwnerId = this.Model.CurrentSupplierItemsBySupplier.Value.Id.Value.Value;

                AwardGetSelectedBoQItemsResponseMessage response = client.AwardGetSelectedBoQItems(request);
                if (response.BoQIDItems != null && response.BoQIDItems.Count > 0)
                {
                    //SaveBussinesItemLineValuesFromViewModel
                    CustomList<BillOfQuantitiesLineValuesViewModel> vms = !string.IsNullOrEmpty(AddItemsToBasketBillOfQuantitiesValuesJSONString) ? this.GetViewModels<BillOfQuantitiesLineValuesViewModel>(AddItemsToBasketBillOfQuantitiesValuesJSONString, typeof(BillOfQuantitiesLineValuesViewModel)) : null;
                    // Price edits sent with the request are saved before the basket and the totals
                    // are updated.
                    if (vms != null && vms.Count > 0)
                    {
                        AwardHelper.SaveBusinessItemLineValuesFromViewModel(vms, this.Model.CurrentAnalysis.Value.PPI.Value, this.CurrentUserContext);
                    }

                    // The basket is replaced, not merged: it is cleared and then refilled with
                    // every returned id, in the order the service returns them.
                    this.Model.CurrentBasketItems.Value.ClearChildNodes();

                    foreach (int basketId in response.BoQIDItems.Items)
                    {
                        // Each int id from the service is stored as a 64-bit value node.
                        this.Model.CurrentBasketItems.Value.AddChildNode(new Int64ValueNode(basketId));
                    }

                    //recalculate buyer and supplier Totals
                    AwardHelper.CalculateBuyerAndSupplierTotals(this.Model.CurrentAnalysis.Value.Id.Value.Value, this.Model.CurrentSupplierItemsBySupplier.Value.Id.Value.Value, this.Model.CurrentPPI.Value.UniqueIdentifier.Value, Fenlalio.CommonLibrary.Common.CommonSettings.ApplicationName, this.CurrentUserContext);

                    // The cached tree is dropped because the basket and totals changed, so the
                    // next initialization builds it again from the updated model.
                    if (this.Model.HasElementData(BoQ_FLAT_TREE_DATA_KEY))
                    {
                        //clear bill of quantities map
                        this.Model.RemoveElementData(BoQ_FLAT_TREE_DATA_KEY);
                    }

                    result = true;
                }
                else
                {
                    this.AddMessageToPanel(MessageType.ValidationError, TenderingMessages.AwardEditAddItemsToBasketSelectionValidation.Value);
                    result = false;
                }

                // Returning inside the using block still disposes the client before the result
                // reaches the caller.
                return result;
            }
        }

        /// <summary>
        /// Adds the line selection item.
        /// </summary>
        /// <param name="sourceIdentifier">The source identifier.</param>
        /// <param name="supplierCode">The supplier code.</param>
        /// <param name="lineId">The line id.</param>
        /// <param name="lineIdentifier">The line unique identifier.</param>
        /// <param name="lotIdentifier">The lot identifier.</param>
        private void AddLineSelectionItem(string sourceIdentifier, string supplierCode, long? lineId, string lineIdentifier, string lotIdentifier, bool CheckCountsToTotal)
        {
            AwardBoQIncludeAndSelectItemResponseMessage response = null;
            // Includes and selects one line on the service. Only the rows the service reports as
            // changed are then rendered again, instead of rebuilding the tree.
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                AwardBoQIncludeAndSelectItemRequestMessage request = new AwardBoQIncludeAndSelectItemRequestMessage(this.CurrentUserContext);
                request.ComparativeAnalysisId = this.Model.CurrentAnalysis.Value.Id.Value.Value;
                request.SourceIdentifier = sourceIdentifier;
                request.SupplierCode = supplierCode;
                request.LineIdentifier = lineIdentifier;
                request.LineId = lineId;

                response = client.AwardBoQIncludeAndSelectItem(request);
                // A null response or a missing change list leaves the tree as it is.
                if (response != null && response.LinesToRefresh != null)
                {
                    this.RefreshRows(response.LinesToRefresh);
                }
            }
        }

        /// <summary>
        /// Adds the full selection item.
        /// </summary>
        /// <param name="sourceIdentifier">The source identifier.</param>
        /// <param name="supplierCode">The supplier code.</param>
        private void AddFullSelectionItem(string sourceIdentifier, string supplierCode, string lotIdentifier)
        {
            ComparativeMapAddSelectionItemFullReplyResponseMessage response;
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                ComparativeMapAddSelectionItemFullReplyRequestMessage request = new ComparativeMapAddSelectionItemFullReplyRequestMessage(this.CurrentUserContext);
                request.ComparativeAnalysisId = this.Model.CurrentAnalysis.Value.Id.Value.Value;
                request.SourceIdentifier = sourceIdentifier;
                request.SupplierCode = supplierCode;
                request.LotIdentifier = lotIdentifier;
                // AcceptComposedResult must hold a value here, because its inner value is read
                // directly.
                request.AcceptComposedResult = this.Model.AcceptComposedResult.Value.Value;
                response = client.ComparativeMapAddSelectionItemFullReply(request);
            }

            // If the service reports failure, no local state changes and nothing is rendered.
            if (response.Success)
            {
                // The full-selection list is created on first use, so the add below always has a
                // target.
                if (!this.Model.SuppliersFullSelection.HasValue)
                {
                    this.Model.SuppliersFullSelection.Value = new NodeBase<ComparativeAnalysisItemModelValueNode>();
                }

                // The full selection created by the service is transformed and appended to the
                // model's list.
                this.Model.SuppliersFullSelection.Value.AddChildNode(new ComparativeAnalysisItemModelValueNode(TenderingModelsAdapter.Transform((ComparativeAnalysisItemModel)null, response.CreatedFullSelection)));

                // A full selection changes which rows the tree shows, so the whole tree is rebuilt
                // and rendered rather than patched row by row.
                this.ResetMapTree();
            }
        }

        /// <summary>
        /// Removes the bill of quantitities full selection item.
        /// </summary>
        /// <param name="sourceIdentifier">Source Identifier</param>
        /// <param name="supplierCode">Supplier Code</param>
        /// <param name="lotIdentifier">Lot Identifier</param>
        private void RemoveFullSelectionItem(string sourceIdentifier, string supplierCode, string lotIdentifier, bool renderBillOfQuantitiesGrid)
        {
            ComparativeMapRemoveSelectionItemFullReplyResponseMessage response;
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                ComparativeMapRemoveSelectionItemFullReplyRequestMessage request = new ComparativeMapRemoveSelectionItemFullReplyRequestMessage(this.CurrentUserContext);
                request.ComparativeAnalysisId = this.Model.CurrentAnalysis.Value.Id.Value.Value;
                request.SourceIdentifier = sourceIdentifier;
                request.SupplierCode = supplierCode;
                request.LotIdentifier = lotIdentifier;
                request.AcceptComposedResult = this.Model.AcceptComposedResult.Value.Value;
                response = client.ComparativeMapRemoveSelectionItemFullReply(request);
            }

            // If the service reports failure, the local full selection, the tree cache and the
            // view all stay unchanged.
            if (response.Success)
            {
                //remove the full reply item in question from the SuppliersFullSelection 
                if (this.Model.SuppliersFullSelection.HasValue)
                {
                    // Only the first entry that matches both the supplier code and the source
                    // identifier is removed.
                    ComparativeAnalysisItemModelValueNode fullItem = this.Model.SuppliersFullSelection.Value.FirstOrDefault(fs => fs.Value.SupplierCode.Value.Equals(supplierCode) && fs.Value.SourceIdentifier.Value.Equals(sourceIdentifier));
                    if (fullItem != null)
                    {
                        this.Model.SuppliersFullSelection.Value.RemoveChildNode(fullItem);
                    }
                }

                // The cache is dropped even when nothing is rendered, so the next initialization
                // shows the tree without this reply.
                if (this.Model.HasElementData(BoQ_FLAT_TREE_DATA_KEY))
                    this.Model.RemoveElementData(BoQ_FLAT_TREE_DATA_KEY);

                // Callers that are already loading a new reply pass false and render later
                // themselves; the selection action passes true.
                if (renderBillOfQuantitiesGrid)
                {
                    this.ResetMapTree();
                }
            }
        }

        /// <summary>
        /// Removes the bill of quantities line selection item.
        /// </summary>
        /// <param name="sourceIdentifier">Source Identifier</param>
        /// <param name="supplierCode">Supplier Code</param>
        /// <param name="lineId">Line Id</param>
        /// <param name="lotIdentifier">Lot Identifier</param>
        private void RemoveLineSelectionItem(string sourceIdentifier, string supplierCode, long? lineId, string lotIdentifier)
        {
            // Mirrors AddLineSelectionItem: one line is removed on the service, and only the rows
            // it reports as changed are rendered again.
            AwardBoQRemoveSelectionItemResponseMessage response = null;
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                AwardBoQRemoveSelectionItemRequestMessage request = new AwardBoQRemoveSelectionItemRequestMessage(this.CurrentUserContext);
                request.ComparativeAnalysisId = this.Model.CurrentAnalysis.Value.Id.Value.Value;
                request.SourceIdentifier = sourceIdentifier;
                request.SupplierCode = supplierCode;
                request.LineId = lineId;
                request.LotIdentifier = lotIdentifier;

                response = client.AwardBoQRemoveSelectionItem(request);
                // A null response or a missing change list leaves the tree as it is.
                if (response != null && response.LinesToRefresh != null)
                {
                    this.RefreshRows(response.LinesToRefresh);
                }
            }
        }

        /// <summary>
        /// Rebuilds the Map tree reference.
        /// Usefull after selecting a full item, due to item being added or
        /// removed from the BoQ tree, which has to be recreated to reflect
        /// those changes.
        /// </summary>
        private void ResetMapTree()
        {
            // Removing the cache entry makes the initializer below build a fresh tree instead of
            // reusing the old one.
            if (this.Model.HasElementData(BoQ_FLAT_TREE_DATA_KEY))
                this.Model.RemoveElementData(BoQ_FLAT_TREE_DATA_KEY);

            this.InitializeBillOfQuantitiesMapElement();

            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                // The script that clears the client's view models is written before the new tree
                // markup, in the same response.
                writer.Write("<script> clearViewModels(); </script>");
                this._fltBillOfQuantitiesMap.Render(writer);
            }
        }

        /// <summary>
        /// Clears the bill of quantities map.
        /// </summary>
        private void ClearBillOfQuantitiesMap()
        {
            this.Model.SelectedReplyUniqueIdentifier.Value = null;

            this.RefreshBillOfQuantitiesMap(true, true);
        }

        /// <summary>
        ///Refresh bill of quantities map - BOQ grid
        /// </summary>
        /// <param name="renderReplyToAward">if set to <c>true</c> [render reply to award].</param>
        private void RefreshBillOfQuantitiesMap(bool renderReplyToAward, bool renderBasket = true)
        {
            //refresh BoQ item
            bool result = false;
            // When a reply is selected, the current supplier items are switched only if they
            // differ. The method returns early, rendering nothing, when the current items already
            // belong to the selected reply and either carry no lot or carry the selected lot.
            if (!string.IsNullOrEmpty(this.Model.SelectedReplyUniqueIdentifier.Value))
            {
                if (this.Model.CurrentSupplierItemsBySupplier.HasValue
                    && this.Model.CurrentSupplierItemsBySupplier.Value.SourceUniqueIdentifier.Value.Equals(this.Model.SelectedReplyUniqueIdentifier.Value)
                    && (string.IsNullOrEmpty((string)this.Model.CurrentSupplierItemsBySupplier.Value.LotIdentifier)
                      || (!string.IsNullOrEmpty((string)this.Model.CurrentSupplierItemsBySupplier.Value.LotIdentifier)
                        && this.Model.CurrentSupplierItemsBySupplier.Value.LotIdentifier.Value == this.Model.SelectedLotIdentifier.Value)))
                        return;

                // Looks up the supplier item group for the selected reply. Null available items
                // means there is nothing to find.
                BusinessItemLineByOwnerModelValueNode supplierItem = this.Model.AvailableSupplierItemsBySupplier.Value != null 
                    ? this.Model.AvailableSupplierItemsBySupplier.Value.FirstOrDefault(item => item.Value.SourceUniqueIdentifier.Value == this.Model.SelectedReplyUniqueIdentifier.Value) : null;

                // A group that is found becomes the current supplier items, and result is set so
                // the cache is reset when rendering.
                if (supplierItem != null && supplierItem.HasValue)
                {
                    this.Model.CurrentSupplierItemsBySupplier.Value = supplierItem.Value;
                    result = true;
                }
                else
                {
                    // If no group is found, the current items are cleared and a validation message
                    // is shown. Result stays false, so the rendering below keeps any cached tree.
                    this.Model.CurrentSupplierItemsBySupplier.Value = null;
                    //show message
                    this.AddMessageToPanel(MessageType.ValidationError, TenderingMessages.AwardEditRefreshBillOfQuantitiesMapItemsValidation.Value);
                }
            }
            else
            {
                // With no selected reply, the current items are cleared; result is true, so the
                // rendering below drops the cached tree.
                this.Model.CurrentSupplierItemsBySupplier.Value = null;
                result = true;
            }

            // When renderBasket is false, as the load path calls it, only the model is updated and
            // nothing is written.
            if (renderBasket)
            {
                using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
                {
                    if (result)
                    {
                        if (this.Model.HasElementData(BoQ_FLAT_TREE_DATA_KEY))
                            this.Model.RemoveElementData(BoQ_FLAT_TREE_DATA_KEY);

                        // The client's view models are cleared only when the cache was reset as
                        // well.
                        writer.Write("<script> clearViewModels(); </script>");
                    }

                    // The tree is built again only when the cache was removed and supplier items
                    // exist; otherwise the cached tree, or none, is rendered. The actions div is
                    // recalculated after it.
                    this.InitializeBillOfQuantitiesMapElement();
                    this._fltBillOfQuantitiesMap.Render(writer);

                    this.InitializeMapActionsElement();
                    this._divMapActions.Render(writer);
                }
            }
        }

        /// <summary>
        ///Clear Basket Section
        /// </summary>
        /// <param name="msgText">String for message</param>
        /// <param name="enableReplyToAward">Enable replay to award</param>
        /// <param name="removeSelectionSourceUID">Courece Identifier for remove seelction</param>
        private void ClearBasketSection(string msgText, bool enableReplyToAward, string removeSelectionSourceUID, bool renderBasket = true)
        {

            // A non-empty source identifier first removes the award's selection items for that
            // reply and the selected lot on the service. The call's response is not read.
            if (!string.IsNullOrEmpty(removeSelectionSourceUID))
            {
                AwardRemoveSelectionItemsRequestMessage resquest = new AwardRemoveSelectionItemsRequestMessage(
                    this.CurrentUserContext);

                resquest.AwardId = this.Model.CurrentAward.Value.Id.Value.Value;
                resquest.SourceIdentifier = removeSelectionSourceUID;
                resquest.LotIdentifier = this.Model.SelectedLotIdentifier.Value;

                using (TenderingServiceClient client = new TenderingServiceClient())
                {
                    client.AwardRemoveSelectionItems(
                        resquest);
                }
            }

            // Local basket state changes only when a basket tree is cached and renderBasket is
            // true. Otherwise the basket ids and the view stay as they are.
            if (this.Model.HasElementData(BASKET_FLAT_TREE_DATA_KEY))
            {
                if (renderBasket)
                {
                    //clear basket view
                    this.Model.RemoveElementData(BASKET_FLAT_TREE_DATA_KEY);

                    //the main award reference has been removed on the service
                    this.Model.CurrentBasketItems.Value.ClearChildNodes();

                    // An informational message is shown only when text is given; callers that
                    // clear silently pass null.
                    if (!string.IsNullOrEmpty(msgText))
                    {
                        this.AddMessageToPanel(MessageType.Info, msgText);
                    }

                    using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
                    {
                        // The actions div is re-enabled through change instructions only when the
                        // caller asks for it, for example after discarding the basket.
                        if (enableReplyToAward)
                        {
                            //enable award basket actions element
                            this.WriteElementChangeInstructions(writer, "divMapActions",
                                        true, true,
                                        false,
                                        false);
                        }

                        // The client's pending view models are cleared after the basket has been
                        // emptied.
                        writer.Write("<script> clearViewModels(); </script>");
                    }
                }
            }
        }

        /// <summary>
        /// Validates Awarded Quantities V2 Rules.
        /// </summary>
        private bool ValidateAwardedQuantities()
        {
            bool isConnectServiceActive =
                this.CurrentUserContext.SessionResourceProvider.FenlalioConnectServiceIsActive;

            FenlalioConnectCompanySettingsMapInfoDataContract connectSettings = null;

            if (isConnectServiceActive)
            {
                connectSettings = this.GetFenlalioConnectSettings();
            }

            bool isSubcontracting = false;

            if (isConnectServiceActive && this.Model.CustomerCategoryCode.HasValue)
            {
                isSubcontracting =
                    AlneDex.BLTemplate.Mvc.Helpers.SubcontractingValidationHelper.IsSubcontracting(
                        this.Model.CustomerCategoryCode.Value);
            }

            if (!isSubcontracting && connectSettings != null)
            {
                if (isConnectServiceActive && connectSettings.ValidateAwardedQuantity
                && this.Model.CurrentAnalysis != null
                && this.Model.CurrentAnalysis.Value != null)
                {
                    using (TenderingServiceClient client = new TenderingServiceClient())
                    {
                        ComparativeMapVerifyAwardedQuantitiesRequestMessage request =
                            new ComparativeMapVerifyAwardedQuantitiesRequestMessage(this.CurrentUserContext);
                        request.ComparativeAnalysisId =
                            this.Model.CurrentAnalysis.Value.Id.Value.Value;
                        request.PPI = this.Model.CurrentAward.Value.PPI.Value;
                        request.RequestUniqueIdentifier = this.Model.CurrentAward.Value.RequestUniqueIdentifier.Value;
                        request.HasFenlalioConnectServiceAccess = isConnectServiceActive;
                        if (this.Model.ConnectSettings.HasValue)
                        {
                            request.ConnectSettings = AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform(
                                Model.ConnectSettings.Value);
                        }

                        ComparativeMapVerifyAwardedQuantitiesResponseMessage response =
                                client.ComparativeMapVerifyAwardedQuantities(
                                    request);

                        if (response.Success)
                        {
                            if (response.InvalidLines != null
                                && response.InvalidLines.Count > 0)
                            {
                                return false;
                            }

                            return true;
                        }

                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Refresh rows.
        /// </summary>
        /// <param name="linesToRefresh">The lines to refresh.</param>
        private void RefreshRows(
            CustomListDataContract<AwardItemLineDataContract> linesToRefresh)
        {
            // A null or empty list does nothing.
            if (linesToRefresh != null && linesToRefresh.Count > 0)
            {
                // The tree is read through MapTreeData, which loads it from element data on first
                // access.
                MVCViewFlatTreeData tree = this.MapTreeData;

                foreach (AwardItemLineDataContract buyerItem in linesToRefresh.Items)
                {
                    // Rows are looked up by the norlaren identifier, so a refreshed line only
                    // re-renders if its row is already in the loaded page of the tree; lines not
                    // yet loaded are skipped silently.
                    MVCViewFlatTreeRowData rowData = tree.GetRowData(buyerItem.NorlaRen.Identifier);
                    // Rows without a creator, or whose creator is not an AwardLineBaseRowCreator
                    // over AwardBoQRowModel, are skipped.
                    if (rowData != null && rowData.RowCreator != null)
                    {
                        AwardLineBaseRowCreator<AwardBoQRowModel> rc =
                            rowData.RowCreator as AwardLineBaseRowCreator<AwardBoQRowModel>;

                        if (rc != null)
                        {
                            // The refreshed line from the service becomes a new row model, marked
                            // as not selected, and replaces the creator's tag. The creator is then
                            // bound to the current model, and only that row is rendered again.
                            AwardItemLineModel item =
                                   TenderingSupportModelsAdapter.Transform((AwardItemLineModel)null, buyerItem);

                            AwardBoQRowModel rowModel =
                                new AwardBoQRowModel(item, this.Model, false) { IsSelected = false };
                            rc.Tag = rowModel;
                            rc.UpdateReferences(this.Model);
                            rowData.RenderRow(this, false, false);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gets Connect Settings
        /// </summary>
        /// <returns></returns>
        private FenlalioConnectCompanySettingsMapInfoDataContract GetFenlalioConnectSettings()
        {
            GetCompanyComparativeAnalsysisFenlalioConnectSettingsResponseMessage
                response = null;

            using (CompaniesServiceClient client = new CompaniesServiceClient())
            {
                CompaniesServiceClient companiesClient = client;
                GetCompanyComparativeAnalsysisFenlalioConnectSettingsRequestMessage request =
                    new GetCompanyComparativeAnalsysisFenlalioConnectSettingsRequestMessage(
                        this.CurrentUserContext);

                request.CompanyCode =
                    this.CurrentUserContext.CurrentCompanyCode;

                response =
                    companiesClient.GetCompanyComparativeAnalsysisFenlalioConnectSettings(
                        request);
            }

            if (response == null)
                return null;

            return response.QueryResult;
        }

        #endregion Private Methods
    }
}
