// Stand-in for the product's own generated code: the generated controller of the comparative evaluation grid (ComparativeEvaluationGrid),
// which its controller derives from and no file of the first commit holds: its names, its form (the evaluation area its view reads,
// holding the evaluation's flat tree), the graphs' show/hide and the tree's refresh actions, each under the credits check of its action,
// as the comparative evaluation edit's generated pieces build the same tree and actions; its View action, which the includes' model
// creators call (the award edit's and its comparative evaluation dialog's: the grid has no page of its own), with its model's init through
// the business-line Tendering service's InitComparativeEvaluationGridModel, and the two areas the includes show (EvaluationArea,
// EvaluationTreeArea), each holding the evaluation's flat tree.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Web.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

    public abstract class ComparativeEvaluationGridControllerGenerated : BusinessLineControllerBase<ComparativeEvaluationGridModel>
    {
        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "ComparativeEvaluationGrid";

        protected MVCViewForm _frmMainForm;
        protected MVCViewDiv _divEvaluationArea;
        protected MVCViewDiv _divEvaluationTreeArea;
        protected MVCViewFlatTree _fltEvaluationTree;
        private bool? _hideShowGraphsValue;
        private string _viewDocUniqueIdentifier;
        private string _viewLotUniqueIdentifier;
        private string _viewEvaluationSheetUniqueIdentifier;

        public override string ReleaseName => "BusinessLine";

        public override string AreaName => AREA_NAME;

        public override string ControllerName => CONTROLLER_NAME;

        public override string ViewName => CONTROLLER_NAME;

        public override string ScreenCode => "BusinessLine.Tendering.ComparativeEvaluationGrid";

        // The value HideShowGraphs was called with (whether the scale cells show their graphs).
        protected bool? HideShowGraphsValue => _hideShowGraphsValue;

        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm() { Controller = this, Id = "frmMainForm", ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                InitializeEvaluationAreaElement();
                _frmMainForm.ChildElements.Add(_divEvaluationArea);
                ViewData["frmMainForm"] = _frmMainForm;
                ViewData["divEvaluationArea"] = _divEvaluationArea;
            }
        }

        // The evaluation area (the award edit's include shows it): a div holding the evaluation's flat tree.
        public virtual void InitializeEvaluationAreaElement()
        {
            if (_divEvaluationArea == null)
            {
                _divEvaluationArea = new MVCViewDiv() { Controller = this, Id = "divEvaluationArea", ParentElement = _frmMainForm, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                InitializeEvaluationTreeElement();
                _divEvaluationArea.ChildElements.Add(_fltEvaluationTree);
                AddViewElementInstance("EvaluationArea", _divEvaluationArea);
            }
        }

        // The evaluation tree area (the comparative evaluation dialog's include shows it): a div holding the evaluation's flat tree.
        public virtual void InitializeEvaluationTreeAreaElement()
        {
            if (_divEvaluationTreeArea == null)
            {
                _divEvaluationTreeArea = new MVCViewDiv() { Controller = this, Id = "divEvaluationTreeArea", ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                InitializeEvaluationTreeElement();
                _fltEvaluationTree.ParentElement = _divEvaluationTreeArea;
                _divEvaluationTreeArea.ChildElements.Add(_fltEvaluationTree);
                AddViewElementInstance("EvaluationTreeArea", _divEvaluationTreeArea);
            }
        }

        // The evaluation's flat tree, without rows: the controller fills its data.
        public virtual void InitializeEvaluationTreeElement()
        {
            if (_fltEvaluationTree == null)
            {
                _fltEvaluationTree = new MVCViewFlatTree(null) { Controller = this, Id = "fltEvaluationTree", ParentElement = _divEvaluationArea };
                AddViewElementInstance("EvaluationTree", _fltEvaluationTree);
            }
        }

        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();
        }

        protected override void InitializeModelAttributes()
        {
            Model.CurrentEvaluation.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.ComparativeEvaluationModel();
            Model.Evaluations.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.ReplyEvaluationModelValueNode>();
            Model.Evaluations.Value.InitializeChildNodes();
        }

        // The grid opened on an evaluation (docUniqueIdentifier), or on a lot of an evaluation sheet: a new model, loaded by its init.
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult View(string docUniqueIdentifier, string lotUniqueIdentifier, string evaluationSheetUniqueIdentifier)
        {
            _viewDocUniqueIdentifier = docUniqueIdentifier;
            _viewLotUniqueIdentifier = lotUniqueIdentifier;
            _viewEvaluationSheetUniqueIdentifier = evaluationSheetUniqueIdentifier;
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                Model = new ComparativeEvaluationGridModel(ComparativeEvaluationGridInitActionEnum.View, null);
                AfterModelInstanciation();
                InitializeModelAttributes();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ComparativeEvaluationGrid.View"))
            {
                if (ExecuteBeforeActionMetaAction("View"))
                {
                    result = ViewInternal();
                    ExecuteAfterActionMetaAction("View");
                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ComparativeEvaluationGrid.View", CONTROLLER_NAME, "BusinessLine");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("View");
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
            }
            return result;
        }

        protected virtual ActionResult ViewInternal()
        {
            InitModel();
            if (IsRequestBeingRedirected)
                return new EmptyResult();
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                return View(ViewName, Model);
            }
            return new EmptyResult();
        }

        protected override void InitModelInternal()
        {
            if (!AvoidCallingInitTransaction)
            {
                AlneDex.BLTemplate.Services.Contracts.Tendering.InitComparativeEvaluationGridModelResponseMessage response;
                using (var client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    var request = new AlneDex.BLTemplate.Services.Contracts.Tendering.InitComparativeEvaluationGridModelRequestMessage(CurrentUserContext);
                    request.DocUniqueIdentifier = _viewDocUniqueIdentifier;
                    request.LotUniqueIdentifier = _viewLotUniqueIdentifier;
                    request.EvaluationSheetUniqueIdentifier = _viewEvaluationSheetUniqueIdentifier;
                    request.ControllerInitActionName = Model.InitAction.ToString();
                    response = client.InitComparativeEvaluationGridModel(request);
                }
                FillModel(response);
            }
        }

        // The answer's members into the model's nodes of the same names (those it answers).
        protected virtual void FillModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitComparativeEvaluationGridModelResponseMessage resp)
        {
            if (resp == null)
                return;
            if (resp.ShowGraphs.HasValue)
                Model.ShowGraphs.Value = resp.ShowGraphs;
            if (resp.DocUniqueIdentifier != null)
                Model.DocUniqueIdentifier.Value = resp.DocUniqueIdentifier;
            if (resp.Evaluations != null && resp.Evaluations.Count > 0)
                Model.Evaluations.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(Model.Evaluations.Value, resp.Evaluations);
            if (resp.CurrentEvaluation != null)
                Model.CurrentEvaluation.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.CurrentEvaluation.Value, resp.CurrentEvaluation);
            if (resp.EvaluationMethod.HasValue)
                Model.EvaluationMethod.Value = resp.EvaluationMethod;
            if (resp.LotUniqueIdentifier != null)
                Model.LotUniqueIdentifier.Value = resp.LotUniqueIdentifier;
            if (resp.EvaluationSheetUniqueIdentifier != null)
                Model.EvaluationSheetUniqueIdentifier.Value = resp.EvaluationSheetUniqueIdentifier;
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult HideShowGraphs(bool? value)
        {
            _hideShowGraphsValue = value;
            if (ModelStorageEnabled)
            {
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ComparativeEvaluationGrid.HideShowGraphs"))
            {
                if (ExecuteBeforeActionMetaAction("HideShowGraphs"))
                {
                    result = HideShowGraphsInternal();
                    ExecuteAfterActionMetaAction("HideShowGraphs");
                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ComparativeEvaluationGrid.HideShowGraphs", CONTROLLER_NAME, "BusinessLine");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("HideShowGraphs");
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
            }
            return result;
        }

        protected virtual ActionResult HideShowGraphsInternal()
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        // The tree shown anew, as the reply evaluation dialog the weighted score cells open calls it back.
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RefreshTree()
        {
            if (ModelStorageEnabled)
            {
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ComparativeEvaluationGrid.RefreshTree"))
            {
                if (ExecuteBeforeActionMetaAction("RefreshTree"))
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                    ExecuteAfterActionMetaAction("RefreshTree");
                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ComparativeEvaluationGrid.RefreshTree", CONTROLLER_NAME, "BusinessLine");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RefreshTree");
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
            }
            return result;
        }
    }
}
