/*
 * Builds the currency input box for the fixed numeric left boundary of one interval row in an
 * evaluation scale. The box is bound to that boundary's FixedValueNumeric node and takes its
 * minimum and maximum limits from it. It is shown only when the boundary is defined as a fixed
 * value and the scale being edited uses the relative complex input type. When the node is enabled,
 * an identifier carrying the box's name is written back onto the node.
 */
using Fenlalio.CommonLibrary.MvcLib;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers.Generated {
    public abstract partial class EvaluationScaleIncludeControllerGenerated : EvaluationManagementControllerBase<EvaluationScaleIncludeModel> {

        /// <summary>
        /// The row index makes Id and Name unique per interval row, so row 3 yields
        /// "cbxFixedValuePriceGen_3" for both.
        /// </summary>
        public virtual MvcViewCurrencyBox InitializeFixedValuePriceGenElement(MVCViewElement parent, EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals) {
	        // One empty wrapper is shared as both HelpText and Title, so the box starts with no
	        // help text or title.
	        var dynamicControlText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                
            // Visibility is wrapped in a delegate, so the boundary type and scale input type are
            // read whenever the wrapper invokes it, not fixed at construction.
            var element = new MvcViewCurrencyBox("EvaluationManagement.EvaluationScale.EvaluationScaleInclude.cbxFixedValuePriceGen@") {
                Controller = this,
                                            
                Id = string.Format("cbxFixedValuePriceGen_{0}",rowIdxIntervals),
                
                
                Name = string.Format("cbxFixedValuePriceGen_{0}",rowIdxIntervals),
                
                
                ValueNode = () => item.Value.LeftBoundary.Value.FixedValueNumeric,
                
                
                Width = new System.Web.UI.WebControls.Unit("100px"), 
                IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return (item.Value.LeftBoundary.Value.DefinitionType.HasValue && item.Value.LeftBoundary.Value.DefinitionType.Value == BoundaryDefinitionTypeDataContract.FixedValue && (base.Model.ScaleInEdition.Value.InputType.Value == ScaleInputTypeDataContract.RelativeComplex)); }),
                
                ParentElement = parent, HelpText = dynamicControlText, Title = dynamicControlText,
                
                Value = (item.Value.LeftBoundary.Value.FixedValueNumeric),
                
                
            };
            // Limits are copied only when the node defines them; otherwise the box keeps whatever
            // bounds it has by default.
            if (((item.Value.LeftBoundary.Value.FixedValueNumeric != null) && (item.Value.LeftBoundary.Value.FixedValueNumeric.MinValue != null) && item.Value.LeftBoundary.Value.FixedValueNumeric.MinValue.HasValue))
		    element.MinValue = item.Value.LeftBoundary.Value.FixedValueNumeric.MinValue;
            if (((item.Value.LeftBoundary.Value.FixedValueNumeric != null) && (item.Value.LeftBoundary.Value.FixedValueNumeric.MaxValue != null) && item.Value.LeftBoundary.Value.FixedValueNumeric.MaxValue.HasValue))
		    element.MaxValue = item.Value.LeftBoundary.Value.FixedValueNumeric.MaxValue;
            if (((item.HasValue && item.Value.LeftBoundary.HasValue) && (object.ReferenceEquals(item.Value.LeftBoundary.Value.FixedValueNumeric, null)==false)) && (item.Value.LeftBoundary.Value.FixedValueNumeric.IsEnabled))
		{
                // The identifier's Name matches the box's Name, tying the data node to this row's
                // element; missing or disabled nodes get no identifier.
                var elementId = new MVCViewElementNodeIdentifier(item.Value.LeftBoundary.Value.FixedValueNumeric);
		        elementId.Name = string.Format("cbxFixedValuePriceGen_{0}",rowIdxIntervals);
                item.Value.LeftBoundary.Value.FixedValueNumeric.NodeId = elementId;
            }
	        return element;
	     }

	}
}
