/*
 * Drives a modal for choosing the question whose answer supplies the value of a variable in the
 * current evaluation config item. On view and update, it looks up the variable being edited by id
 * among the item's variables, then rebuilds a filtered question list. That list keeps only
 * questions whose output type fits the variable's data type and whose lot and division agree with
 * the item. Confirm checks that a question-assigned variable has a question chosen, saves the
 * variable through the tendering service, merges the returned data into the model, then closes the
 * modal and notifies the opener. The overrides adjust the view: they hide the math function row
 * unless the variable is function-assigned, label lots with number and name, and show the friendly
 * formula read-only with translated formula type names.
 */
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System;
using System.Linq;
using System.Web.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class SelectQuestionForVariableSupportController : SelectQuestionForVariableSupportControllerGenerated
    {

        #region Variables
        /// <summary>
        /// Prepares VariableInEdition and the filtered question list before delegating, so the base
        /// implementation works on model state built for this variable; UpdateVariableId must have
        /// a value or reading Value fails.
        /// </summary>
        protected override ActionResult UpdateInternal()
        {
            SetupModel(UpdateVariableId.Value);
            return base.UpdateInternal();
        }

        /// <summary>
        /// Same preparation as UpdateInternal, keyed by the view request's variable id.
        /// </summary>
        protected override ActionResult ViewInternal()
        {
            SetupModel(ViewVariableId.Value);
            return base.ViewInternal();
        }

        /// <summary>
        /// Creates the filtered list node on first use, resolves the variable for the given id,
        /// then repopulates the filtered list from QuestionsList; when QuestionsList is missing or
        /// empty the filtered list ends up empty.
        /// </summary>
        private void SetupModel(long id)
        {
            if (Model.FilteredQuestionListForVariable.HasValue == false)
            {
                Model.FilteredQuestionListForVariable.Value = new NodeBase<QuestionHelperModelValueNode>();
            }

            // SingleOrDefault yields null when no variable has this id and throws if two or more
            // share it.
            MathFunctionVariableModelValueNode variable = Model.CurrentEvalItem.Value.Variables.Value.SingleOrDefault(obj => obj.Value.Id.Value == id);
            if(variable != null)
            {
                Model.VariableInEdition.Value = variable.Value;
            }
            else
            {
                Model.VariableInEdition.Value = null;
            }

            // Cleared on every call so repeated requests rebuild the list instead of appending
            // duplicates.
            Model.FilteredQuestionListForVariable.Value.ClearChildNodes();
            if(Model.QuestionsList.HasValue && Model.QuestionsList.Value.ChildNodesCount > 0)
            {
                foreach (var item in Model.QuestionsList.Value.ChildNodes)
                {
                    // A question is kept only when both checks pass; an unknown question type
                    // makes HasCompatibleOutput throw, which aborts the whole setup.
                    if (HasCompatibleOutput(item.Value, Model.VariableInEdition.Value) && 
                        CompliesToLotsAndDivisions(item.Value, Model.CurrentEvalItem.Value))
                    {
                        Model.FilteredQuestionListForVariable.Value.AddChildNode(new QuestionHelperModelValueNode(item.Value));
                    }
                }
            }
        }

        /// <summary>
        /// Lot matching is lenient and division matching is strict: a question with no lot passes
        /// any item lot, but when the item has a division the question's division must equal it
        /// exactly. Example: item lot "L1" with question lot empty passes the lot check; item
        /// division "D2" with question division "D3" returns false; an item with neither identifier
        /// accepts every question.
        /// </summary>
        private bool CompliesToLotsAndDivisions(QuestionHelperModel q, EvaluationConfigItemModel item)
        {
            if (!string.IsNullOrEmpty(item.LotIdentifier.Value))
            {
                if (!string.IsNullOrEmpty(q.LotIdentifier.Value))
                {
                    if (item.LotIdentifier.Value != q.LotIdentifier.Value)
                    {
                        return false;
                    }
                }
            }

            if (string.IsNullOrEmpty(item.DivisionIdentifier.Value) == false)
            {
                if (item.DivisionIdentifier.Value != q.DivisionIdentifier.Value)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// A variable assigned from a question must have a question PIM id before anything is
        /// saved; other assignment types skip this check.
        /// </summary>
        protected override ActionResult ConfirmInternal(FormCollection form)
        {
            if (Model.VariableInEdition.Value.ValueAssignment.Value.Value == ValueAssignmentTypeDataContract.Question)
            {
                if (Model.VariableInEdition.Value.QuestionPIMId.HasValue == false || string.IsNullOrEmpty(Model.VariableInEdition.Value.QuestionPIMId.Value))
                {
                    // Shows the error and returns an empty result, so nothing is saved and the
                    // modal is not closed.
                    AddMessageToPanel(MessageType.Error, BusinessLineSentences.TenderingMessages.SelectQuestionForVariableError.Value);
                    return new EmptyResult();
                }
            }

            // The service takes a list, so the single edited variable is converted and wrapped in
            // one.
            CustomListDataContract<MathFunctionVariableDataContract> dcs = new CustomListDataContract<MathFunctionVariableDataContract>();
            dcs.Add(TenderingSupportModelsAdapter.Transform(Model.VariableInEdition.Value));
            SaveVariablesResponseMessage resp = null;
            // The using block disposes the service client once the call returns or throws.
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                SaveVariablesRequestMessage req = new SaveVariablesRequestMessage(CurrentUserContext);
                req.Variables = dcs;
                resp = client.SaveVariables(req);
            }
            // A null or empty response leaves the model's variables unchanged and still closes the
            // modal.
            if (resp != null && resp.Variables != null && resp.Variables.Items != null && resp.Variables.Items.Count > 0)
            {
                foreach (MathFunctionVariableDataContract dc in resp.Variables.Items)
                {
                    // Single requires each returned id to match exactly one variable of the
                    // current item; Transform merges the returned contract into that variable's
                    // existing model value.
                    MathFunctionVariableModelValueNode v = Model.CurrentEvalItem.Value.Variables.Value.Single(obj => obj.Value.Id.Value == dc.Id);
                    if (v != null)  v.Value = TenderingSupportModelsAdapter.Transform(v.Value, dc);
                }
            }
            // Closes the modal and asks the opener to run OnVariableChanged on its
            // EvaluationConfigEdit action in this area.
            return CloseModalAndCallOpenerAction(AreaName, "EvaluationConfigEdit", "OnVariableChanged");
        }
#endregion

        #region Question type compliance

        /// <summary>
        /// Checks if given QuestionHelper output (MathFunctionVariableDataTypeDataContract) matches
        /// the type required by the Variable (VariableDataTypeDataContract)
        /// </summary>
        /// <param name="question">The question, whose output definition will be analyzed</param>
        /// <param name="varModel">The variable whose type will be matched</param>
        /// <returns>True if match is present, false otherwise</returns>
        private bool HasCompatibleOutput(QuestionHelperModel question, MathFunctionVariableModel varModel)
        {
            // Maps each question type to the variable data types its answer can feed; date
            // questions are the only ones that accept two types, Date or Number.
            switch (question.QuestionType.Value.Value)
            {
                case BusinessItemPimTypeDataContract.EvaluationGridStep:
                case BusinessItemPimTypeDataContract.EvaluationGridOptions:
                    {
                        return varModel.DataType.Value == VariableDataTypeDataContract.Number;
                    }
                case BusinessItemPimTypeDataContract.RadioButton:
                    {
                        // A radio button with multiple answers or with numeric values feeds a
                        // Number variable; a single-answer, non-numeric radio button feeds Text.
                        // Example: AcceptMultipleAnswer false and HasNumericValue true gives true
                        // only for Number.
                        if (question.AcceptMultipleAnswer.HasValue == true && question.AcceptMultipleAnswer.Value == true)
                        {
                            return varModel.DataType.Value == VariableDataTypeDataContract.Number;
                        }

                        if (question.HasNumericValue.HasValue == true && question.HasNumericValue.Value == true)
                        {
                            return varModel.DataType.Value == VariableDataTypeDataContract.Number;
                        }

                        return varModel.DataType.Value == VariableDataTypeDataContract.Text;
                    }
                case BusinessItemPimTypeDataContract.FileUpload:
                case BusinessItemPimTypeDataContract.Memo:
                case BusinessItemPimTypeDataContract.TextBox:
                case BusinessItemPimTypeDataContract.TextBoxTimeSpan:
                case BusinessItemPimTypeDataContract.TextBoxIban:
                case BusinessItemPimTypeDataContract.Email:
                case BusinessItemPimTypeDataContract.CompanyRegistationType:
                case BusinessItemPimTypeDataContract.IncorporatedEntity:
                case BusinessItemPimTypeDataContract.IncorporatedEntitySelector:
                case BusinessItemPimTypeDataContract.Country:
                case BusinessItemPimTypeDataContract.CorrelationGroup:
                case BusinessItemPimTypeDataContract.TextArea:
                case BusinessItemPimTypeDataContract.TextAreaText:
                case BusinessItemPimTypeDataContract.Association:
                    {
                        return varModel.DataType.Value == VariableDataTypeDataContract.Text;
                    }
                case BusinessItemPimTypeDataContract.CheckBox:
                case BusinessItemPimTypeDataContract.Signature:
                    {
                        return varModel.DataType.Value == VariableDataTypeDataContract.Logical;
                    }
                case BusinessItemPimTypeDataContract.NumberBox:
                case BusinessItemPimTypeDataContract.PercentageInput:
                case BusinessItemPimTypeDataContract.WeightingInput:
                    {
                        return varModel.DataType.Value == VariableDataTypeDataContract.Number;
                    }
                case BusinessItemPimTypeDataContract.DateInput:
                case BusinessItemPimTypeDataContract.TextBoxDate:
                case BusinessItemPimTypeDataContract.TextBoxDateTime:
                    {
                        return varModel.DataType.Value == VariableDataTypeDataContract.Date ||
                            varModel.DataType.Value == VariableDataTypeDataContract.Number;
                    }
                default:
                    // Any question type not listed here throws instead of being silently filtered
                    // out, so adding a new type requires a case here.
                    throw new NotImplementedException("Unexpected question type: " + question.QuestionType.Value.Value);
            }
        }

        #endregion

        #region Overrides

        /// <summary>
        /// The full math function row is built only for function-assigned variables; otherwise an
        /// empty row with the same id is created so the element still exists for the view.
        /// </summary>
        public override void InitializeRowMathFunctionElement()
        {
            // Object.Equals compares the assignment value with the enum member by value, and is
            // false when the assignment value is null.
            if (Equals(Model.VariableInEdition.Value.ValueAssignment.Value, ValueAssignmentTypeDataContract.Function))
            {
                base.InitializeRowMathFunctionElement();
            }
            else
            {
                _trRowMathFunction = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trRowMathFunction"
                };
            }
        }

        /// <summary>
        /// Keeps the base span but replaces its text with "number - name" when the question's lot
        /// identifier matches a known lot. Example: lot number 3 named Cleaning shows "3 -
        /// Cleaning"; with no match or no lot, the base text stays.
        /// </summary>
        public override MVCViewSpan InitializeQuestionLotElement(MVCViewElement lotColColumn, QuestionHelperModelValueNode item, int rowIdxQuestions)
        {
            MVCViewSpan span = base.InitializeQuestionLotElement(lotColColumn, item, rowIdxQuestions);
            if (item.HasValue && item.Value.LotIdentifier.HasValue && !string.IsNullOrEmpty(item.Value.LotIdentifier.Value))
            {
                LotModelValueNode node = Model.Lots.Value.ChildNodes.FirstOrDefault(o => o.Value.Identifier == item.Value.LotIdentifier.Value);
                if (node != null)
                {
                    span.Text = new StringValueWrapper($"{node.Value.LotNumber.Value} - {node.Value.Name.Value}");
                }
            }
            return span;
        }


        /// <summary>
        /// The formula box is always read-only here; its text is rewritten only when the associated
        /// function has a non-empty friendly formula.
        /// </summary>
        public override void InitializeFriendlyFormulaElement()
        {
            base.InitializeFriendlyFormulaElement();
            _txaFriendlyFormula.IsReadOnly = true;
            if (Model.VariableInEdition.Value.AssociatedFunction.HasValue && 
                string.IsNullOrEmpty(Model.VariableInEdition.Value.AssociatedFunction.Value.FriendlyFormula.Value) == false)
            {
                // Every name of the formula type enum is looked up under the key
                // MarketplaceSentences.CommonMessages.EvaluationSystem followed by the name, and
                // each occurrence of the name in the formula is replaced by that translation.
                string[] types = System.Enum.GetNames(typeof(EvaluationFormulaTypesDataContract));
                foreach (string t in types)
                {
                    string correspondent = TranslatorManager.GetSentenceValue($"MarketplaceSentences.CommonMessages.EvaluationSystem{t}", SentenceTypeDataContract.Unknown);
                    // Names without a translation are left as they are in the formula text.
                    if (string.IsNullOrEmpty(correspondent) == false)
                    {
                        _txaFriendlyFormula.Value.Value = _txaFriendlyFormula.Value.Value.Replace(t, correspondent);
                    }
                }
            }
        }

        /// <summary>
        /// Cancelling only closes the modal; unlike confirm it saves nothing and calls no opener
        /// action.
        /// </summary>
        protected override ActionResult CloseAndCancelInternal()
        {
            return CloseModal();
        }
        #endregion
    }
}
