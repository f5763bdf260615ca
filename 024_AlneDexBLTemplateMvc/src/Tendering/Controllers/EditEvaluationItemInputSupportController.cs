/*
 * Prepares the input-editing screen of an evaluation item and draws its scale graph. Both the
 * update and the view action read a criteria id, a reply evaluation id and an input id. When all
 * three are set, they find that input in the chosen evaluation, store it in InputInEdition, and
 * store the criterion's parsed scale in CurrentScale before the base action runs.
 * InitializeScaleContainerElement then rebuilds the scale container from CurrentScale.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    using System;
    using System.Linq;
    using System.Web;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using System.Web.Mvc;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;

    #region THIS CODE WILL BE ADDED TO THE GENERATED CODE, CODE SHOULD BE ON THIS REGION

    public class EditEvaluationItemInputSupportController : Generated.EditEvaluationItemInputSupportControllerGenerated
    {
        /// <summary>
        /// If any of the three update ids is missing, the model is left as it was and only the base
        /// action runs.
        /// </summary>
        protected override ActionResult UpdateInternal()
        {
            if (!String.IsNullOrEmpty(this.UpdateCriteriaId) && this.UpdateReplyEvaluationId != null)
            {
                if (this.UpdateInputId != null)
                {
                    // NOTE: Getting the current editable command
                    ReplyEvaluationModel operationsEvaluation = this.Model.Evaluations.Value.ChildNodes.First(o => o.Value.Id.Value == this.UpdateReplyEvaluationId.Value).Value;
                    ReplyEvaluationItemModel itemToUpdate = operationsEvaluation.GetChildEvaluationCriteriaByIdentifier(this.UpdateCriteriaId);
                    // First throws InvalidOperationException when the evaluation or the input id
                    // has no match, so both ids must exist in the model.
                    this.Model.InputInEdition.Value = itemToUpdate.Inputs.Value.ChildNodes.First(o => o.Value.Id.Value == this.UpdateInputId.Value).Value;
                    // NOTE: Back to default command
                    operationsEvaluation = this.Model.Evaluations.Value[0].Value;
                    // The scale comes from the evaluation at index 0, not from the selected one,
                    // so the same criteria id must also resolve there.
                    itemToUpdate = operationsEvaluation.GetChildEvaluationCriteriaByIdentifier(this.UpdateCriteriaId);
                    this.Model.CurrentScale.Value = itemToUpdate.ParsedScale.Value;
                }
            }

            return base.UpdateInternal();
        }

        /// <summary>
        /// Works the same way as UpdateInternal, but uses the View ids.
        /// </summary>
        protected override ActionResult ViewInternal()
        {
            if (!String.IsNullOrEmpty(this.ViewCriteriaId) && this.ViewReplyEvaluationId != null)
            {
                if (this.ViewInputId != null)
                {
                    // NOTE: Getting the current editable command
                    ReplyEvaluationModel operationsEvaluation = this.Model.Evaluations.Value.ChildNodes.First(o => o.Value.Id.Value == this.ViewReplyEvaluationId.Value).Value;
                    ReplyEvaluationItemModel itemToUpdate = operationsEvaluation.GetChildEvaluationCriteriaByIdentifier(this.ViewCriteriaId);
                    this.Model.InputInEdition.Value = itemToUpdate.Inputs.Value.ChildNodes.First(o => o.Value.Id.Value == this.ViewInputId.Value).Value;
                    // NOTE: Back to default command
                    operationsEvaluation = this.Model.Evaluations.Value[0].Value;
                    itemToUpdate = operationsEvaluation.GetChildEvaluationCriteriaByIdentifier(this.ViewCriteriaId);
                    this.Model.CurrentScale.Value = itemToUpdate.ParsedScale.Value;
                }
            }

            return base.ViewInternal();
        }

        public override void InitializeScaleContainerElement()
        {
            base.InitializeScaleContainerElement();

            // Replacing the collection drops any earlier children, so the container stays empty
            // when CurrentScale has no value.
            this._divScaleContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            if (this.Model.CurrentScale.HasValue)
            {
                // The graph is sized 300px wide and 200px high.
                var element = EvaluationScaleGraphHelper.CreateGraph(this.Model.CurrentScale.Value, null, new Unit("300px"), new Unit("200px"), 0);
                element.Controller = this._divScaleContainer.Controller;
                this._divScaleContainer.ChildElements.Add(element);
            }
        }

    }
    #endregion
}
