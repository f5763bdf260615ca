/*
 * Builds the currency input box for the fixed right-boundary value of one evaluation-scale
 * interval row. The box is bound to that row's FixedValueNumeric node and takes its value and any
 * min/max limits from it. When the node is enabled, the node gets an identifier named like the
 * box.
 */
using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using System;
using System.Web;
using System.Web.Routing;
using Fenlalio.CommonLibrary.Metamodel.ValueProperties;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using FenlalioConfig = Fenlalio.CommonLibrary.MvcLib.Config.FenlalioConfig;
namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers.Generated
{
    public abstract partial class EvaluationScaleIncludeControllerGenerated : EvaluationManagementControllerBase<EvaluationScaleIncludeModel>
    {
        public virtual MvcViewCurrencyBox InitializeFixedValuePrice1GenElement(MVCViewElement parent, EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals)
        {
            // One empty wrapper serves as both the help text and the title, so both start empty.
            var helpText = new StringValueWrapper("");
            // Id and Name carry the row index, e.g. row 3 gives "cbxFixedValuePrice1Gen_3", so
            // each interval row has its own control. IsVisible is a delegate, so it is worked out
            // each time it is read. The box shows only when the boundary's definition type is
            // FixedValue and the scale's input type is CURRENCY.
            var result = new MvcViewCurrencyBox("EvaluationManagement.EvaluationScale.EvaluationScaleInclude.cbxFixedValuePrice1Gen@")
            {
                Controller = this,
                Id = string.Format("cbxFixedValuePrice1Gen_{0}", rowIdxIntervals),
                Name = string.Format("cbxFixedValuePrice1Gen_{0}", rowIdxIntervals),
                ValueNode = () => item.Value.RightBoundary.Value.FixedValueNumeric,
                Width = new System.Web.UI.WebControls.Unit("100px"),
                IsVisible = new DelegateValueWrapper<bool?>(() =>(item.Value.RightBoundary.Value.DefinitionType.HasValue && object.Equals(item.Value.RightBoundary.Value.DefinitionType.Value, AlneDex.Services.Marketplace.Contracts.TenderingSupport.BoundaryDefinitionTypeDataContract.FixedValue) && object.Equals(Model.ScaleInEdition.Value.InputType.Value, AlneDex.Services.Marketplace.Contracts.TenderingSupport.ScaleInputTypeDataContract.CURRENCY))),
                ParentElement = parent,
HelpText = helpText,
Title = helpText,
            };
            result.Value = item.Value.RightBoundary.Value.FixedValueNumeric;
            // MinValue is copied only when the node exists and its minimum holds a value.
            // Otherwise the box keeps its own default.
            if(item.Value.RightBoundary.Value.FixedValueNumeric!=null && item.Value.RightBoundary.Value.FixedValueNumeric.MinValue!=null && item.Value.RightBoundary.Value.FixedValueNumeric.MinValue.HasValue)
            {
                result.MinValue = item.Value.RightBoundary.Value.FixedValueNumeric.MinValue;
            }
            // MaxValue follows the same null and HasValue rule as the minimum.
            if(item.Value.RightBoundary.Value.FixedValueNumeric!=null && item.Value.RightBoundary.Value.FixedValueNumeric.MaxValue!=null && item.Value.RightBoundary.Value.FixedValueNumeric.MaxValue.HasValue)
            {
                result.MaxValue = item.Value.RightBoundary.Value.FixedValueNumeric.MaxValue;
            }
            // Unlike the lines above, this checks that the row and the boundary hold values. Only
            // enabled nodes get an identifier.
            if(item.HasValue && item.Value.RightBoundary.HasValue && item.Value.RightBoundary.Value.FixedValueNumeric != null && item.Value.RightBoundary.Value.FixedValueNumeric.IsEnabled)
            {
                // The identifier's Name equals the box's Name for this row, which links the node
                // to this control.
                var identifier = new MVCViewElementNodeIdentifier(item.Value.RightBoundary.Value.FixedValueNumeric)
                {
                    Name = string.Format("cbxFixedValuePrice1Gen_{0}", rowIdxIntervals)
                };
                item.Value.RightBoundary.Value.FixedValueNumeric.NodeId = identifier;
            }
            return result;
        }
    }
}
