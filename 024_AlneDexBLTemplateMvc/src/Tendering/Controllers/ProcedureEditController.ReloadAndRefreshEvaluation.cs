/*
 * When a stored evaluation model reports that its evaluation is defined, the evaluation part of
 * the procedure edit page is rebuilt and rendered again. Both the private reload and the POST
 * action check the same conditions, clear the stored key and reinitialize _incEvaluation. The
 * action then also loads the element's model, fetches it again and resets its item editing state
 * before rendering. It writes HTML only through CreateHtmlTextWriter and returns an empty result.
 * Two helpers build a separate EvaluationConfigViewController on the shared ControllerContext,
 * drive its lifecycle by hand, and return its printed evaluation HTML for either the current
 * request or the current amendment.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.Core;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;
using ProcedureProfileModels = AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ReferenceData.Mvc.Client.Controllers;
using AlneDex.DataSheetManager.Models;
using AlneDex.ReferenceData.Mvc.Client.Services;
using AlneDex.BusinessItemLibrary.MVC.ViewElements;
using AlneDex.ProcurementProcedureProfile.Engine.Services;
using Newtonsoft.Json.Linq;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureEditController
    {
        /// <summary>
        /// Nothing happens unless all of these hold: the key is non-empty, CurrentEval is present,
        /// and DefineEvaluation is present and true. A null or false flag leaves the key and
        /// element untouched.
        /// </summary>
        private void ReloadAndRefreshEvaluation()
        {
            if (!string.IsNullOrEmpty(this.Model.EvaluationModelKey.Value))
            {
                EvaluationConfigEditModel evaluationConfigEditModel = GetModelInstance<EvaluationConfigEditModel>(this.Model.EvaluationModelKey.Value);

                if (evaluationConfigEditModel.CurrentEval != null && evaluationConfigEditModel.CurrentEval.HasValue && evaluationConfigEditModel.CurrentEval.Value.DefineEvaluation.HasValue)
                {
                    var defineEvaluation = evaluationConfigEditModel.CurrentEval.Value.DefineEvaluation.Value;
                    if (defineEvaluation != null && defineEvaluation.Value)
                    {
                        // The key is cleared before InitializeEvaluationElement, so the element is
                        // set up without the previously stored model key.
                        this.Model.EvaluationModelKey.Value = null;
                        InitializeEvaluationElement();
                        using (var writer = CreateHtmlTextWriter())
                        {
                            _incEvaluation.Render(writer);
                        }
                    }
                }
            }
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult RefreshEvaluationWhenChangingQuestionLot()
        {
            if (!string.IsNullOrEmpty(this.Model.EvaluationModelKey.Value))
            {
                EvaluationConfigEditModel evaluationConfigEditModel = GetModelInstance<EvaluationConfigEditModel>(this.Model.EvaluationModelKey.Value);

                if (evaluationConfigEditModel.CurrentEval != null && evaluationConfigEditModel.CurrentEval.HasValue && evaluationConfigEditModel.CurrentEval.Value.DefineEvaluation.HasValue)
                {
                    var defineEvaluation = evaluationConfigEditModel.CurrentEval.Value.DefineEvaluation.Value;
                    if (defineEvaluation != null && defineEvaluation.Value)
                    {
                        this.Model.EvaluationModelKey.Value = null;
                        InitializeEvaluationElement();
                        // The fresh element's model is loaded here, and the next line reads
                        // EvaluationModelKey again, so it uses the key as it stands after this
                        // load.
                        _incEvaluation.ModelCreator.LoadModel(_incEvaluation);
                        evaluationConfigEditModel = GetModelInstance<EvaluationConfigEditModel>(this.Model.EvaluationModelKey.Value);
                        // A blank item replaces the current one and editing is switched off, so
                        // the re-rendered evaluation shows no item open for editing.
                        evaluationConfigEditModel.CurrentEvalItem.Value = new EvaluationConfigItemModel();
                        evaluationConfigEditModel.IsEditingItem.Value = false;
                        using (var writer = CreateHtmlTextWriter())
                        {
                            _incEvaluation.Render(writer);
                        }
                    }
                }
            }

            // An empty result is returned on every path, including when no condition matched; any
            // markup goes out only through the writer above.
            return new EmptyResult();
        }

        #region Extra Methods

        /// <summary>
        /// The sibling controller shares this request's ControllerContext and is driven step by
        /// step in this order: View loads the current request by id, then the bind hook and the
        /// three element-initialization calls run before PrintEvaluationHTML produces the string.
        /// </summary>
        private string PrintEvaluationHTML()
        {
            var controller = new EvaluationConfigViewController()
            {
                ControllerContext = this.ControllerContext
            };

            controller.AvoidCallingInitTransaction = false;
            controller.AvoidInitializingElements = true;
            controller.View(this.Model.CurrentRequest.Value.Id.Value);
            controller.OnAfterModelBinds();
            controller.OnBeforeInitializeElements();
            controller.InitializeElements();
            controller.OnAfterInitializeElements();

            return controller.PrintEvaluationHTML();
        }

        /// <summary>
        /// Same sequence as PrintEvaluationHTML, except the evaluation is loaded through
        /// ViewAmendment with the current amendment's id instead of the request id.
        /// </summary>
        private string PrintEvaluationHTMLAmendmentMode()
        {
            var controller = new EvaluationConfigViewController()
            {
                ControllerContext = this.ControllerContext
            };

            controller.AvoidCallingInitTransaction = false;
            controller.AvoidInitializingElements = true;
            controller.ViewAmendment(this.Model.CurrentAmendment.Value.Id.Value);
            controller.OnAfterModelBinds();
            controller.OnBeforeInitializeElements();
            controller.InitializeElements();
            controller.OnAfterInitializeElements();

            return controller.PrintEvaluationHTML();
        }

        #endregion
    }
}
