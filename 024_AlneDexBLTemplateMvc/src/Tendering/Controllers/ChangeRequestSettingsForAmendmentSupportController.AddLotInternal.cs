/*
 * Adds a lot to the current amendment of a change-request settings data sheet and updates the lots
 * list on the page without a full reload. AddLotInternal checks the small-company setting, builds
 * a default lot and calls AddLotToProcedureRequest. That method sends the lot to the tendering
 * service and appends the returned lot to the model's lot tree and to the flat-tree view data. The
 * lot count is read before that call because the call adds a node, and the count decides whether
 * the first-lot rows are rendered. ClearLotsModelObjects then resets the editing state on the
 * shared Model.
 */
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.DataSheet;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Lot;
using TenderingServiceClient = AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient;
using Fenlalio.CommonLibrary.MvcLib.JavaScript;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ChangeRequestSettingsForAmendmentSupportController : Generated.ChangeRequestSettingsForAmendmentSupportControllerGenerated
    {
        #region AddLotInternal
        /// <summary>
        /// Returns an EmptyResult on both paths; the page is updated through the panel message, the
        /// writer output and the queued JavaScript action.
        /// </summary>
        protected override ActionResult AddLotInternal()
        {
            // When lots are defined and replies are not limited to small companies overall, the
            // per-lot choice must be made first; otherwise the add is refused with an error
            // message and nothing is sent.
            if (Model.CurrentAmendment.Value.DefineLots.HasValue && Model.CurrentAmendment.Value.DefineLots.Value.Value && Model.CurrentAmendment.Value.LimitRepliesToSmallCompanies.HasValue && !Model.CurrentAmendment.Value.LimitRepliesToSmallCompanies.Value.Value && !Model.CurrentAmendment.Value.LimitRepliesToSmallCompaniesByLot.Value.HasValue) 
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, Helpers.BusinessLineSentences.TenderingMessages.LimitToSmallCompaniesByLotRequiredBeforeAddLot.Value);
                return new EmptyResult();
            }

            // Counted before the service call, which appends a node; zero here means this is the
            // first lot.
            int lotsInProcedureBeforeAdd = Model.CurrentAmendmentLots.Value.ChildNodesCount;

            Model.LotInEditionId.Value = null;
            Model.EditingLot.Value = new LotModel();

            // Stays 0 when there are no lots, because LINQ Max throws on an empty sequence.
            long maxLotNumberPersisted = 0;
            if (Model.CurrentAmendmentLots != null && Model.CurrentAmendmentLots.HasValue && Model.CurrentAmendmentLots.Value.ChildNodesCount > 0)
            {
                // Uses the highest lot number rather than the count, so if lots 1, 2 and 5 exist
                // the new name ends in ".6".
                maxLotNumberPersisted = Model.CurrentAmendmentLots.Value.Max((LotModelValueNode lot) => { return lot.Value.LotNumber.Value.Value; });
            }

            Model.EditingLot.Value.Name.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(Helpers.BusinessLineSentences.TenderingMessages.FlatTreeRowCreatorsLotText.Value + "." + (maxLotNumberPersisted + 1));
            Model.EditingLot.Value.ContentType.Value = LotContentTypeDataContract.Product;
            Model.EditingLot.Value.IsCategoryInherited.Value = true;

            // Sends EditingLot to the service and replaces it with the created lot, so EditingLot
            // must be filled in before this call.
            AddLotToProcedureRequest();

            // Resets the editing lot and edited id, so after the add no lot is left in edit mode.
            ClearLotsModelObjects(this.Model);

            this.InitializeDummyLotOrderNumberElement();

            // if this is the first lot we have to add the define lots row and the limit to small companies by lot row
            if (lotsInProcedureBeforeAdd == 0)
            {
                this.InitializeLotsListTableDefineLotsRow1Element();
                this.InitializeLimitToSmallCompaniesByLotElement();
            }
            // Cleared before the lots tree is initialized.
            this.IsAdd = false;
            this.InitializeLotsListTreeElement();

            // Renders the dummy order-number span and, for the first lot only, the define-lots row
            // and the small-companies-by-lot row.
            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                _spnDummyLotOrderNumber.Render(writer);
                // if this is the first lot we have to add the view element
                if (lotsInProcedureBeforeAdd == 0)
                {
                    this.WriteRow(writer, _fdsLotsListTblTableDefineLotsTrRow1);
                    this.WriteRow(writer, _trLimitToSmallCompaniesByLot);
                }
            }

            return new EmptyResult();
        }

        #endregion

        #region ClearLotsModelObjects
        /// <summary>
        /// Sets both editing fields to null; takes the model as a parameter so it can be used on
        /// any ProcedureEditModel.
        /// </summary>
        internal static void ClearLotsModelObjects(ProcedureEditModel model)
        {
            model.EditingLot.Value = null;
            model.LotInEditionId.Value = null;
        }

        #endregion
        #region AddLotToProcedureRequest
        /// <summary>
        /// Key used to fetch the lots flat-tree data from the controller's element data.
        /// </summary>
        const string LotTreeObjectNameTag = "LotsList";
        private void AddLotToProcedureRequest()
        {
            int lotsInProcedureBeforeAdd = Model.CurrentAmendmentLots.Value.ChildNodesCount;
            AddLotToAmendmentResponseMessage response;
            using (TenderingServiceClient proxy = new TenderingServiceClient())
            {
                // The request carries the amendment id, the data sheet identity and both
                // small-company flags from the current amendment, along with the lot converted to
                // its data contract.
                AddLotToAmendmentRequestMessage request = new AddLotToAmendmentRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext)
                {
                    AmendmentId = Model.CurrentAmendment.Value.Id.Value.Value,
                    PPI = Model.CurrentRequest.Value.PPI.Value,
                    LotToAdd = TenderingModelsAdapter.Transform(this.Model.EditingLot.Value),
                    DataSheetType = DataSheetTypeDataContract.ChangeRequestSettingsForAmendment,
                    DataSheetId = Model.DataSheetID.Value,
                    DataSheetIdentifier = Model.DataSheetIdentifier.Value,
                    LimitRepliesToSmallCompanies = Model.CurrentAmendment.Value.LimitRepliesToSmallCompanies.Value,
                    LimitRepliesToSmallCompaniesByLot = Model.CurrentAmendment.Value.LimitRepliesToSmallCompaniesByLot.Value,
                };

                response = proxy.AddLotToAmendment(request);
            }


            // With a null response the model, tree and view are left as they were.
            if (response != null)
            {

                LotModel transformedLot = TenderingModelsAdapter.Transform(null, response.CreatedLot);

                // Creates the lot tree if the amendment had none yet, so the new node can be
                // attached.
                if (this.Model.CurrentAmendmentLots.Value == null)
                {
					this.Model.CurrentAmendmentLots.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<LotModelValueNode>();
                }
                
                this.Model.CurrentAmendmentLots.Value.AddChildNode(new LotModelValueNode(transformedLot));
                this.Model.EditingLot.Value = transformedLot;
                // May be null, in which case the model is still updated but no row is added to the
                // view.
                MVCViewFlatTreeData lotsListData = this.GetElementData<MVCViewFlatTreeData>(LotTreeObjectNameTag);
                MVCViewJavaScriptItem jsItem = CreateAddLotAction(this.Model.EditingLot.Value);
                LotModelBaseRowCreator newRowTemplate = new LotModelBaseRowCreator
                {
                    ShowCheckBox = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE,
                    Tag = this.Model.EditingLot.Value, 
                    EditableBasePrice = true,
                    LimitRepliesToSmallCompaniesByLot = Model.CurrentAmendment.Value.LimitRepliesToSmallCompaniesByLot != null && Model.CurrentAmendment.Value.LimitRepliesToSmallCompaniesByLot.Value == true ? true : false
                };


                if (lotsListData != null)
                {

                    // Adds the options cell at most once, so repeated adds do not duplicate the
                    // column.
                    if (!lotsListData.ContextCells.Exists(contextCell => contextCell is LotOptionsCellCreator))
                    {
                        LotOptionsCellCreator lotOptionsCellCreator = new LotOptionsCellCreator();
                        lotsListData.AddContextCell(lotOptionsCellCreator);
                    }

                    // Switches the name, base price and small-company cells to editable or
                    // enabled, so the new row can be edited in place.
                    foreach (var contextCell in lotsListData.ContextCells)
                    {
                        if (contextCell is LotNameCellCreator)
                        {
                            ((LotNameCellCreator)contextCell).Editable = true;
                            ((LotNameCellCreator)contextCell).IsInViewMode = false;
                        }
                        else if (contextCell is LotBasePriceCellCreator)
                        {
                            ((LotBasePriceCellCreator)contextCell).Editable = true;
                        }
                        else if (contextCell is LotLimitSmallCompaniesCellCreator)
                        {
                            ((LotLimitSmallCompaniesCellCreator)contextCell).IsEnabled = true;
                        }
                    }

                    FixLotsTreeDataConfiguration();
                }

                // The new node was appended last, so its index is count minus one; with 3 lots
                // after the add, the row goes at index 2.
                int newRowIndex = this.Model.CurrentAmendmentLots.Value.ChildNodesCount - 1;
                // Keeps the index from going below zero.
                if (newRowIndex < 0)
                {
                    newRowIndex = 0;
                }

                if (lotsListData != null)
                {
                    lotsListData.AddRow(newRowTemplate, newRowIndex, this, true);
                }

                if (jsItem != null)
                {
                    AddJavaScriptActionItem(jsItem);
                }

                // Re-initializes the define-lots element after the lot list has changed.
                this.InitializeDefineLotsP2GenElement();
            }
        }
        #endregion
    }
}
