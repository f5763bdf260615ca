/*
 * Binds an evaluation-scale editing model to its view elements. Node getters return model nodes.
 * Factories build select options and radio buttons, each selected or checked when the model's
 * current value equals the item's value. Element getters hand back fields that hold the controls.
 * Small scope classes carry one interval node so that per-interval boundary and score nodes can be
 * reached. The formula edition include is prepared lazily: its element is set up first, then its
 * model is loaded, and only then is its included controller returned.
 */
using AlneDex.EvaluationManagement.Services.Contracts.EvaluationScale;
using AlneDex.EvaluationManagement.Services.Contracts.EvaluationScale.Sections;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers.Generated
{
    public abstract partial class EvaluationScaleIncludeControllerGenerated : EvaluationManagementControllerBase<AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleIncludeModel>
    {
        
        
        
        
        
        
        
        /// <summary>
        /// Empty hook; the base version leaves the init request unchanged, so anything it should
        /// carry must come from an override.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitEvaluationScaleIncludeModelRequestMessage req)
        {
        }
        
        /// <summary>
        /// Each step runs only when needed, so repeated calls reuse the same element and
        /// controller. The order matters: LoadModel receives the element, so the element must exist
        /// first. The element check relies on the initializer assigning the field; otherwise the
        /// second check dereferences null.
        /// </summary>
        protected AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.MathFunctionEditController GetFormulaEditionController()
        {
            if ((_fdsFormulaRegionIncFormulaEdition == null))
            {
                this.InitializeFormulaRegionFormulaEditionElement();
            }
            if ((_fdsFormulaRegionIncFormulaEdition.IncludedController == null))
            {
                _fdsFormulaRegionIncFormulaEdition.ModelCreator.LoadModel(_fdsFormulaRegionIncFormulaEdition);
            }
            return _fdsFormulaRegionIncFormulaEdition.IncludedController;
        }
        private INode GetMultiLanguageSelectNode()
        {
            return this.Model.MultiLanguageSelected;
        }
        
        /// <summary>
        /// Text and Value are the same node, and the key passed to the constructor is null. The
        /// enum-based options below build their key from a prefix and the enum name instead.
        /// </summary>
        private MVCViewOption CreateMultiLanguageOption(StringValueNode itemMultiLanguageSelect)
        {
            return new MVCViewOption((string)null)
            {
                Text = itemMultiLanguageSelect,
                Value = itemMultiLanguageSelect,
                Selected = (this.Model.MultiLanguageSelected.HasValue && this.Model.MultiLanguageSelected.Value.Equals(itemMultiLanguageSelect.Value))
            };
        }
        
        private INode GetInputTypeNode()
        {
            return this.Model.ScaleInEdition.Value.InputType;
        }
        
        private MVCViewOption CreateInputTypeOption(ScaleInputTypeValueNode itemInputType)
        {
            // The option gets a key made of a fixed prefix plus the enum name, the name as text
            // and the numeric value as value. For example, a member named X with underlying value
            // 2 gives key "Marketplace.TenderingSupport.ScaleInputType.X", text "X" and value "2".
            // Selected needs both a stored input type and equality with this item.
            return new MVCViewOption(("Marketplace.TenderingSupport.ScaleInputType." + itemInputType.Value.ToString())) {
                    Text = new StringValueWrapper(itemInputType.Value.ToString()), 
                    Value = new StringValueWrapper(((int)itemInputType.Value.Value).ToString()), 
                    Selected = (this.Model.ScaleInEdition.Value.InputType.HasValue && this.Model.ScaleInEdition.Value.InputType.Value.Equals(itemInputType.Value))};
        }
        
        private MVCViewElement GetInputTypeSelect()
        {
            return _selInputType;
        }
        
        /// <summary>
        /// Returns the same field as GetDescriptionTextAreaForDefinitionType, and the two sibling
        /// getters below do the same. The input-type and definition-type selects share one
        /// description, label and name element set, so changing one of these fields affects both.
        /// </summary>
        private MVCViewElement GetDescriptionTextAreaForInputType()
        {
            return _txaRowDefinitionTypeDescriptionGen;
        }
        
        private MVCViewElement GetScaleLabelTextBoxForInputType()
        {
            return _txtRowDefinitionTypeScaleLabel;
        }
        
        private MVCViewElement GetScaleNameTextBoxForInputType()
        {
            return _txtRowDefinitionTypeScaleNameGen;
        }
        
        private INode GetScaleDefinitionTypeNode()
        {
            return this.Model.ScaleInEdition.Value.DefinitionType;
        }
        
        private MVCViewOption CreateScaleDefinitionTypeOption(ScaleDefinitionTypeValueNode itemScaleDefinitionType)
        {
            // Same key, text and value scheme as the input-type options, under the
            // ScaleDefinitionType prefix.
            return new MVCViewOption(("Marketplace.TenderingSupport.ScaleDefinitionType." + itemScaleDefinitionType.Value.ToString())) {
                    Text = new StringValueWrapper(itemScaleDefinitionType.Value.ToString()), 
                    Value = new StringValueWrapper(((int)itemScaleDefinitionType.Value.Value).ToString()), 
                    Selected = (this.Model.ScaleInEdition.Value.DefinitionType.HasValue && this.Model.ScaleInEdition.Value.DefinitionType.Value.Equals(itemScaleDefinitionType.Value))};
        }
        
        private MVCViewElement GetScaleDefinitionTypeSelect()
        {
            return _selScaleDefinitionType;
        }
        
        private MVCViewElement GetDescriptionTextAreaForDefinitionType()
        {
            return _txaRowDefinitionTypeDescriptionGen;
        }
        
        private MVCViewElement GetScaleLabelTextBoxForDefinitionType()
        {
            return _txtRowDefinitionTypeScaleLabel;
        }
        
        private MVCViewElement GetScaleNameTextBoxForDefinitionType()
        {
            return _txtRowDefinitionTypeScaleNameGen;
        }
        
        private INode GetAssignLabelsToScoresNode()
        {
            return this.Model.ScaleInEdition.Value.AssignLabelsToScores;
        }
        
        private MVCViewElement GetAssignLabelsToScoresRadioGroup()
        {
            return _rdbgAssignLabelsToScores;
        }
        
        /// <summary>
        /// Comparing with true turns a null IsEnabled into false, so the nullable result is never
        /// null. IsModelEnabledForEdition evaluates the identical expression.
        /// </summary>
        private bool? IsModelEnabled()
        {
            return (this.Model.IsEnabled == true);
        }
        
        private bool? IsModelEnabledForEdition()
        {
            return (this.Model.IsEnabled == true);
        }
        
        /// <summary>
        /// Checks only that the Intervals node has a value; it doesn't look at how many intervals
        /// it holds.
        /// </summary>
        private bool? HasIntervals()
        {
            return this.Model.ScaleInEdition.Value.Intervals.HasValue;
        }
        
        /// <summary>
        /// The caller must set the public item field before calling the getter; while item is null,
        /// GetIsSelectedNode throws NullReferenceException.
        /// </summary>
        private sealed class IntervalSelectionScope
        {
            public AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationScaleIntervalModelValueNode item;
            
            public INode GetIsSelectedNode()
            {
                return this.item.Value.IsSelected;
            }
        }
        
        /// <summary>
        /// Scoped to one interval's left boundary; RightBoundaryScope mirrors it for the right
        /// boundary.
        /// </summary>
        private sealed class LeftBoundaryScope
        {
            public AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationScaleIntervalModelValueNode item;
            
            public INode GetDefinitionTypeNode()
            {
                return this.item.Value.LeftBoundary.Value.DefinitionType;
            }
            
            public MVCViewRadioButton CreateDefinitionTypeRadioButton(BoundaryDefinitionTypeValueNode itemLeftBoundary)
            {
                // Uses the BoundaryDefinitionType key prefix with the same name and number scheme
                // as the select options. Checked is true only when the left boundary's definition
                // type is set and equals this item.
                return new MVCViewRadioButton("Marketplace.TenderingSupport.BoundaryDefinitionType." + itemLeftBoundary.Value.ToString()) {
                        Text = new StringValueWrapper(itemLeftBoundary.Value.ToString()), 
                        Value = new StringValueWrapper(((int)itemLeftBoundary.Value.Value).ToString()), 
                        Checked = (this.item.Value.LeftBoundary.Value.DefinitionType.HasValue && this.item.Value.LeftBoundary.Value.DefinitionType.Value.Equals(itemLeftBoundary.Value))};
            }
        }
        
        private sealed class RightBoundaryScope
        {
            public AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationScaleIntervalModelValueNode item;
            
            public INode GetDefinitionTypeNode()
            {
                return this.item.Value.RightBoundary.Value.DefinitionType;
            }
            
            public MVCViewRadioButton CreateDefinitionTypeRadioButton(BoundaryDefinitionTypeValueNode itemRightBoundary)
            {
                // Checked is true only when the right boundary's definition type is set and equals
                // this item.
                return new MVCViewRadioButton("Marketplace.TenderingSupport.BoundaryDefinitionType." + itemRightBoundary.Value.ToString()) {
                        Text = new StringValueWrapper(itemRightBoundary.Value.ToString()), 
                        Value = new StringValueWrapper(((int)itemRightBoundary.Value.Value).ToString()), 
                        Checked = (this.item.Value.RightBoundary.Value.DefinitionType.HasValue && this.item.Value.RightBoundary.Value.DefinitionType.Value.Equals(itemRightBoundary.Value))};
            }
        }
        
        private sealed partial class MatchingScoreScope
        {
            /// <summary>
            /// Like the other scopes, item must be set before GetDefinitionTypeNode is called; that
            /// getter reads the interval's matching-score definition type.
            /// </summary>
            public AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationScaleIntervalModelValueNode item;
            
            public INode GetDefinitionTypeNode()
            {
                return this.item.Value.MatchingScore.Value.DefinitionType;
            }
        }
    }
}
