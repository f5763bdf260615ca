/*
 * Builds the integer numeric box for one interval row's right-boundary fixed value on the
 * scale-editing view. The box is bound to the boundary's FixedValueNumeric node and shown only for
 * relative boundaries on percent scales. It copies the node's min and max limits and posts changes
 * to IntervalChanged over ajax. Enabled nodes are tagged with an identifier named like the box.
 */
using System.Web;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.BLTemplate.Mvc.Extensions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{	
    public abstract partial class EditAssociatedQuestionScaleSupportControllerGenerated : BusinessLineSupportControllerBase<QuestionEvaluationConfigModel>	
    {
		/// <summary>
		/// rowIdxIntervals suffixes the Id, Name and node identifier name, so row 2 yields
		/// "nbxFixedValueNumeric1Gen_2" and each row's box stays distinct.
		/// </summary>
		public virtual MvcViewNumericBox InitializeFixedValueNumeric1GenElement(MVCViewElement parent, EvaluationScaleIntervalModelValueNode item,int rowIdxIntervals)
        {
			StringValueWrapper noKeyHC = new StringValueWrapper("");
			MvcViewNumericBox e = new MvcViewNumericBox("BusinessLine.Tendering.EditAssociatedQuestionScale.nbxFixedValueNumeric1Gen@");
            e.Controller = this;
            e.Id = string.Format("nbxFixedValueNumeric1Gen_{0}",rowIdxIntervals);
            e.Name = string.Format("nbxFixedValueNumeric1Gen_{0}",rowIdxIntervals);
            e.ValueNode = () => { return item.Value.RightBoundary.Value.FixedValueNumeric; };
            e.Width = new Unit("100px");
            // Visibility goes through a delegate, so DefinitionType and the scale's InputType are
            // read when it is evaluated, not now; both a Relative boundary and Percent input are
            // required.
            e.IsVisible = new DelegateValueWrapper<bool?>(() => { return item.Value.RightBoundary.Value.DefinitionType.HasValue && item.Value.RightBoundary.Value.DefinitionType.Value==BoundaryDefinitionTypeDataContract.Relative && Model.ScaleInEdition.Value.InputType.Value == ScaleInputTypeDataContract.Percent; });
            e.ParentElement = parent;
            e.HelpText = noKeyHC;
            e.Title = noKeyHC;
            MvcViewNumericBox msg1 = e;
			
			//Numeric		
            msg1.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.Integer;
            
			// With a null FixedValueNumeric the box gets no value or limits, but it still gets the
			// change trigger and service configuration below.
			if(item.Value.RightBoundary.Value.FixedValueNumeric != null)
			{
				msg1.Value = item.Value.RightBoundary.Value.FixedValueNumeric;

				// Limits are copied only when present, so an unset MinValue or MaxValue leaves the
				// box's own default.
				if(item.Value.RightBoundary.Value.FixedValueNumeric.MinValue != null && item.Value.RightBoundary.Value.FixedValueNumeric.MinValue.HasValue)
				{
					msg1.MinValue = item.Value.RightBoundary.Value.FixedValueNumeric.MinValue;
				}
				if(item.Value.RightBoundary.Value.FixedValueNumeric.MaxValue != null && item.Value.RightBoundary.Value.FixedValueNumeric.MaxValue.HasValue)
				{
					msg1.MaxValue = item.Value.RightBoundary.Value.FixedValueNumeric.MaxValue;
				}
			}
			// Changes submit the form to IntervalChanged by ajax while the form is blocked.
			msg1.OnChange.Add(new MVCViewElementPostBackTrigger() { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "IntervalChanged", UseAjax = true, BlockForm = true });
            // The node identifier is attached only to enabled nodes, and its name equals the box
            // Name.
            if(item.HasValue && item.Value.RightBoundary.HasValue && item.Value.RightBoundary.Value.FixedValueNumeric != null && item.Value.RightBoundary.Value.FixedValueNumeric.IsEnabled)
            {
                MVCViewElementNodeIdentifier nodeIdentifierInstance = new MVCViewElementNodeIdentifier(item.Value.RightBoundary.Value.FixedValueNumeric);
                nodeIdentifierInstance.Name = string.Format("nbxFixedValueNumeric1Gen_{0}",rowIdxIntervals);
                item.Value.RightBoundary.Value.FixedValueNumeric.NodeId = nodeIdentifierInstance;
            }
            // Service action configuration for IntervalChanged is applied to the box before it is
            // returned.
            GetServiceActionConfiguration(new [] { "EditAssociatedQuestionScaleSupport.IntervalChanged" }, msg1);
			return msg1;
        }
    }
}
