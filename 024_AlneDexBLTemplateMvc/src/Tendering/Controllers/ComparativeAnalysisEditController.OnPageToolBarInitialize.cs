/*
 * Customises the comparative analysis edit page by adjusting toolbar buttons, hooking approval
 * events, discarding a cached comparison map and reloading lot options. The toolbar and approval
 * overrides read the shared Model, including the current analysis flags, perspective, lots and
 * selected lot, and CurrentStep. ChangeSelectedLotInternal queries the tendering service for the
 * chosen lot and drops options invalidated by amendment. It then rebuilds the replies area and,
 * when creating an analysis, the toolbar, rendering both through an HTML writer instead of
 * returning a view.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Configuration;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Translation;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.TenderingSupport.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.TenderingSupport.Models;
using AlneDex.BusinessItemLibrary.MVC.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
	public partial class ComparativeAnalysisEditController : ComparativeAnalysisEditControllerGenerated {


        /// <summary>
        /// Base initialization must run first, because the body only edits and clears the
        /// right-hand elements that the base has already put on the toolbar.
        /// </summary>
        protected override void OnPageToolBarInitialize(MVCViewFolderWidget toolbar)
        {
            base.OnPageToolBarInitialize(toolbar);

            // The "!= true" tests treat a null flag as false, so buttons are adjusted unless a
            // flag is explicitly true. The step also needs options with at least one child node.
            if (Model.CurrentAnalysis.Value.InvalidatedByAmendment.Value != true && Model.CurrentAnalysis.Value.UnderCreationProcess.Value != true && CurrentStep != null && CurrentStep.Options.HasValue && CurrentStep.Options.Value.ChildNodesCount > 0 && toolbar.RightElements.Count > 0)
            {
                foreach (var el in toolbar.RightElements)
                {
                    if (el is MVCViewButton)
                    {
                        MVCViewButton btn = (MVCViewButton)el;
                        MVCViewElementPostBackTrigger trg;
                        // Only the first postback trigger whose ActionName is "ChangeDocState" is
                        // taken; buttons without such a trigger are left as they are.
                        if ((trg = btn.OnClick.Find(o => o is MVCViewElementPostBackTrigger && ((MVCViewElementPostBackTrigger)o).ActionName == "ChangeDocState") as MVCViewElementPostBackTrigger) != null)
                        {
                            // Any existing trigger arguments are replaced by two arguments, each
                            // carrying the JSON of one named view model (BusinessItemLineValues
                            // and AnalysisValues), so the state change posts these values along.
                            trg.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                new MVCViewArgument() {
                                Name = "viewModelsDataJSONStringBusinessItemLineValues",
                                    Value = new MVCViewGetViewModelsJSONArgumentValue() { // ViewModels
                                        ViewModelName  = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("BusinessItemLineValues")
                                    }
                                },
                                new MVCViewArgument() {
                                    Name = "viewModelsDataJSONStringAnalysisValues",
                                    Value = new MVCViewGetViewModelsJSONArgumentValue() { // ViewModels
                                        ViewModelName  = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("AnalysisValues")
                                    }
                                }
                            });
                            // In the UpdateReplies perspective the button is hidden, although its
                            // trigger arguments have already been rewritten.
                            if (Model.CurrentPerspective == ComparativeAnalysisEditPerspectiveEnum.UpdateReplies)
                            {
                                btn.IsVisible = new BooleanValueWrapper(false);
                            }
                        }
                    }
                }
            }


            // Runs after the loop and uses "== true", so an explicitly invalidated or
            // still-being-created analysis loses every right-hand button, including any adjusted
            // above.
            if (Model.CurrentAnalysis.Value.InvalidatedByAmendment.Value == true || Model.CurrentAnalysis.Value.UnderCreationProcess.Value == true)
                toolbar.RightElements.Clear();

            // When creating an analysis for a procedure with lots, the toolbar stays empty until a
            // lot is chosen; ChangeSelectedLotInternal later adds the update button back.
            if (Model.CurrentPerspective == ComparativeAnalysisEditPerspectiveEnum.CreateAnalysis && Model.HasLots != null && Model.HasLots.Value.HasValue && Model.HasLots.Value.Value)
            {
                if (Model.SelectedLot == null || string.IsNullOrEmpty(Model.SelectedLot.Value))
                {
                    toolbar.RightElements.Clear();
                }

            }
        }

        protected override MVCViewInclude<ApprovalTaskEditController, ApprovalTaskEditModel, ComparativeAnalysisEditModel> InitializeApprovalArea()
        {
            MVCViewInclude<ApprovalTaskEditController, ApprovalTaskEditModel, ComparativeAnalysisEditModel> include = base.InitializeApprovalArea();
            // Validation happens only when the base returns an include whose visibility value is
            // true.
            if (include != null && include.IsVisible.Value.Value)
            {
                var DocUniqueName = CurrentStep.GetActionParameterValue(ActionTypeName.RES120604070212751084, "DocUniqueName");
                ValidateComparativeAnalysis();
            }
            return include;
        }

        /// <summary>
        /// The total feedback is finished only once the whole approval workflow has ended, not
        /// after each accepted task.
        /// </summary>
        public override void OnAfterAcceptApprovalTask(UserTaskModel approvalTask, bool workflowEnded)
        {
            if (workflowEnded)
            {
                FinishComparativeAnalysisTotalFeedback();
            }
        }

        /// <summary>
        /// Открывает сопоставление вопросов с КП;
        /// </summary>
        private void OpenComparativeAnalysisMapSupportView()
        {
            // Queues a client-side action that opens the ComparativeAnalysisMapSupport
            // controller's Index action for the ComparativeAnalysisMap, passing this page's model
            // key.
            JavaScriptOpenSupportView openComparativeAnalysisMapSupportView = new JavaScriptOpenSupportView(ModelKey.Value, AreaName, "ComparativeAnalysisMapSupport", "Index", "ComparativeAnalysisMap", -1, -1, true, true, true, true);
            AddJavaScriptActionItem(openComparativeAnalysisMapSupportView);
        }

        /// <summary>
        /// Обнуление вопросника;
        /// </summary>
        private void ResetQuestionnaire()
        {
            // Without a stored comparison map key there is nothing to discard.
            if (Model.ComparisonMapModelKey.HasValue)
            {
                BusinessItemLineMapController businessItemLineProfile = new BusinessItemLineMapController();
                businessItemLineProfile.ModelKey = new StringValueWrapper(Model.ComparisonMapModelKey.Value);
                // A temporary controller is bound to the stored key and the current context only
                // to reach the cached map model.
                businessItemLineProfile.ControllerContext = ControllerContext;
                // The map model is disposed and both keys are cleared only when it still exists.
                // Otherwise the stored key is kept.
                if (businessItemLineProfile.Model != null)
                {
                    businessItemLineProfile.Model.Dispose();
                    businessItemLineProfile.ModelKey = null;
                    Model.ComparisonMapModelKey.Value = null;
                }
            }
        }

        public override ActionResult SwitchLanguageForUrl(string languageCode, string currentUrl)
        {
            ActionResult result = base.SwitchLanguageForUrl(languageCode, currentUrl);
            // The questionnaire map is discarded after the base call, and the base result is
            // returned unchanged.
            ResetQuestionnaire();
            return result;
        }

        public override ActionResult ToggleHighContrastMode()
        {
            ActionResult result = base.ToggleHighContrastMode();
            // Same pattern as the language switch: discard the map after toggling contrast mode.
            ResetQuestionnaire();
            return result;
        }

        //Добавляем фильтрацию неактуальных ответов
        protected override ActionResult ChangeSelectedLotInternal()
        {
            // A non-empty lot starts the reload; an empty or null lot clears SelectedLot and skips
            // the service call.
            if (!string.IsNullOrEmpty(this.ChangeSelectedLotSelectedLot))
            {
                this.Model.SelectedLot.Value = this.ChangeSelectedLotSelectedLot;

                // Get all answers by lot
                this.Model.AvailableReplies.Value = "0";
                using (TenderingServiceClient tenderingServiceClient = new TenderingServiceClient())
                {
                    GetOptions4ComparativeAnalysisRequestMessage requestMessage = new GetOptions4ComparativeAnalysisRequestMessage(CurrentUserContext);
                    requestMessage.QueryParameters = new GetOptions4ComparativeAnalysisQueryParametersDataContract();
                    requestMessage.QueryParameters.LotUniqueIdentifier = this.ChangeSelectedLotSelectedLot;
                    requestMessage.QueryParameters.RequestUniqueIdentifier = this.Model.RequestUniqueIdentifier;
                    // The query is scoped by both the chosen lot and the request identifier.
                    var getOptions4ComparativeAnalysisResponseMessage = tenderingServiceClient.GetOptions4ComparativeAnalysis(requestMessage);
                    if (getOptions4ComparativeAnalysisResponseMessage != null)
                    {
                        if (getOptions4ComparativeAnalysisResponseMessage.QueryResult != null)
                        {
                            // A root node is created when absent, then emptied before the adapter
                            // fills it, so options from a previous lot do not remain.
                            if (this.Model.OptionsToShow.Value == null)
                            {
                                this.Model.OptionsToShow.Value = new NodeBase<GetOptions4ComparativeAnalysisQueryResultSetModelValueNode>();
                            }
                            this.Model.OptionsToShow.Value.ClearChildNodes();
                            TenderingModelsAdapter.Transform(this.Model.OptionsToShow.Value, getOptions4ComparativeAnalysisResponseMessage.QueryResult);
                        }
                        else if (this.Model.OptionsToShow.Value != null)
                        {
                            this.Model.OptionsToShow.Value.ClearChildNodes();
                        }
                    }
                }
                //Show only options that are not invalidated by amendment
                if (this.Model.OptionsToShow.HasValue && this.Model.OptionsToShow.Value.ChildNodesCount > 0)
                {
                    // Keeps an option when its InvalidatedByAmendment is missing, null or false.
                    // Example: flags null, true and false keep two options, so AvailableReplies
                    // becomes "2".
                    List<GetOptions4ComparativeAnalysisQueryResultSetModelValueNode> optionSetsToShow = this.Model.OptionsToShow.Value.Where(o => !o.Value.InvalidatedByAmendment.HasValue || !o.Value.InvalidatedByAmendment.Value.HasValue || !o.Value.InvalidatedByAmendment.Value.Value).ToList();
                    // The filtered nodes go into a fresh root instead of being removed from the
                    // old tree one by one.
                    this.Model.OptionsToShow.Value = new NodeBase<GetOptions4ComparativeAnalysisQueryResultSetModelValueNode>();
                    if (optionSetsToShow.Count > 0)
                    {
                        this.Model.OptionsToShow.Value.AddChildNodes(optionSetsToShow);
                    }
                    //Calculate the number of replies;
                    this.Model.AvailableReplies.Value = this.Model.OptionsToShow.Value.ChildNodesCount.ToString();
                }
            }
            else
            {
                this.Model.SelectedLot.Value = null;
            }
            // The replies element is rebuilt in every case, so it reflects the lot that was just
            // set or cleared.
            InitializeRepliesUnderAnalysisP2GenElement();

            if (Model.CurrentPerspective == ComparativeAnalysisEditPerspectiveEnum.CreateAnalysis)
            {
                // In CreateAnalysis the toolbar and update button are rebuilt and the right-hand
                // elements start empty. The button is added only when a lot was chosen, matching
                // the clearing rule in OnPageToolBarInitialize.
                InitializeMainFormMainTableRow1Cell1ToolBarElement();
                InitializeUpdateButtonElement();
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements = new MVCViewElementCollection();

                if (!string.IsNullOrEmpty(this.ChangeSelectedLotSelectedLot))
                {
                    _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnUpdateButton);
                }
            }

            // The replies area, and in CreateAnalysis the toolbar, are rendered into the writer
            // from CreateHtmlTextWriter. The action itself returns an EmptyResult.
            using (System.Web.UI.HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _fdsRepliesUnderAnalysisP2Gen.Render(writer);

                if (Model.CurrentPerspective == ComparativeAnalysisEditPerspectiveEnum.CreateAnalysis)
                {
                    _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Render(writer);
                }

                return new EmptyResult();
            }
        }
    }
}
