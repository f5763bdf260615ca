/*
 * Builds the actions column of an evaluation-criteria flat tree; its header gets only CSS classes.
 * Rows from SimpleEvaluationCriteriaModelRowCreator get an Add sub-criterion button, and other
 * rows just receive the extra classes. Clicking the button posts back over Ajax to the
 * AddItemUnder action of the cell's controller. The post carries the criterion Id and the
 * EvaluationData view models serialised as JSON. The button is enabled only while InEditionState
 * allows editing.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.RequestEvaluation
{
    [System.Serializable]
    public class SimpleEvaluationCriteriaActionsCellCreator: IMVCViewFlatTreeContextCellCreator
   {
       /// <summary>
       /// Sets classes only and adds no content, so the header cell stays empty.
       /// </summary>
       public void AddHeaderContent(MVCViewTableHeaderCell cell)
       {
            cell.CssClass = "NoBreakLine LeftSeparator";
        }



       /// <summary>
       /// ChildElements is replaced only for simple rows, so every other row keeps whatever the
       /// cell already held.
       /// </summary>
       public void AddRowContent(MVCViewTableCell cell, MVCViewFlatTreeRowData rowData)
       {
            cell.CssClass += " LeftSeparator AlignTop";

            if (rowData.RowCreator is SimpleEvaluationCriteriaModelRowCreator)
            {
                SimpleEvaluationCriteriaModelRowCreator rowCreator =
                    (SimpleEvaluationCriteriaModelRowCreator)rowData.RowCreator;
                cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Dots become underscores to keep the HTML id selector-friendly; for example, 3.1
                // gives btnAddItem_3_1.
                string idHtml = rowCreator.Tag.UniqueIdentifier.Value.Replace(".", "_");
                var btnAdd = AddSubCriterionButton(rowCreator.Tag, cell.Controller, idHtml);
                cell.ChildElements.Add(btnAdd);
            }
        }

        private static MVCViewButton AddSubCriterionButton(
        EvaluationConfigCriterionModel itm, MVCControllerBase ctrl, string idHtml)
        {
            MVCViewButton btnAdd = new MVCViewButton((string)null);
            btnAdd.Controller = ctrl;
            btnAdd.Id = string.Format("btnAddItem_{0}", idHtml);
            btnAdd.Text = new TranslatorValueWrapper()
            {
                ScreenCode = "Global.Actions.AddSubCriterion",
                ScopeCode = new Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract?(Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Label),
                DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Add sub-criterion")
            };

            // Area and controller names come from the owning controller, so the click posts back
            // to the controller that rendered the tree.
            MVCViewElementPostBackTrigger postbackTrigger = new MVCViewElementPostBackTrigger();
            postbackTrigger.AreaName = ctrl.AreaName;
            postbackTrigger.ControllerName = ctrl.ControllerName;
            postbackTrigger.ActionName = "AddItemUnder";
            postbackTrigger.UseAjax = true;

            // The criterion Id must hold a value here, because it is unwrapped without a check. It
            // travels to AddItemUnder as decimal text in the command arguments.
            long criterionId = itm.Id.Value.Value;
            postbackTrigger.CommandArguments = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(criterionId.ToString());

            // The current EvaluationData view models, which include weights typed into the weight
            // cells, are serialised to JSON and sent as viewModelsDataJSONStringEvaluation.
            MVCViewArgument viewModelsArgument = new MVCViewArgument();
            viewModelsArgument.Name = "viewModelsDataJSONStringEvaluation";
            viewModelsArgument.Value = new MVCViewGetViewModelsJSONArgumentValue()
            {
                ViewModelName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("EvaluationData")
            };
            postbackTrigger.Arguments = new MVCViewArgumentCollection(new[] { viewModelsArgument });

            btnAdd.OnClick.Add(postbackTrigger);
            // The button is disabled only for an EvaluationConfigEditController that is in the
            // View perspective or whose EvaluationEditable is not true.
            btnAdd.IsEnabled = InEditionState(ctrl);
            return btnAdd;
        }

        /// <summary>
        /// Applies the same rule as the weight cell's check: true for other controllers, and
        /// otherwise true only outside the View perspective with EvaluationEditable holding true.
        /// </summary>
        private static bool InEditionState(MVCControllerBase controller)
        {
            if (controller is EvaluationConfigEditController)
            {
                EvaluationConfigEditController castedController = controller as EvaluationConfigEditController;
                if (castedController != null)
                    return !Equals(castedController.Model.CurrentPerspective,
                        EvaluationConfigEditPerspectiveEnum.View) && castedController.Model.EvaluationEditable != null && castedController.Model.EvaluationEditable.Value.HasValue ? castedController.Model.EvaluationEditable.Value.Value : false;
            }

            return true;
        }
    }
}
