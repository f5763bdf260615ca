/*
 * Adds a lot to the procedure being edited and brings the page state in line with the result. It
 * reads the questionnaire's current sheet context and commits any open evaluation configuration
 * before calling the add-lot service. A non-null response is then merged into several places: the
 * lot model and request version, the questionnaire questions, the evaluation question list, the
 * lots tree (cells and a new row) and a queued JavaScript action. The evaluation is reloaded last,
 * once all of these hold the new lot.
 */
using File = System.IO.File;
using System.IO;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Services.Contracts.Enums;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Requests;
using Fenlalio.CommonLibrary.MvcBase.Utils;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Notification;
using Fenlalio.CommonLibrary.MvcLib.Requests;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ValidationRules;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Lot;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tabs;
using Fenlalio.CommonLibrary.MetaModels.Utils;
using Fenlalio.ReferenceData.Mvc.Services;
using Fenlalio.CommonLibrary.MvcLib.Services;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.DataSheetManager.DataSheet;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Services;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Services.Community.Contracts.Organizations;
using AlneDex.Mvc.Marketplace.DataSheet.Models;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.DataSheet;
using AlneDex.DataSheetManager.DataSheet.Controllers;
using AlneDex.DataSheetManager.DataSheet.Models;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.Mvc.Marketplace.Common;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Notifications;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Enums;
using System.ServiceModel;
using AlneDex.Archive.Client;
using AlneDex.CommonBusiness.Services.Contracts.Enums;
using AlneDex.Archive.Azure.Storage;
using Fenlalio.BI.MvcLib;
using Newtonsoft.Json;
using System.Dynamic;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using static AlneDex.DataSheetManager.DataSheet.Models.DataSheetManagerModel;
using AlneDex.Services.Marketplace.Contracts.Evaluation;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureEditController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ProcedureEditControllerGenerated, Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeController
    {
        /// <summary>
        /// The questionnaire must already have a current sheet, because its id, unique identifier
        /// and sheet type are dereferenced before the service call and are sent with the new lot.
        /// </summary>
        private void AddLotToProcedureRequest()
        {
            int lotLastIndex = Model.CurrentLots.Value.ChildNodesCount;
            DataSheetManagerController questionnaireController = GetQuestionnaireController();
            long? contextId = questionnaireController.Model.CurrentSheet.Value.Id.Value;
            string contextIdentifier = questionnaireController.Model.CurrentSheet.Value.UniqueIdentifier.Value;
            DataSheetTypeDataContract? dataSheetTypeDataContract = questionnaireController.Model.DataSheetType.Value;
            EvaluationConfigEditController evaluationController = GetEvaluationController();
            GetModelInstance<DataSheetManagerModel>(Model.QuestionnaireModelKey.Value);

            // Pending evaluation edits are committed only when the evaluation component is loaded
            // and has a current evaluation. This happens before CallAddLot so the committed
            // configuration comes ahead of the server change and of the reload at the end.
            if (evaluationController.Model != null && evaluationController.Model.CurrentEval != null)
            {
                evaluationController.CommitEvaluationConfigChange();
            }

            AddLotToProcedureRequestResponseMessage response = CallAddLot(contextId, contextIdentifier, dataSheetTypeDataContract);

            // When the service returns null, nothing in the model, questionnaire, evaluation or
            // tree is touched.
            if (response != null)
            {
                // EditingLot keeps the model lot returned by AddLot, and later steps reuse it. The
                // questionnaire update, the row creator's Tag and the JavaScript add action all
                // read this same instance.
                Model.EditingLot.Value = Model.AddLot(response.CreatedLot);
                // Only a positive version number replaces the stored one. A response carrying 0
                // leaves the request at, for example, version 3.
                if (response.RequestVersionNumber > 0)
                {
                    Model.CurrentRequest.Value.VersionNumber.Value = response.RequestVersionNumber;
                }
                // The questionnaire receives the new lot along with the questions the service
                // removed and added, so its question list matches the server after the change.
                questionnaireController.AddNewLot(Model.EditingLot.Value, response.RemovedQuestions, response.AddedQuestionsList);

                // If evaluation component is not open do not try to add new parameter
                if (evaluationController.Model != null)
                {
                    // The evaluation model takes the questionnaire's updated question list. This
                    // keeps evaluation parameters in step with the questions that came with the
                    // new lot.
                    evaluationController.Model.QuestionsList.SetAttributeValue(questionnaireController.Model.QuestionsList.Value, true);
                }

                MVCViewFlatTreeData lotsTreeData = GetElementData<MVCViewFlatTreeData>(LOTS_TREE_DATA_KEY);
                Fenlalio.CommonLibrary.MvcLib.JavaScript.MVCViewJavaScriptItem addAction = CreateAddLotAction(Model.EditingLot.Value);
                // The new row shows no checkbox and allows base price edits. The small-company
                // flag is true only when the request's value is non-null and true, so a null value
                // counts as false.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeRowCreator rowCreator = new LotModelBaseRowCreator()
                {
                    ShowCheckBox = BooleanValueWrapper.FALSE,
                    Tag = Model.EditingLot.Value,
                    EditableBasePrice = true,
                    LimitRepliesToSmallCompaniesByLot = Model.CurrentRequest.Value.LimitRepliesToSmallCompaniesByLot != null ? Model.CurrentRequest.Value.LimitRepliesToSmallCompaniesByLot.Value == true : false,
                };

                if (lotsTreeData != null)
                {
                    // The options cell is added only when none exists yet, which stops repeated
                    // lot additions from stacking duplicate option columns.
                    if (!lotsTreeData.ContextCells.Exists(contextCell => contextCell is LotOptionsCellCreator))
                    {
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeContextCellCreator lotOptionsCell = new LotOptionsCellCreator();
                        lotsTreeData.AddContextCell(lotOptionsCell);
                    }

                    // The name, base price and small-company cells are switched into edit mode so
                    // the row added below can be edited. The name cell is also taken out of view
                    // mode.
                    foreach (Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeContextCellCreator contextCell in lotsTreeData.ContextCells)
                    {
                        if (contextCell is LotNameCellCreator)
                        {
                            ((LotNameCellCreator)contextCell).Editable = true;
                            ((LotNameCellCreator)contextCell).IsInViewMode = false;
                        }
                        else
                        {
                            if (contextCell is LotBasePriceCellCreator)
                            {
                                ((LotBasePriceCellCreator)contextCell).Editable = true;
                            }
                            else
                            {
                                if (contextCell is LotLimitSmallCompaniesCellCreator)
                                {
                                    ((LotLimitSmallCompaniesCellCreator)contextCell).IsEnabled = true;
                                }
                            }
                        }
                    }

                    // The tree configuration is fixed up only after the context cells have changed
                    // and before any row is added.
                    FixLotsTreeDataConfiguration();
                }

                if (lotsTreeData != null)
                {
                    // The row goes at the last lot position. With three lots counted, it is
                    // inserted at index 2.
                    lotsTreeData.AddRow(rowCreator, Model.CurrentLots.Value.ChildNodesCount - 1, this, true);
                }

                // The client-side add action is queued only when CreateAddLotAction produced one.
                if (addAction != null)
                {
                    AddJavaScriptActionItem(addAction);
                }

                // The evaluation reload runs after the model, questionnaire and tree updates so it
                // sees the new lot.
                ReloadAndRefreshEvaluation();
            }
        }
    }
}
