// Stand-in for the product's own code: the piece of the evaluation system edit controller that holds the flat tree handlers its
// other pieces promise (they all declare IMVCViewFlatTreeController) and none of them holds, written as the part's other flat tree
// screens have them (WeightingModelEditController, EvaluationTeamEditController): the criteria tree expands and checks its rows itself;
// and the criteria tree's refresh its pieces call (RefreshCriteriaTree), written as their refreshes of the screen's grids.
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers
{
    using System.Web.Mvc;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
    using Fenlalio.CommonLibrary.SOA;

    public partial class EvaluationSystemEditController
    {
        public ActionResult OnExpandChanged(MVCViewFlatTreeRowData rowData, string contextKey)
        {
            return new EmptyResult();
        }

        public ActionResult OnCheckChanged(MVCViewFlatTreeRowData rowData, string contextKey)
        {
            return new EmptyResult();
        }

        public void OnBeforeExpand(MVCViewFlatTreeRowData rowData, string contextKey)
        {
        }

        public void OnBeforeExpandAll(string contextKey)
        {
        }

        // Writes the criteria tree again (the scales or variables its rows show changed).
        private void RefreshCriteriaTree()
        {
            this.InitializeEvalCriteriaElement();
            using (HtmlTextWriter htw = this.CreateHtmlTextWriter())
            {
                _fltEvalCriteria.Render(htw);
            }
        }

        // Shows the errors and the warnings the evaluation service answered a save with.
        private void processValidationMessages(CustomListDataContract<string> errorList, CustomListDataContract<string> warningList)
        {
            if (errorList != null)
                foreach (string error in errorList)
                    AddMessageToPanel(MessageType.Error, error);
            if (warningList != null)
                foreach (string warning in warningList)
                    AddMessageToPanel(MessageType.Warning, warning);
        }
    }
}
