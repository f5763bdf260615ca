// Stand-in for the product's own generated code: the generated controller of the comparative evaluation grid (ComparativeEvaluationGrid),
// which its controller derives from and no file of the first commit holds: its names, its form (the evaluation area its view reads,
// holding the evaluation's flat tree), the graphs' show/hide and the tree's refresh actions, each under the credits check of its action,
// as the comparative evaluation edit's generated pieces build the same tree and actions.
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
        protected MVCViewFlatTree _fltEvaluationTree;
        private bool? _hideShowGraphsValue;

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
                _divEvaluationArea = new MVCViewDiv() { Controller = this, Id = "divEvaluationArea", ParentElement = _frmMainForm, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                InitializeEvaluationTreeElement();
                _divEvaluationArea.ChildElements.Add(_fltEvaluationTree);
                _frmMainForm.ChildElements.Add(_divEvaluationArea);
                ViewData["frmMainForm"] = _frmMainForm;
                ViewData["divEvaluationArea"] = _divEvaluationArea;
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
