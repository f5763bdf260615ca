/*
 * Builds the currency input box for the fixed-value price on the right boundary of one evaluation
 * scale interval row. The box is bound to that boundary's FixedValueNumeric node. It is shown only
 * when the boundary is defined as a fixed value and the scale being edited takes price input. Its
 * value and optional minimum and maximum are copied from the same node, and a change posts back by
 * Ajax to IntervalChanged. When the node is enabled, it also gets an identifier named like the
 * box, so the posted field can be matched back to it.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Export;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;

    /// <summary>
    /// Generated Controller for 'EditAssociatedQuestionScaleSupport' BusinessLine.
    /// </summary>
    public abstract partial class EditAssociatedQuestionScaleSupportControllerGenerated : BusinessLineSupportControllerBase<QuestionEvaluationConfigModel>
    {
        
        /// <summary>
        /// The row index keeps Id and Name unique per interval row; for row 2 both become
        /// "cbxFixedValuePrice1Gen_2". Every model read below goes through item's interval and its
        /// RightBoundary.Value.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox InitializeFixedValuePrice1GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals)
        {
            // The same wrapper instance is passed as both HelpText and Title, so both start from
            // this one empty string.
            StringValueWrapper strHelp = new StringValueWrapper("");
            
            // ValueNode and IsVisible are delegates, so they read the model when they are invoked,
            // not at construction. Visibility needs two things: DefinitionType has a value equal
            // to FixedValue, and the InputType of the scale in edition equals Price. Any other
            // definition type, a missing one, or another input type hides the box.
            var uctrlNumericInputValue1Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox("BusinessLine.Tendering.EditAssociatedQuestionScale.cbxFixedValuePrice1Gen@")
            {
                Controller = this,
                Id = string.Format("cbxFixedValuePrice1Gen_{0}", rowIdxIntervals),
                Name = string.Format("cbxFixedValuePrice1Gen_{0}", rowIdxIntervals),
                ValueNode = new Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>(() => ((EvaluationScaleIntervalModelGenerated)((EvaluationScaleIntervalModelValueNode)item).Value).RightBoundary.Value.FixedValueNumeric),
                Width = ((System.Web.UI.WebControls.Unit)(new System.Web.UI.WebControls.Unit("100px"))),
                IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => (((EvaluationScaleIntervalBoundaryModelGenerated)((EvaluationScaleIntervalModelGenerated)((EvaluationScaleIntervalModelValueNode)item).Value).RightBoundary.Value).DefinitionType).HasValue && global::System.Object.Equals(((EvaluationScaleIntervalBoundaryModelGenerated)((EvaluationScaleIntervalModelGenerated)((EvaluationScaleIntervalModelValueNode)item).Value).RightBoundary.Value).DefinitionType.Value, global::AlneDex.Services.Marketplace.Contracts.TenderingSupport.BoundaryDefinitionTypeDataContract.FixedValue) && global::System.Object.Equals(((RelativeEvaluationScaleModelGenerated)base.Model.ScaleInEdition.Value).InputType.Value, global::AlneDex.Services.Marketplace.Contracts.TenderingSupport.ScaleInputTypeDataContract.Price)),
                ParentElement = parent,
                HelpText = strHelp,
                Title = strHelp
            };
            
            // Unlike ValueNode, Value is taken once, from the node as it is at this moment.
            uctrlNumericInputValue1Gen.Value = ((EvaluationScaleIntervalBoundaryModelGenerated)((EvaluationScaleIntervalModelGenerated)((EvaluationScaleIntervalModelValueNode)item).Value).RightBoundary.Value).FixedValueNumeric;
            // The minimum is copied only when the node exists and its MinValue is present;
            // otherwise MinValue on the box is left unset.
            if (((EvaluationScaleIntervalBoundaryModelGenerated)((EvaluationScaleIntervalModelGenerated)((EvaluationScaleIntervalModelValueNode)item).Value).RightBoundary.Value).FixedValueNumeric != null && ((EvaluationScaleIntervalBoundaryModelGenerated)((EvaluationScaleIntervalModelGenerated)((EvaluationScaleIntervalModelValueNode)item).Value).RightBoundary.Value).FixedValueNumeric.MinValue != null && (((EvaluationScaleIntervalBoundaryModelGenerated)((EvaluationScaleIntervalModelGenerated)((EvaluationScaleIntervalModelValueNode)item).Value).RightBoundary.Value).FixedValueNumeric.MinValue).HasValue)
            {
                uctrlNumericInputValue1Gen.MinValue = ((EvaluationScaleIntervalBoundaryModelGenerated)((EvaluationScaleIntervalModelGenerated)((EvaluationScaleIntervalModelValueNode)item).Value).RightBoundary.Value).FixedValueNumeric.MinValue;
            }
            // The same null and HasValue checks as for the minimum guard the maximum.
            if (((EvaluationScaleIntervalBoundaryModelGenerated)((EvaluationScaleIntervalModelGenerated)((EvaluationScaleIntervalModelValueNode)item).Value).RightBoundary.Value).FixedValueNumeric != null && ((EvaluationScaleIntervalBoundaryModelGenerated)((EvaluationScaleIntervalModelGenerated)((EvaluationScaleIntervalModelValueNode)item).Value).RightBoundary.Value).FixedValueNumeric.MaxValue != null && (((EvaluationScaleIntervalBoundaryModelGenerated)((EvaluationScaleIntervalModelGenerated)((EvaluationScaleIntervalModelValueNode)item).Value).RightBoundary.Value).FixedValueNumeric.MaxValue).HasValue)
            {
                uctrlNumericInputValue1Gen.MaxValue = ((EvaluationScaleIntervalBoundaryModelGenerated)((EvaluationScaleIntervalModelGenerated)((EvaluationScaleIntervalModelValueNode)item).Value).RightBoundary.Value).FixedValueNumeric.MaxValue;
            }
            // With BypassFormSubmit false, the form is submitted by Ajax to IntervalChanged in
            // this controller's area and controller. BlockForm is set to true on the same trigger.
            uctrlNumericInputValue1Gen.OnChange.Add(new MVCViewElementPostBackTrigger() { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "IntervalChanged", UseAjax = true, BlockForm = true });
            // An identifier is attached only when item and its right boundary have values and the
            // numeric node is non-null and enabled. A disabled or missing node gets no new NodeId
            // here.
            if (item.HasValue && ((EvaluationScaleIntervalModelGenerated)((EvaluationScaleIntervalModelValueNode)item).Value).RightBoundary.HasValue && !object.ReferenceEquals(((EvaluationScaleIntervalBoundaryModelGenerated)((EvaluationScaleIntervalModelGenerated)((EvaluationScaleIntervalModelValueNode)item).Value).RightBoundary.Value).FixedValueNumeric, null) && ((EvaluationScaleIntervalBoundaryModelGenerated)((EvaluationScaleIntervalModelGenerated)((EvaluationScaleIntervalModelValueNode)item).Value).RightBoundary.Value).FixedValueNumeric.IsEnabled)
            {
                // The identifier wraps the numeric node itself, so a posted value can be routed
                // back to that node.
                var numericProperty = new MVCViewElementNodeIdentifier(((EvaluationScaleIntervalBoundaryModelGenerated)((EvaluationScaleIntervalModelGenerated)((EvaluationScaleIntervalModelValueNode)item).Value).RightBoundary.Value).FixedValueNumeric);
                // The name matches the box's Name, so for row 2 the field
                // "cbxFixedValuePrice1Gen_2" resolves to this interval's node.
                numericProperty.Name = string.Format("cbxFixedValuePrice1Gen_{0}", rowIdxIntervals);
                ((EvaluationScaleIntervalBoundaryModelGenerated)((EvaluationScaleIntervalModelGenerated)((EvaluationScaleIntervalModelValueNode)item).Value).RightBoundary.Value).FixedValueNumeric.NodeId = numericProperty;
            }
            
            // Service action configuration for the IntervalChanged action is applied to the box
            // after its trigger and bounds are in place.
            GetServiceActionConfiguration(new List<string>() { "EditAssociatedQuestionScaleSupport.IntervalChanged" }, uctrlNumericInputValue1Gen);
            
            // ParentElement was already set to parent in the initializer, and the caller receives
            // the configured box.
            return uctrlNumericInputValue1Gen;
        }
    }
}
