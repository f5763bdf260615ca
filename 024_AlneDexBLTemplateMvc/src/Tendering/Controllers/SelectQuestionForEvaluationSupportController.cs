/*
 * Lets the user pick a question to link to an evaluation criterion, shown as a modal over an
 * evaluation configuration screen. IndexInternal loads the evaluation item when needed, sets the
 * criterion being edited and rebuilds FilteredQuestionsList from QuestionsList, keeping only
 * questions that fit the criterion's scale, the item's lot and the lot list, and that are not yet
 * linked to the criterion. SelectInternal sends the chosen question to the service, copies the
 * updated criterion back and closes the modal. It relies on IndexInternal having set
 * CriterionInEdition in the shared Model. Paging re-renders the questions grid, and the lot cell
 * shows the lot's number and name.
 */
using AlneDex;
using AlneDex.BusinessItemLibrary.MVC.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using RequestAmendmentModel = AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel;
using QuestionHelperModelValueNode = AlneDex.Mvc.Marketplace.TenderingSupport.Models.QuestionHelperModelValueNode;
using EvaluationConfigItemModel = AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModel;
using TenderingModelsAdapter = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter;


using LotModelValueNode = AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Overrides hooks of the generated base controller; all state passes between actions through
    /// Model and the base properties such as IndexCriteriaId and SelectItemPimId.
    /// </summary>
    public class SelectQuestionForEvaluationSupportController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.SelectQuestionForEvaluationSupportControllerGenerated
    {
        #region Constructors (1) 

        // Default constructor required sometimes :)
        public SelectQuestionForEvaluationSupportController()
            : base()
        { }

        #endregion Constructors 

        #region Methods (5) 

        // Public Methods (4) 

        protected override ActionResult IndexInternal()
        {
            // Without a criterion id nothing is loaded or filtered, and the base action renders
            // whatever the model already holds.
            if (IndexCriteriaId.HasValue)
            {
                // Carregar os dados da avaliaçăo atual.
                if (!Model.CurrentEvalItem.Value.Criteria.HasValue)
                {
                    // The item is fetched only when its Criteria are missing, so the criterion
                    // lookup below has a list to search.
                    using (AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient c = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
                    {
                        AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationConfigItemGetByIdResponseMessage r = null;
                        // Id is a wrapped nullable, so Id.Value.Value unwraps both layers and
                        // throws if the id is null.
                        var q = new AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationConfigItemGetByIdRequestMessage(CurrentUserContext) { Id = Model.CurrentEvalItem.Value.Id.Value.Value };

                        r = c.EvaluationConfigItemGetById(q);

                        // If the service returns nothing, the model keeps its previous item
                        // unchanged.
                        if (r != null && r.QueryResult != null)
                            Model.CurrentEvalItem.Value = TenderingModelsAdapter.Transform((EvaluationConfigItemModel)null, r.QueryResult);
                    }
                }

                // Inicializar o critério em edição.
                Model.CriterionInEdition.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationConfigCriterionModel.GetItemById(IndexCriteriaId.Value, Model.CurrentEvalItem.Value.Criteria.Value).Value;

                // Limpar a lista de perguntas a filtrar
                Model.FilteredQuestionsList.Value.ClearChildNodes();

                // The criterion's scale decides which question types are compatible, so it is
                // resolved before the loop.
                IEnumerable<RelativeEvaluationScaleModelValueNode> rso = Model.CurrentEvalItem.Value.Scales.Value.ChildNodes;

                // First throws InvalidOperationException when no scale in the item matches the
                // criterion's ScaleId, so that scale must be present among the item's Scales.
                RelativeEvaluationScaleModel relativeEvaluationScale = rso.First(o => o.Value.Id.Value == Model.CriterionInEdition.Value.ScaleId.Value.Value).Value;

                // Pintar no grelha selecionada no Tree as figuras que tăm o mesmo Tipo de Output da Escala de Avaliaçăo do Critério
                if (Model.QuestionsList.HasValue && Model.QuestionsList.Value.ChildNodesCount > 0)
                {

                    // A question is kept only if it passes every check in turn: compatible output,
                    // matching lot and division, not already linked, and a known lot if it names
                    // one.
                    foreach (var q in Model.QuestionsList.Value.ChildNodes)
                    {

                        if (!HasCompatibleOutput(q.Value, relativeEvaluationScale))
                            continue;

                        if (!CompliesToLotsAndDivisions(q.Value, Model.CurrentEvalItem.Value))
                            continue;

                        // Questions already linked to this criterion, matched by PimId, are left
                        // out so they cannot be linked twice.
                        if (Model.CriterionInEdition.Value.AssociatedQuestions.HasValue
                            && Model.CriterionInEdition.Value.AssociatedQuestions.Value.ChildNodes.FirstOrDefault(o => o.Value.QuestionPimId.Value == q.Value.PimId.Value) != null)
                            continue;

                        // Verificar se a pergunta liga-se a um Lote.
                        if (q.HasValue && q.Value.LotIdentifier.HasValue && !string.IsNullOrEmpty(q.Value.LotIdentifier.Value))
                        {
                            // A question tied to a lot is listed only if that lot is in
                            // Model.Lots. A question with a null or empty lot identifier is always
                            // added.
                            LotModelValueNode lot = Model.Lots.Value.ChildNodes.FirstOrDefault(o => o.Value.Identifier == q.Value.LotIdentifier.Value);

                            if (lot != null)
                                Model.FilteredQuestionsList.Value.AddChildNode(new QuestionHelperModelValueNode(q.Value));
                        }
                        else
                            Model.FilteredQuestionsList.Value.AddChildNode(new QuestionHelperModelValueNode(q.Value));

                    }

                }
            }

            return base.IndexInternal();
        }


        /// <summary>
        /// Returns false when the item and the question both name a lot and the names differ; for
        /// example, item lot "L1" and question lot "L2" fail, while an empty lot on either side
        /// passes this test.
        /// </summary>
        private bool CompliesToLotsAndDivisions(QuestionHelperModel q, EvaluationConfigItemModel item)
        {
            if (
                (!string.IsNullOrEmpty(item.LotIdentifier.Value) && !string.IsNullOrEmpty(q.LotIdentifier.Value) && item.LotIdentifier.Value != q.LotIdentifier.Value)
                || (!string.IsNullOrEmpty(item.DivisionIdentifier.Value) && item.DivisionIdentifier != q.DivisionIdentifier.Value)
                )
                return false;

            return true;
        }


        /// <summary>
        /// Decides whether a question's answer type can be scored by the scale. A Generic scale
        /// accepts any question; otherwise each question type maps to the scale input types it
        /// fits.
        /// </summary>
        private bool HasCompatibleOutput(QuestionHelperModel question, RelativeEvaluationScaleModel scale)
        {
            if (scale.InputType.Value.Value == ScaleInputTypeDataContract.Generic)
                return true;

            switch (question.QuestionType.Value.Value)
            {
                case BusinessItemPimTypeDataContract.SingleChoice:
                case BusinessItemPimTypeDataContract.SingleChoiceGrid:
                    return scale.InputType.Value.Value == ScaleInputTypeDataContract.Match;

                case BusinessItemPimTypeDataContract.MultipleChoice:
                    // These flags are doubly wrapped and count as true only when both layers hold
                    // a value and the inner value is true. A MultipleChoice question with either
                    // flag set needs a Match scale; with neither flag set it needs a Value scale.
                    if (question.AcceptMultipleAnswer.HasValue && question.AcceptMultipleAnswer.Value.HasValue && question.AcceptMultipleAnswer.Value.Value)
                        return scale.InputType.Value.Value == ScaleInputTypeDataContract.Match;

                    if (question.HasNumericValue.HasValue && question.HasNumericValue.Value.HasValue && question.HasNumericValue.Value.Value)
                        return scale.InputType.Value.Value == ScaleInputTypeDataContract.Match;

                    return scale.InputType.Value.Value == ScaleInputTypeDataContract.Value;

                case BusinessItemPimTypeDataContract.Label:
                case BusinessItemPimTypeDataContract.Number:
                case BusinessItemPimTypeDataContract.MultipleChoiceGrid:
                case BusinessItemPimTypeDataContract.NumberGrid:
                case BusinessItemPimTypeDataContract.SingleChoiceSimple:
                case BusinessItemPimTypeDataContract.Slider:
                case BusinessItemPimTypeDataContract.LotAwarding:
                case BusinessItemPimTypeDataContract.RelativeSlider:
                case BusinessItemPimTypeDataContract.Currency:
                case BusinessItemPimTypeDataContract.Percentage:
                case BusinessItemPimTypeDataContract.SliderDecimal:
                case BusinessItemPimTypeDataContract.Calculated:
                case BusinessItemPimTypeDataContract.TextEditor:
                case BusinessItemPimTypeDataContract.Decimal:
                    return scale.InputType.Value.Value == ScaleInputTypeDataContract.Value;

                // Date and time questions fit only DateTime scales.
                case BusinessItemPimTypeDataContract.Date:
                case BusinessItemPimTypeDataContract.Time:
                case BusinessItemPimTypeDataContract.DateTime:
                    return scale.InputType.Value.Value == ScaleInputTypeDataContract.DateTime;

                case BusinessItemPimTypeDataContract.PredefinedList:
                case BusinessItemPimTypeDataContract.SingleLicensedPredefinedList:
                case BusinessItemPimTypeDataContract.MultipleLicensedPredefinedList:
                    return scale.InputType.Value.Value == ScaleInputTypeDataContract.Match;

                // Free-text questions are the only type that fits either of two input types, Text
                // or Match.
                case BusinessItemPimTypeDataContract.Text:
                case BusinessItemPimTypeDataContract.TextGrid:
                case BusinessItemPimTypeDataContract.LongText:
                    return scale.InputType.Value.Value == ScaleInputTypeDataContract.Text
                        || scale.InputType.Value.Value == ScaleInputTypeDataContract.Match;

                // Any type missing from this switch throws, and the exception propagates out of
                // IndexInternal.
                default:
                    throw new NotImplementedException("Unexpected question type: " + question.QuestionType.Value.Value);
            }
        }

        protected override ActionResult SelectInternal()
        {
            using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient c = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                // The criterion id comes from CriterionInEdition, set during IndexInternal.
                // RequestAmendmentId is null when there is no current amendment.
                AssociateQuestionToCriterionRequestMessage request = new AssociateQuestionToCriterionRequestMessage(CurrentUserContext)
                {
                    EvaluationConfigCriterionId = Model.CriterionInEdition.Value.Id.Value.Value,

                    QuestionPimId = SelectItemPimId,
                    RequestAmendmentId = Model.CurrentAmendment.Value == null ? null : Model.CurrentAmendment.Value.Id.Value,
                };

                var response = c.AssociateQuestionToCriterion(request);

                // Copies the criterion returned by the service onto the model being edited, so
                // that its AssociatedQuestions reflect the new link.
                AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(Model.CriterionInEdition.Value, response.EvaluationConfigCriterion);

                // Searches the full QuestionsList, not the filtered list, for the selected PimId.
                // The association has already been sent to the service before this check.
                QuestionHelperModelValueNode q = Model.QuestionsList.Value.FirstOrDefault(o => o.Value.PimId.Value == SelectItemPimId);
                if (q == null)
                {
                    // A missing question only adds a warning; the modal still closes below.
                    AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, Helpers.BusinessLineSentences.TenderingMessages.CannotAssociateQuestionToCriteriaError.Value);
                }
                else
                {
                    // Puts the question's full helper model onto the first entry of the refreshed
                    // AssociatedQuestions.
                    Model.CriterionInEdition.Value.AssociatedQuestions.Value.First().Value.Question.Value = q.Value;
                }

                // Closes the modal and calls OnQuestionAssociated on the Tendering
                // EvaluationConfigEdit opener so that it can refresh.
                return CloseModalAndCallOpenerAction("Tendering", "EvaluationConfigEdit", "OnQuestionAssociated");
            }
        }

        protected override ActionResult QuestionsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            // The grid element must exist before the paginator can be set and the grid rendered.
            InitializeQuestionsGridElement();

            // Without a paginator the page number is ignored and the grid renders as it stands.
            if (_grdQuestionsGrid.ActivePaginator != null)
            {
                _grdQuestionsGrid.ActivePaginator.CurrentPage = pageNumber;
            }

            // The grid writes its own HTML through this writer, which is why the action returns an
            // EmptyResult.
            using (HtmlTextWriter h = CreateHtmlTextWriter())
            {
                _grdQuestionsGrid.Render(h);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Starts from the base lot cell and, when the question's lot is in Model.Lots, replaces
        /// the text with "number - name"; for example, LotNumber 3 and Name "Cleaning" give "3 -
        /// Cleaning".
        /// </summary>
        public override MVCViewSpan InitializeQuestionLotElement(MVCViewElement lotColColumn, QuestionHelperModelValueNode item, int rowIdxQuestions)
        {
            var o = base.InitializeQuestionLotElement(lotColColumn, item, rowIdxQuestions);

            if (item.HasValue && item.Value.LotIdentifier.HasValue && !string.IsNullOrEmpty(item.Value.LotIdentifier.Value))
            {
                LotModelValueNode lot = Model.Lots.Value.ChildNodes.FirstOrDefault(l => l.Value.Identifier == item.Value.LotIdentifier.Value);

                if (lot != null)
                {
                    o.Text = new StringValueWrapper(string.Format("{0} - {1}", lot.Value.LotNumber.Value, lot.Value.Name.Value));
                }
            }
            // When the question has no lot, or its lot is not found, the base element is returned
            // unchanged.
            return o;
        }

        #endregion Methods 
    }
}
