/*
 * Customizes a generated evaluation-configuration view controller. It disables the model before
 * element setup and builds per-item criteria flat-tree data. It also shows lot names and wires
 * each edit link to client-side toggles. The toggles find their targets by element IDs built from
 * each evaluation item's Id, and other overrides set those IDs, so the format strings must stay
 * identical. Criteria tree data is cached in the model under a key derived from the item Id.
 * PrintEvaluationHTML renders the table element to a string and appends the translation sentences
 * as a script variable.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewConfiguration;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.Translator.Services.Contracts.Core;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using System.Web.UI;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.RequestEvaluation;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class EvaluationConfigViewController : global::AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.EvaluationConfigViewControllerGenerated
    {
        /// <summary>
        /// Prefix for per-item flat-tree data keys; joined with the item Id, so item Id 7 gives
        /// "RequestEvaluation_7".
        /// </summary>
        private const string CRITERIA_FLAT_TREE_DATA_KEY = "RequestEvaluation";

        public override void InitializeElements()
        {
            // Set before the base call so that any base initialization reading IsEnabled already
            // sees false.
            Model.IsEnabled = false;
            base.InitializeElements();
        }
        
        public string PrintEvaluationHTML()
        {
            StringWriter stringWriter = new StringWriter();
            string htmlResult = string.Empty;

            // The table is forced to Default view mode before rendering, and the mode is not
            // restored afterwards.
            _tblRenderElement.ViewMode = Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementViewMode.Default;

            // Reading stringWriter after the HtmlTextWriter is disposed still works, because a
            // closed StringWriter keeps its buffer for ToString.
            using (HtmlTextWriter htmlWriter = new HtmlTextWriter(stringWriter))
            {
                _tblRenderElement.Render(htmlWriter);
            }

            htmlResult = stringWriter.ToString();

            // The sentences are inserted into the script unescaped, so they must already form a
            // valid JavaScript expression.
            string allSentences = Fenlalio.CommonLibrary.Helpers.PrintHelper.GetSentencesFromFiles(this.GetTranslationResourcePath());

            StringBuilder sb = new StringBuilder();
            sb.Append("<script type=\"text/javascript\">var AllTranslationSentences = ");
            sb.Append(allSentences);
            sb.Append("</script>");

            return htmlResult + sb.ToString();

        }

        /// <summary>
        /// The base builds the flat tree element, and this override supplies the data it renders
        /// through a data key. The data is built only the first time a key is seen. Later calls for
        /// the same item reuse the stored data, so criteria added afterwards do not appear until
        /// the model's element data is cleared.
        /// </summary>
        public override Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.MVCViewFlatTree InitializeCriteriaElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModelValueNode item, int rowIdxRepeaterEvaluationItems)
        {
            var result = base.InitializeCriteriaElement(parent, item, rowIdxRepeaterEvaluationItems);

            string flatTreeDataKey = string.Format("{0}_{1}", CRITERIA_FLAT_TREE_DATA_KEY, item.Value.Id.ToString());

            // The guard prevents row creators and context cells from being added twice when the
            // element is initialized again for the same item.
            if (!Model.HasElementData(flatTreeDataKey))
            {
                var flatTreeData = new MVCViewFlatTreeData();

                // Rows are always expanded, and both the global and the per-row expand/collapse
                // controls are hidden.
                flatTreeData.AllwaysExpanded = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
                flatTreeData.ShowExpandCollapseAll = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;
                flatTreeData.ShowRowsExpandCollapseBoxes = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;


                // If the evaluation method is missing, the data is still stored with only these
                // display settings, so the tree has no rows or context cells.
                if (Model.CurrentEval.Value.EvaluationMethod.HasValue && Model.CurrentEval.Value.EvaluationMethod.Value.HasValue)
                {
                    // USER_CRITERIA gets full row creators plus weight and evaluation-scale
                    // columns. Every other method gets simple rows and only the weight column.
                    if (Model.CurrentEval.Value.EvaluationMethod.Value.Value == EvaluationConfigMethodDataContract.USER_CRITERIA)
                    {
                        bool hasSiblings = false;
                        
                        if (item.Value.Criteria.HasValue && item.Value.Criteria.Value.ChildNodesCount > 0)
                        {
                            // The flag is true only for two or more criteria: one child gives
                            // false, three give true. Every row of this item gets the same value.
                            hasSiblings = item.Value.Criteria.Value.ChildNodesCount > 1;

                            foreach (var crit in item.Value.Criteria.Value.ChildNodes)
                            {
                                EvaluationCriteriaModelRowCreator modelRowCreator = new EvaluationCriteriaModelRowCreator();
                                modelRowCreator.Tag = crit.Value;
                                modelRowCreator.HasSiblings = hasSiblings;
                                modelRowCreator.CurrentEvalItem = item;
                                flatTreeData.AddItem(modelRowCreator);
                            }
                        }

                        // Context cells are added once per tree, after the rows, and are not
                        // repeated per criterion.
                        EvaluationCriteriaWeightCellCreator weightCellCreator = new EvaluationCriteriaWeightCellCreator();
                        // The title is looked up by screen code in the Actions scope, with "Weight
                        // (%)" as the default text.
                        weightCellCreator.ColumnTitle = new TranslatorValueWrapper()
                        {
                            DefaultValue = new StringValueWrapper("Weight (%)"),
                            ScreenCode = "Global.Actions.WeightColumnTitle",
                            ScopeCode = SentenceTypeDataContract.Actions
                        };
                        flatTreeData.AddContextCell(weightCellCreator);

                        EvaluationCriteriaScaleCellCreator scaleCellCreator = new EvaluationCriteriaScaleCellCreator();
                        scaleCellCreator.ColumnTitle = new TranslatorValueWrapper()
                        {
                            DefaultValue = new StringValueWrapper("Evaluation Scale"),
                            ScreenCode = "Global.Actions.EvaluationScale",
                            ScopeCode = SentenceTypeDataContract.Actions
                        };
                        // Only the scale cell receives the current evaluation item; the weight
                        // cell is created without it.
                        scaleCellCreator.CurrentEvalItem = item;

                        flatTreeData.AddContextCell(scaleCellCreator);
                    }
                    else
                    {
                        // In this branch the rows get only their criterion as Tag, with no sibling
                        // flag and no evaluation item.
                        if (item.Value.Criteria.HasValue && item.Value.Criteria.Value.ChildNodesCount > 0)
                        {
                            foreach (var crit in item.Value.Criteria.Value.ChildNodes)
                            {
                                SimpleEvaluationCriteriaModelRowCreator modelRowCreator = new SimpleEvaluationCriteriaModelRowCreator();
                                modelRowCreator.Tag = crit.Value;
                                flatTreeData.AddItem(modelRowCreator);
                            }
                        }
                        EvaluationCriteriaWeightCellCreator weightCellCreator = new EvaluationCriteriaWeightCellCreator();
                        weightCellCreator.ColumnTitle = new TranslatorValueWrapper()
                        {
                            DefaultValue = new StringValueWrapper("Weight (%)"),
                            ScreenCode = "Global.Actions.WeightColumnTitle",
                            ScopeCode = SentenceTypeDataContract.Actions
                        };
                        flatTreeData.AddContextCell(weightCellCreator);
                    }
                }

                Model.AddElementData(flatTreeDataKey, flatTreeData);
            }
            

            // DataKey is assigned on every call, including when the data was cached earlier, so
            // each new tree element is linked to the stored data.
            result.DataKey = flatTreeDataKey;
            return result;
        }

        /// <summary>
        /// When the item or its lot identifier is missing, the base element is skipped and a span
        /// with null text is returned.
        /// </summary>
        public override Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeColumnLotNameElement(MVCViewElement columnLotColumn, EvaluationConfigItemModelValueNode item, int rowIdxGridEvaluationItems)
        {
            if(item.HasValue && item.Value.LotIdentifier.HasValue && !string.IsNullOrEmpty(item.Value.LotIdentifier.Value))
            {
                var result = base.InitializeColumnLotNameElement(columnLotColumn, item, rowIdxGridEvaluationItems);

                // Lots are matched by comparing Identifier as a string with the item's lot
                // identifier. If none matches, the text set by the base is kept.
                var lot = Model.Lots.Value.ChildNodes.FirstOrDefault(o => (string)o.Value.Identifier == item.Value.LotIdentifier.Value);
                if (lot != null)
                {
                    // For example, lot number 2 named "North" displays as "2 - North".
                    result.Text = new StringValueWrapper(string.Format("{0} - {1}", lot.Value.LotNumber.Value, lot.Value.Name.Value));
                }
                   
                return result;
            }
            else
            {
                return new MVCViewSpan((string)null);
            }
        }

        /// <summary>
        /// Two JavaScript triggers are appended after any the base added. One toggles visibility of
        /// the item's rules fieldset, and the other toggles its selection checkbox. For item Id 15
        /// the targets are "fdsEvalRules_15" and "chkCheckToSelect_15", which must match the IDs
        /// assigned in InitializeEvalRulesElement and InitializeCheckToSelectElement.
        /// </summary>
        public override Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeEditItem1P3GenElement(MVCViewElement editItemColumn, EvaluationConfigItemModelValueNode item, int rowIdxGridEvaluationItems)
        {
            var btn = base.InitializeEditItem1P3GenElement(editItemColumn, item, rowIdxGridEvaluationItems);

            btn.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
            {
                MethodName = "toggleElementVisibility",
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue(string.Format("fdsEvalRules_{0}", item.Value.Id.ToString())) } })
            });

            btn.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
            {
                MethodName = "toggleElementSelection",
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue(string.Format("chkCheckToSelect_{0}", item.Value.Id.ToString())) } })
            });

            return btn;
        }

        public override Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox InitializeCheckToSelectElement(MVCViewElement columnCheckColumn, EvaluationConfigItemModelValueNode item, int rowIdxGridEvaluationItems)
        {
            var result = base.InitializeCheckToSelectElement(columnCheckColumn, item, rowIdxGridEvaluationItems);

            // This replaces the base Id so the edit link's toggleElementSelection trigger can
            // address the checkbox.
            result.Id = string.Format("chkCheckToSelect_{0}", item.Value.Id.ToString());

            return result;
        }

        public override Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet InitializeEvalRulesElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, EvaluationConfigItemModelValueNode item, int rowIdxRepeaterEvaluationItems)
        {
            var result = base.InitializeEvalRulesElement(parent, item, rowIdxRepeaterEvaluationItems);
            // This replaces the base Id so the edit link's toggleElementVisibility trigger can
            // address the fieldset.
            result.Id = string.Format("fdsEvalRules_{0}", item.Value.Id.ToString());

            return result;
        }

        public override Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeEvaluationVariableNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement nameColumnColumn, MathFunctionVariableModelValueNode variablesGridItem, int rowIdxVariablesGrid, EvaluationConfigItemModelValueNode item, int rowIdxRepeaterEvaluationItems)
        {
            // The variables-grid row index and the repeater row index are passed in their own
            // positions.
            var result = base.InitializeEvaluationVariableNameElement(nameColumnColumn, variablesGridItem, rowIdxVariablesGrid, item, rowIdxRepeaterEvaluationItems);

            try
            {
                // Enum.Parse is case-sensitive, and it throws on a label that is null or names no
                // enum member. The empty catch swallows that, leaving MultiLanguageCode as it was.
                EvaluationFormulaTypesDataContract variableLabel = (EvaluationFormulaTypesDataContract)Enum.Parse(typeof(EvaluationFormulaTypesDataContract), variablesGridItem.Value.Label.Value);
                switch(variableLabel)
                {
                    case EvaluationFormulaTypesDataContract.TENDER_VALUE:
                        // This writes the sentence code into the model node itself, so the change
                        // remains in the model after rendering.
                        variablesGridItem.Value.MultiLanguageCode.Value = MarketplaceSentences.CommonMessages.EvaluationSystemTENDER_VALUE.Value;
                        break;
                    case EvaluationFormulaTypesDataContract.ANSWER_VALUE:
                        variablesGridItem.Value.MultiLanguageCode.Value = MarketplaceSentences.CommonMessages.EvaluationSystemANSWER_VALUE.Value;
                        break;
                    case EvaluationFormulaTypesDataContract.NONE:
                    default:
                        break;
                }
            }
            catch (Exception) { }

            // The text comes from the multi-language code when one is present; otherwise it falls
            // back to the raw label string, for example a label that failed to parse above.
            result.Text = variablesGridItem.HasValue && variablesGridItem.Value.MultiLanguageCode.HasValue ? new StringValueWrapper(variablesGridItem.Value.MultiLanguageCode.GetValueFromCulture(true)) : new StringValueWrapper(variablesGridItem.Value.Label.Value);

            return result;
        }
    }
}
