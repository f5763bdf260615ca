/*
 * Handles lot removal and related lot actions for an amendment change request. RemoveLotInternal
 * finds the flat tree row chosen for removal and drops it from both the tree and the amendment's
 * lot collection. It then sends the removed lot to the tendering service and merges the returned
 * amendment back into the model. It queues a client-side script call and writes the refreshed
 * fragments directly to the response. Helpers build the script calls that add or remove lots, set
 * the enabled state of the DefineLots radio group, and save an edited lot and re-render its row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ValidationSystem;
using Fenlalio.CommonLibrary.MvcLib.JavaScript;
using Fenlalio.CommonLibrary.MvcLib.JavaScript.Plugins.jQuery;
using Fenlalio.CommonLibrary.MvcLib.JavaScript.Arguments;
using Fenlalio.CommonLibrary.SOA;

using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.DataSheet;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.STS;

using Newtonsoft.Json;

using AlneDex.BusinessItemLibrary.MVC.DocumentsMathEngine;
using TenderingServiceClient = AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ChangeRequestSettingsForAmendmentSupportController : Generated.ChangeRequestSettingsForAmendmentSupportControllerGenerated
    {
        /// <summary>
        /// This piece of code is automatically integrated into action: RemoveLot.
        /// </summary>
        protected override ActionResult RemoveLotInternal()
        {
            // The count is read before any removal, so the service request carries the number of
            // lots as it was before this action.
            Int32 lotsCount = Model.CurrentAmendmentLots.Value.ChildNodesCount;

            MVCViewFlatTreeData lotsFlatTree = (MVCViewFlatTreeData) GetElementData("LotsList");
            CustomListDataContract<LotSimpleViewDataContract> removedLotsDC = new CustomListDataContract<LotSimpleViewDataContract>();
            List<String> removedLotKeys = new List<String>();

            // Only the first row whose Id matches RemoveLotFlatTreeRowDataId is handled, because
            // every path inside the match ends with break.
            foreach(MVCViewFlatTreeRowData row in lotsFlatTree.TreeData.AllChildRows)
            {
                if (row.Id.Equals(RemoveLotFlatTreeRowDataId))
                {
                    LotModel rowModel = row.RowCreator.GetTag() as LotModel;

                    // The row leaves the tree before the model node is looked up, so it is gone
                    // from the tree even when no matching node is found below.
                    lotsFlatTree.RemoveRow(row, this);

                    String lotKey = LotModel.GetLotKey(rowModel.Identifier);
                    // The model node is matched by Id, not by Identifier, against the lot stored
                    // as the row's tag.
                    LotModelValueNode current = Model.CurrentAmendmentLots.Value.ChildNodes.FirstOrDefault(o => o.Value.Id.Value.Value == rowModel.Id.Value.Value);
                    // With no matching node, nothing is added to removedLotsDC, so the service
                    // call and the script action below are both skipped.
                    if (current == null)
                        break; 

                    // Dots are swapped for underscores before the key is passed to script, so a
                    // key of 1.2 becomes 1_2.
                    removedLotKeys.Add(lotKey.Replace('.', '_'));
                    removedLotsDC.Add(TenderingModelsAdapter.TransformToSimpleView(current.Value));
                    Model.CurrentAmendmentLots.Value.RemoveChildNode(current);
                    break;
                }
            }

            // Only true when a model node was actually removed; removedLotKeys grows in step with
            // it, so the key list is never empty here.
            if (removedLotsDC.Count > 0)
            {
                using (TenderingServiceClient client = new TenderingServiceClient())
                {
                    RemoveLotsFromAmendmentRequestMessage request = new RemoveLotsFromAmendmentRequestMessage(UserContext.CurrentUserContext);

                    request.AmendmentId = Model.CurrentAmendment.Value.Id.Value.Value;
                    request.RequestId = Model.CurrentRequest.Value.Id.Value.Value;
                    request.LotsToRemove = removedLotsDC;
                    // lotsCount still holds the count taken before the removal.
                    request.LotsCount = lotsCount;
                    request.DataSheetType = DataSheetTypeDataContract.PROCEDURE_REQUEST_DOCUMENT;
                    request.DataSheetId = Model.DataSheetID.Value;
                    request.DataSheetIdentifier = Model.DataSheetIdentifier.Value;

                    RemoveLotsFromAmendmentResponseMessage response = client.RemoveLotsFromAmendment(request);

                    // When the response carries no updated amendment, the local amendment model is
                    // kept as it is.
                    if (response.UpdatedAmendment != null)
                    {
                       TenderingModelsAdapter.Transform(Model.CurrentAmendment.Value, response.UpdatedAmendment);
                    }
                }

                // Runs after the lot collection has changed, because the enabled state of
                // DefineLots depends on whether any lots remain.
                InitializeDefineLotsP2GenElement();

                MVCViewJavaScriptItem removeLotsAction = CreateRemoveLotsAction(removedLotKeys);
                if (removeLotsAction != null)
                    AddJavaScriptActionItem(removeLotsAction);
            }

            // The identifier is reset to null just before the base price update runs on the
            // changed lot collection.
            UpdateBasePriceFromLotsLotIdentifier = null;
            UpdateBasePriceFromLotsInternal();

            // The count is read again after the removal; zero means the last lot is gone and the
            // empty-list rows must be rebuilt.
            lotsCount = Model.CurrentAmendmentLots.Value.ChildNodesCount;
            if (lotsCount == 0)
            {
                InitializeLotsListTableDefineLotsRow1Element();
                InitializeLimitToSmallCompaniesByLotElement();
            }
            InitializeDummyLotOrderNumberElement();

            // The fragments are written straight to the response, which is why the action returns
            // an EmptyResult instead of a view.
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                // The dummy lot order number span is rendered on every call, whatever the lot
                // count.
                _spnDummyLotOrderNumber.Render(writer);

                if (lotsCount == 0)
                {
                    // Both rows are written only when no lots remain, matching the elements
                    // initialized above under the same condition.
                    WriteRow(writer, _fdsLotsListTblTableDefineLotsTrRow1);
                    WriteRow(writer, _trLimitToSmallCompaniesByLot);
                }
            }

            return new EmptyResult();
        }
        
        ///
        /// Initializes element: DefineLotsP2Gen (Property: IsEnabled)
        /// This force override can be placed into automatically generated partial class in order to apply custom behaviour
        ///
        public override void InitializeDefineLotsP2GenElement()
        {
            // The base setup runs first; the lines below may then turn IsEnabled off but never
            // turn it on.
            base.InitializeDefineLotsP2GenElement();

            _rdbgDefineLotsP2Gen.ContextVariableName = "DefLots";

            // This branch covers a missing, valueless or empty lot collection; any existing lot
            // takes the else branch and disables the group.
            if (Model.CurrentAmendmentLots == null || !Model.CurrentAmendmentLots.HasValue ||
                !(Model.CurrentAmendmentLots.Any()))
            {
                // With no lots, the group is disabled only when CanChangeDefineLots and the
                // request's DefineLots are both true; otherwise the base value stands.
                if (Model.CanChangeDefineLots != null && Model.CanChangeDefineLots.HasValue &&
                    Model.CanChangeDefineLots.Value.Value &&
                    Model.CurrentRequest.Value.DefineLots != null &&
                    Model.CurrentRequest.Value.DefineLots.Value != null &&
                    Model.CurrentRequest.Value.DefineLots.Value.HasValue &&
                    Model.CurrentRequest.Value.DefineLots.Value.Value)
                {
                    _rdbgDefineLotsP2Gen.IsEnabled = false;
                }
            }
            else
            {
                _rdbgDefineLotsP2Gen.IsEnabled = false;
            }

            // The final value always passes through DisableIfOnOpeningPhase, so this step can
            // override either branch above.
            _rdbgDefineLotsP2Gen.IsEnabled = DisableIfOnOpeningPhase(_rdbgDefineLotsP2Gen.IsEnabled);
        }
        
        ///
        /// Executes custom user code on event: OnExcelLotsTemplateUploaded
        /// Event OnExcelLotsTemplateUploaded is triggered when AfterNotification on element: ExcelLotsUpload is done
        /// This force override can be placed into automatically generated partial class in order to apply custom behaviour
        ///
        protected override ActionResult OnExcelLotsTemplateUploadedInternal()
        {
            // The upload event does no server-side work and returns an empty result.
            return new EmptyResult();
        }
        
        private MVCViewJavaScriptItem CreateRemoveLotsAction(List<string> removedLotKeys)
        {
            // The keys are joined into a single-quoted JavaScript array literal, so keys 1_2 and
            // 3_4 become ['1_2','3_4'].
            string removedLotKeysJson = string.Format("['{0}']", string.Join("','", removedLotKeys));
            return new ExecuteStaticMethodItem
            {
                MethodName = "ProcedureRequestEngine.removeLots",
                Arguments =
                {
                    new MVCViewArgument
                    {
                        // The first argument is the document's model key, also in single quotes,
                        // so the script treats it as a string.
                        Value = new JavaScriptArgumentValue()
                        {
                            Value = string.Format("'{0}'",Model.GetModelKey(DataSheetTypeDataContract.PROCEDURE_REQUEST_DOCUMENT))
                        }
                    },
                    new MVCViewArgument
                    {
                        Value = new JavaScriptArgumentValue()
                        {
                            Value = removedLotKeysJson
                        }
                    }
                }
            };
        }
        
        /// <summary>
        /// Returns null when no JsMathEngine exists for the procedure request document, so callers
        /// must check the result before queuing it.
        /// </summary>
        private MVCViewJavaScriptItem CreateAddLotAction(LotModel newLot)
        {
            ExecuteStaticMethodItem addLotAction = null;
            String lotKey = LotModel.GetLotKey(newLot.Identifier);
            JsMathEngine engine = JsMathEngine.GetEngine(DataSheetTypeDataContract.PROCEDURE_REQUEST_DOCUMENT);
            if (engine != null)
            {
                // The lot is turned into a JSON model by the engine and then serialized on one
                // line as the second script argument.
                object lotDynamic = newLot.GetJsonModel(engine);

                addLotAction = new ExecuteStaticMethodItem
                {
                    MethodName = "ProcedureRequestEngine.addLot",
                    Arguments =
                    {
                        new MVCViewArgument
                        {
                            Value = new JavaScriptArgumentValue()
                            {
                                Value = string.Format("'{0}'",Model.GetModelKey(DataSheetTypeDataContract.PROCEDURE_REQUEST_DOCUMENT))
                            }
                        },
                        new MVCViewArgument
                        {
                            Value = new JavaScriptArgumentValue()
                            {
                                Value = JsonConvert.SerializeObject(lotDynamic, Formatting.None)
                            }
                        }
                    }
                };
            }
            return addLotAction;
        }
        
        /// <summary>
        /// Saves the lot being edited through the tendering service, merges the saved version into
        /// the matching amendment lot, and re-renders that lot's tree row.
        /// </summary>
        private void UpdateProcedureRequestLot()
        {
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                EditLotFromAmendmentRequestMessage request = new EditLotFromAmendmentRequestMessage(UserContext.CurrentUserContext);
                request.AmendmentId = Model.CurrentAmendment.Value.Id.Value.Value;
                request.LotToEdit = TenderingModelsAdapter.Transform(Model.EditingLot.Value);

                EditLotFromAmendmentResponseMessage resp = client.EditLotFromAmendment(request);

                // Single throws unless exactly one lot in the amendment has the saved lot's
                // Identifier.
                LotModelValueNode current = Model.CurrentAmendmentLots.Value.Single(o => o.Value.Identifier.Value == resp.SavedLot.Identifier);
                current.Value = TenderingModelsAdapter.Transform(current.Value, resp.SavedLot);
                // EditingLot is pointed at the merged node value, so the tree row lookup below
                // finds the row by the same object.
                Model.EditingLot.Value = current.Value;
            }

            MVCViewFlatTreeData lotsFlatTree = (MVCViewFlatTreeData) GetElementData("LotsList");
            MVCViewFlatTreeRowData editLotRow = lotsFlatTree.GetRowData(Model.EditingLot.Value);

            // The row's tag is replaced with the merged lot, so later actions that read the tag,
            // such as lot removal, see the saved data.
            editLotRow.RowCreator.SetTag(Model.EditingLot.Value);
            FixLotsTreeDataConfiguration();
            editLotRow.RenderRow(this, true, false);
        }
    }
}
