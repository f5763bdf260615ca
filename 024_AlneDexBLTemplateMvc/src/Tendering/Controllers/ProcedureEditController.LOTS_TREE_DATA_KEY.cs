/*
 * Serves three partial-page actions of the procedure edit controller: removing a lot, finishing a
 * lot add or edit, and reacting to the general national budget check. Each action updates the
 * controller's Model, calls the initializers of the view elements it affects, renders them through
 * a writer from CreateHtmlTextWriter and returns an EmptyResult. Lot removal runs in a fixed
 * order: the flat tree data stored under LOTS_TREE_DATA_KEY, the lot nodes in the model, the
 * tendering service, the questions' lot links and then the questionnaire controller. Lot counts
 * taken before and after the changes decide whether the empty-state rows or the whole lots list
 * are rendered again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.JavaScript;
using Fenlalio.CommonLibrary.MvcBase;

using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.DataSheetManager.DataSheet.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.DataSheetManager.DataSheet.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.DataSheet;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureEditController : ProcedureEditControllerGenerated, IMVCViewFlatTreeController
    {
        /// <summary>
        /// Key under which GetElementData holds the lots flat tree data that the remove action
        /// edits.
        /// </summary>
        internal const string LOTS_TREE_DATA_KEY = "LotsList";

        protected override ActionResult RemoveLotInternal()
        {
            // Taken before anything is removed; this pre-removal count goes to the service as
            // LotsCount, and the variable is recomputed after the removal.
            int lotsCount = Model.CurrentLots.Value.ChildNodesCount;

            MVCViewFlatTreeData lotsTreeData = GetElementData(LOTS_TREE_DATA_KEY) as MVCViewFlatTreeData;
            DataSheetManagerController questionnaireController;

            CustomListDataContract<LotSimpleViewDataContract> removedLotsSimpleView = new CustomListDataContract<LotSimpleViewDataContract>();

            List<string> removedLotIds = new List<string>();


            // Each matched row is followed by a break, so at most one lot is removed per call and
            // enumeration stops right after the tree is changed.
            foreach (MVCViewFlatTreeRowData viewrow in lotsTreeData.TreeData.AllChildRows)
            {
                if (viewrow.Id.Equals(RemoveLotFlatTreeRowDataId))
                {
                    LotModel rowModel = viewrow.RowCreator.GetTag() as LotModel;

                    lotsTreeData.RemoveRow(viewrow, this);

                    // The tree row's tag is matched to a model lot node by id value. When no node
                    // matches, the break leaves nothing collected and all of the service work
                    // below is skipped.
                    var rowToRemove = Model.CurrentLots.Value.ChildNodes.FirstOrDefault(o => o.Value.Id.Value.Value == rowModel.Id.Value.Value);

                    if (rowToRemove == null) break;

                    // Dots in the lot key become underscores, so a key such as "1.2" is passed to
                    // the JavaScript remove action as "1_2".
                    removedLotIds.Add(LotModel.GetLotKey(rowModel.Identifier).Replace('.', '_'));
                    removedLotsSimpleView.Add(TenderingModelsAdapter.TransformToSimpleView(rowToRemove.Value));
                    Model.CurrentLots.Value.RemoveChildNode(rowToRemove);
                    break;
                }
            }

            if (removedLotsSimpleView.Count > 0)
            {
                // The questionnaire model supplies the data sheet id, identifier and type that the
                // service request needs.
                var dataSheetModel = GetModelInstance<DataSheetManagerModel>(Model.QuestionnaireModelKey.Value);

                RemoveLotsFromProcedureRequestResponseMessage response;

                // The client is disposed when the using block ends; only the response is used
                // after it.
                using ( var service = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    response = service.RemoveLotsFromProcedureRequest(new RemoveLotsFromProcedureRequestRequestMessage(UserContext.CurrentUserContext)
                    {
                        ProcedureRequestId = Model.CurrentRequest.Value.Id.Value.Value,
                        LotsToRemove = removedLotsSimpleView,
                        DataSheetId = dataSheetModel.CurrentSheet.Value.Id.Value,
                        DataSheetIdentifier = dataSheetModel.CurrentSheet.Value.UniqueIdentifier.Value,
                        DataSheetType = dataSheetModel.DataSheetType.Value.Value,
                        LotsCount = lotsCount
                    });
                }

                // Every question still linked to a removed lot has its LotIdentifier cleared to
                // null, checked against each removed lot's identifier.
                foreach (LotSimpleViewDataContract simpleView in removedLotsSimpleView.Items)
                {
                    foreach(var qmvn in Model.QuestionsList.Value.ChildNodes)
                    {
                        if (qmvn.Value.LotIdentifier.HasValue && qmvn.Value.LotIdentifier == simpleView.Identifier)
                        {
                            qmvn.Value.LotIdentifier.Value = null;
                        }
                    }
                }

                questionnaireController = GetQuestionnaireController();
                // The questionnaire controller receives the removed lot identifiers, removed
                // questions and added questions exactly as the service returned them.
                questionnaireController.RemoveLots(response.RemovedLotIdenfitiers.Items, response.RemovedQuestions, response.AddedQuestionsList);

                // The request model is refreshed only when the service sent back an updated
                // request.
                if (response.UpdatedRequest != null)
                {
                    TenderingModelsAdapter.Transform(Model.CurrentRequest.Value, response.UpdatedRequest);
                }

                var rs = CreateRemoveLotsAction(removedLotIds);
                // CreateRemoveLotsAction can return null; only a non-null action is queued for the
                // page.
                if (rs != null)
                {
                    AddJavaScriptActionItem(rs);
                }
            }

            // The base price update runs with no lot identifier set, and the evaluation reload
            // follows whether or not a lot was removed.
            UpdateBasePriceFromLotsLotIdentifier = null;
            UpdateBasePriceFromLotsInternal();

            ReloadAndRefreshEvaluation();

            lotsCount = Model.CurrentLots.Value.ChildNodesCount;
            // With no lots left, the three empty-state rows are initialized here and then written
            // after the span below.
            if (lotsCount == 0)
            {
                InitializeMipymeTableRowElement();
                InitializeLotsListTableDefineLotsRow1Element();
                InitializeLimitToSmallCompaniesByLotElement();
            }

            // The dummy lot order number span is rendered on every call, whatever the remaining
            // count.
            InitializeDummyLotOrderNumberElement();
            using (var writer = CreateHtmlTextWriter())
            {
                _spnDummyLotOrderNumber.Render(writer);

                if (lotsCount == 0)
                {
                    WriteRow(writer, _trMipymeTableRow);
                    WriteRow(writer, _fdsLotsListTblTableDefineLotsTrRow1);
                    WriteRow(writer, _trLimitToSmallCompaniesByLot);
                }
            }

            return new EmptyResult();
        }

        protected override ActionResult OnLotUpdatedInternal()
        {
            // Counted before the save, so a zero here means the first lot was just added and the
            // whole lots list fieldset is rendered.
            int lotsCount = Model.CurrentLots.Value.ChildNodesCount;

            // Create adds a new lot and Edit updates the existing one; any other perspective saves
            // nothing but still clears the lot objects and reloads the evaluation.
            if (Model.CurrentPerspective_ProcedureAddEditLot == ProcedureEditProcedureAddEditLotPerspectiveEnum.Create)
            {
                AddLotToProcedureRequest();
            }
            else if (Model.CurrentPerspective_ProcedureAddEditLot == ProcedureEditProcedureAddEditLotPerspectiveEnum.Edit)
            {
                UpdateProcedureRequestLot();
            }

            ClearLotsModelObjects(Model);

            ReloadAndRefreshEvaluation();

            if ( lotsCount == 0 )
            {
                InitializeLotsListElement();
                using (var writer = CreateHtmlTextWriter())
                {
                    _fdsLotsList.Render(writer);
                }
            }

            return new EmptyResult();
        }

        protected override System.Web.Mvc.ActionResult BudgetOriginGNBCheckChangedInternal()
        {
            // Both false and null count as unchecked: the budget amount is reset to 0 and the
            // budget origin sum is recalculated.
            if (Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralNationalBudgetCheck.Value == false || Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralNationalBudgetCheck.Value == null)
            {
                Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralNationalBudget.Value = 0;

                CalculateSumOfBugetOrigin();
            }

            // Both rows are re-initialized and written whether the box was checked or not, so the
            // total shown matches the model.
            InitializeBudgetOriginGNBRowElement();
            InitializeBudgetOriginTotalRowElement();

            using (var writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, _trBudgetOriginGNBRow);
                WriteRow(writer, _trBudgetOriginTotalRow);
            }
            return new EmptyResult();
        }
    }
}
