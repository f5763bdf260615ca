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
using Fenlalio.CommonLibrary.MvcLib.JavaScript.Components;
using Fenlalio.CommonLibrary.MvcLib.JavaScript.Elements;
using Fenlalio.CommonLibrary.MvcLib.Notification;
using Fenlalio.CommonLibrary.MvcLib.ObjectsModel;
using Fenlalio.CommonLibrary.MvcLib.Progress;
using Fenlalio.CommonLibrary.MvcLib.Requests;
using Fenlalio.CommonLibrary.MvcLib.Resources.DocumentUploaders;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ValidationRules;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.MvcLib.ValidationRules.DataTypes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Lot;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tabs;
using Fenlalio.CommonLibrary.MetaModels.Utils;
using Fenlalio.ReferenceData.Mvc.Services;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.KeyValue;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.ViewComponent;
using AlneDex.DataSheetManager.DataSheet;
using AlneDex.Archive.Client.Common;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Requests;
using AlneDex.Mvc.Community.Community.Requests;
using AlneDex.Mvc.Marketplace.Capabilities.Services;
using AlneDex.Mvc.Marketplace.FlatTreeComponents.Organization;
using AlneDex.Mvc.Marketplace.Global.Models;
using AlneDex.Mvc.Marketplace.Global.Services;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Requests;
using AlneDex.Mvc.Marketplace.Tendering.Services;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Offering.OfferInstanceComponents;
using AlneDex.Services.Community.Contracts.Global.Enum;
using AlneDex.Services.Community.Contracts.Organizations;
using AlneDex.BLTemplate.Mvc.Tendering.JavaScript.Elements;
using AlneDex.Mvc.Marketplace.DataSheet.Models;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Capabilities.Enum;
using AlneDex.Services.Marketplace.Contracts.DataSheet;
using AlneDex.Services.Marketplace.Contracts.Global.Enums;
using AlneDex.Services.Marketplace.Contracts.Tendering.Enums;
using AlneDex.BLTemplate.Mvc.Tendering.ValidationRules.Lot;
using AlneDex.DataSheetManager.DataSheet.Controllers;
using AlneDex.DataSheetManager.DataSheet.Models;
using AlneDex.DataSheetManager.DataSheet.Requests;
using AlneDex.ProcurementProcedureProfile.Engine.Services.MVC;
using AlneDex.DataSheetManager.DataSheet.MVCComponents.FlatTreeCells;
using AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.EvaluationGroup;
using AlneDex.DataSheetManager.DataSheet.JavaScript.Elements;
using AlneDex.Services.Community.Contracts.Global;
using AlneDex.Mvc.Marketplace.FlatTreeComponents.Tendering;
using AlneDex.Services.Marketplace.Contracts.Global;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport.Enum;
using AlneDex.Mvc.Marketplace.DataGridComponents.internalMVC;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.Mvc.Marketplace.Organization.Models;
using AlneDex.Mvc.Marketplace.Organization.Requests;
using AlneDex.Services.Marketplace.Contracts.Organization.Enum;
using AlneDex.Mvc.Marketplace.Tendering.Utils;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Requests;
using AlneDex.Mvc.Community.QuestionAndAnswer.Notification;
using AlneDex.DataSheetManager.DataSheet.JavaScript;
using AlneDex.DataSheetManager.DataSheet.MVCComponents.RequestHelpers;
using AlneDex.Mvc.Marketplace.Common;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models.CustomCountdown;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Common.Services;
using AlneDex.Mvc.Marketplace.Community.Services;
using AlneDex.Mvc.Marketplace.Notifications;
using AlneDex.Mvc.Marketplace.Tendering.Utils.FlatTreeCells.General;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Enums;
using AJAXController = AlneDex.Mvc.Marketplace.Tendering.Controllers.AJAXController;
using AlneDex.Archive.Client.Data;
using System.ServiceModel;
using AlneDex.Mvc.Community.QuestionAndAnswer.Data;
using AlneDex.BusinessItemLibrary.MVC.QF.FlatTreeColumns;
using AlneDex.DataSheetManager.DataSheet.Controllers.Generated;
using Answer = AlneDex.Services.Marketplace.Contracts.TenderingSupport.Answer;
using AlneDex.Archive.Client;
using AlneDex.CommonBusiness.Services.Contracts.Enums;
using AlneDex.DataSheetManager.DataSheet.MVCComponents.FlatTreeCells.CellComponents;
using AlneDex.Mvc.Community.Notification;
using AlneDex.Archive.Azure.Storage;
using AlneDex.Services.Community.Contracts.DataModel.QuickFilter.Enum;
using AlneDex.Mvc.Community.QuestionAndAnswer.Models;
using AlneDex.Mvc.Marketplace.Notifications.Models;
using Fenlalio.BI.MvcLib;
using Fenlalio.CommonLibrary.Services.Contracts.DataModel.Update;
using Newtonsoft.Json;
using System.Dynamic;
using Fenlalio.ReferenceData.Mvc.ViewComponents.Modals;
using AlneDex.ReferenceData.Mvc.Client.Tendering;
using AlneDex.Mvc.Marketplace.Attributes;
using AlneDex.BusinessItemLibrary.MVC.QF;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.DataExchange.Enums;
using AlneDex.Mvc.Marketplace.Organization.Services;
using AlneDex.Services.Community.Contracts.DataModel.QuickFilter;
using static AlneDex.Mvc.Marketplace.Tendering.Controllers.ProcedureEditController;
using static AlneDex.Mvc.Marketplace.Tendering.Requests.BaseProcedureRequestGeneric;
using static AlneDex.DataSheetManager.DataSheet.Models.DataSheetManagerModel;
using AlneDex.BLTemplate.ReEnginer.DataSheetFormatter;
using AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Questions;
using AlneDex.BLTemplate.ReEnginer.ArchiveAnnex2;
using AlneDex.Services.Marketplace.Contracts.Evaluation.Enum;
using AlneDex.BLTemplate.Mvc.Common.Tendering.FlatTreeRowCreators;
using AlneDex.BLTemplate.Mvc.Tendering.Utils;
using AlneDex.Mvc.Community.Notification.Events;
using AlneDex.Services.Marketplace.Contracts.Evaluation;
using AlneDex.DataSheetManager.DataSheet.MVCComponents.Meta.FlatTreeRowCreators;
using AlneDex.DataSheetManager.DataSheet.Utils;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureEditController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ProcedureEditControllerGenerated, Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeController
    {
        private void AddLotToProcedureRequest()
        {
            int lotLastIndex = Model.CurrentLots.Value.ChildNodesCount;
            DataSheetManagerController questionnaireController = GetQuestionnaireController();
            // Id and UniqueIdentifier are read from the questionnaire's current sheet before any
            // change, so the add call refers to the sheet as it stood when the lot was requested.
            long? contextId = questionnaireController.Model.CurrentSheet.Value.Id.Value;
            string contextIdentifier = questionnaireController.Model.CurrentSheet.Value.UniqueIdentifier.Value;
            DataSheetTypeDataContract? dataSheetTypeDataContract = questionnaireController.Model.DataSheetType.Value;
            EvaluationConfigEditController evaluationController = GetEvaluationController();
            GetModelInstance<DataSheetManagerModel>(Model.QuestionnaireModelKey.Value);

            if (evaluationController.Model != null && evaluationController.Model.CurrentEval != null)
            {
                // Pending evaluation config edits are committed before the back-end call, so the
                // evaluation reload after the lot is added starts from the committed state rather
                // than losing unsaved changes.
                evaluationController.CommitEvaluationConfigChange();
            }

            // The questionnaire sheet's id, unique identifier and data sheet type go with the
            // request so the service can change that sheet's questions for the new lot; its answer
            // reports which questions it removed and which it added.
            AddLotToProcedureRequestResponseMessage response = CallAddLot(contextId, contextIdentifier, dataSheetTypeDataContract);

            // A null response leaves the model, questionnaire, evaluation and lots tree untouched.
            if (response != null)
            {
                // Model.AddLot returns the lot that becomes the one being edited; the row creator,
                // the add action and the questionnaire all work on this value.
                Model.EditingLot.Value = Model.AddLot(response.CreatedLot);
                // Only a positive version number replaces the request's version; zero or a
                // negative value leaves the current version as it is.
                if (response.RequestVersionNumber > 0)
                {
                    Model.CurrentRequest.Value.VersionNumber.Value = response.RequestVersionNumber;
                }
                // The questionnaire receives the new lot together with the removed and added
                // questions from the response, so its questions list reflects the change before
                // the evaluation copies it.
                questionnaireController.AddNewLot(Model.EditingLot.Value, response.RemovedQuestions, response.AddedQuestionsList);

                // If evaluation component is not open do not try to add new parameter
                if (evaluationController.Model != null)
                {
                    // The evaluation questions list is set from the questionnaire's list after
                    // AddNewLot has run, so the evaluation sees the questions as changed by the
                    // new lot.
                    evaluationController.Model.QuestionsList.SetAttributeValue(questionnaireController.Model.QuestionsList.Value, true);
                }

                MVCViewFlatTreeData lotsTreeData = GetElementData<MVCViewFlatTreeData>(LOTS_TREE_DATA_KEY);
                // The add action is built from the editing lot before the row is added and is sent
                // to the page only when one was created.
                MVCViewJavaScriptItem addAction = CreateAddLotAction(Model.EditingLot.Value);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeRowCreator rowCreator = new LotModelBaseRowCreator()
                {
                    ShowCheckBox = BooleanValueWrapper.FALSE,
                    Tag = Model.EditingLot.Value,
                    EditableBasePrice = true,
                    LimitRepliesToSmallCompaniesByLot = Model.CurrentRequest.Value.LimitRepliesToSmallCompaniesByLot != null ? Model.CurrentRequest.Value.LimitRepliesToSmallCompaniesByLot.Value == true : false,
                };

                if (lotsTreeData != null)
                {
                    // The lot options cell is added only once, so adding several lots in one
                    // session does not stack duplicate option cells.
                    if (!lotsTreeData.ContextCells.Exists(contextCell => contextCell is LotOptionsCellCreator))
                    {
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeContextCellCreator lotOptionsCell = new LotOptionsCellCreator();
                        lotsTreeData.AddContextCell(lotOptionsCell);
                    }

                    // Name, base price and small-company-limit cells are switched to editable so
                    // the new row can be filled in straight away; other cell kinds are left as
                    // they are.
                    foreach (Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeContextCellCreator contextCell in lotsTreeData.ContextCells)
                    {
                        // The name cell needs both Editable and IsInViewMode = false to show as an
                        // input.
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

                    // Runs after the cells change so the tree configuration takes the new editable
                    // state into account.
                    FixLotsTreeDataConfiguration();
                }

                // The new row goes at the position of the last child of CurrentLots, which after
                // Model.AddLot is the lot just created; with one lot in the list the index is 0,
                // with four it is 3.
                lotsTreeData.AddRow(rowCreator, Model.CurrentLots.Value.ChildNodesCount - 1, this, true);

                if (addAction != null)
                {
                    AddJavaScriptActionItem(addAction);
                }

                // Reloads the evaluation last, after the questionnaire, evaluation questions and
                // lots tree all hold the new lot.
                ReloadAndRefreshEvaluation();
            }
        }
    }
}
