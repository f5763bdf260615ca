/*
 * Builds the two controls that edit the right boundary of one interval row: a date-time box for a
 * fixed value and a dropdown for a variable. Each method takes the parent element, the interval
 * node and the row index, and puts the row index into the element Id and Name so that controls in
 * different rows stay distinct. Visibility is passed as a delegate over the boundary's definition
 * type. When the bound model node exists and is enabled, each method then attaches a node
 * identifier to that model node, which ties the node to the control's name.
 */
namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers.Generated
{
    using System;
    using System.Linq;
    using System.Linq.Expressions;
    using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models;
    using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Generators;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

    /// <summary>
    /// Class <c>EvaluationScaleIncludeControllerGenerated</c> is a controller of mvc web application component named EvaluationScaleInclude.
    /// Part designed to be changed.
    /// </summary>
    public abstract partial class EvaluationScaleIncludeControllerGenerated:EvaluationManagementControllerBase<EvaluationScaleIncludeModel>
    {
          
        /// <summary>
        /// Initializer of the text-based cell with date and time content.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeFixedValueDateTime1GenElement(MVCViewElement parent, EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals)
        {
            // A single empty wrapper is shared as both HelpText and Title, so both always show the
            // same text.
            StringValueWrapper helpText = new StringValueWrapper("");
            MVCViewDateTimeBox viewResult;
            MVCViewElementNodeIdentifier modelNodeIdentifier;
            // The date box shows only when the right boundary is FixedValue and the scale's input type
            // is VariableOption; both conditions are read through a delegate, so visibility
            // follows the current model, not the state at construction.
            MVCViewDateTimeBox dtmbFixedValueDateTime1Gen =
                new MVCViewDateTimeBox(@"EvaluationManagement.EvaluationScale.EvaluationScaleInclude.dtmbFixedValueDateTime1Gen@")
                {
                    Controller = this,
                    Id = string.Format("dtmbFixedValueDateTime1Gen_{0}", rowIdxIntervals),
                    Name = string.Format("dtmbFixedValueDateTime1Gen_{0}", rowIdxIntervals),
                    ValueNode = () => item.Value.RightBoundary.Value.FixedValueDateTime,
                    Width = new System.Web.UI.WebControls.Unit("100px"),
                    IsVisible = new DelegateValueWrapper<bool?>(()=> item.Value.RightBoundary.Value.DefinitionType.HasValue && item.Value.RightBoundary.Value.DefinitionType.Value == BoundaryDefinitionTypeDataContract.FixedValue && Model.ScaleInEdition.Value.InputType.Value == ScaleInputTypeDataContract.VariableOption),
                    ParentElement = parent,
                    HelpText = helpText,
                    Title = helpText,
                    Value = item.Value.RightBoundary.Value.FixedValueDateTime,
                };
                // The box is built in a separate step from its post-setup; viewResult is the
                // reference that the later steps change and return.
                viewResult = dtmbFixedValueDateTime1Gen;
                // The working-hours flag is worked out once, here, by ValidateWorkingHours for
                // this element and the model path "item_RightBoundary_FixedValueDateTime". It is
                // wrapped as a fixed value, so unlike IsVisible it does not follow later model
                // changes.
                viewResult.ValidateWorkingHours = new BooleanValueWrapper( ValidateWorkingHours(viewResult, "item_RightBoundary_FixedValueDateTime"));
                // The identifier is attached only when the interval, its right boundary and the
                // date node all exist and the node is enabled; otherwise the node's NodeId is left
                // untouched.
                if(item.HasValue && item.Value.RightBoundary.HasValue && item.Value.RightBoundary.Value.FixedValueDateTime != null && item.Value.RightBoundary.Value.FixedValueDateTime.IsEnabled)
                {
                    modelNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.RightBoundary.Value.FixedValueDateTime);
                    // This name has a "_txt_" infix, so for row 3 it is
                    // "dtmbFixedValueDateTime1Gen_txt_3", while the box's Id is
                    // "dtmbFixedValueDateTime1Gen_3".
                    modelNodeIdentifier.Name = string.Format("dtmbFixedValueDateTime1Gen_txt_{0}", rowIdxIntervals);
                    item.Value.RightBoundary.Value.FixedValueDateTime.NodeId = modelNodeIdentifier;
                }
                // The box is returned whether or not the identifier was attached.
                return viewResult;
        } // Generated from: dtmbFixedValueDateTime 
        
          
        /// <summary>
        /// Initializer of the item selector from list.
        /// </summary>
        public virtual MVCViewSelect InitializeVariable1P2GenElement(MVCViewElement parent, EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals)
        {
            StringValueWrapper helpText = new StringValueWrapper("");
            MVCViewSelect viewResult;
            MVCViewElementNodeIdentifier modelNodeIdentifier;
            // The dropdown shows whenever the boundary type is Variable, whatever the scale's
            // input type. Its options come from Model.Variables, one per variable, with the label
            // as text and the Id as value. An option is marked selected when its Id equals the
            // boundary's VariableId. If VariableId has no value, no option is selected.
            MVCViewSelect selVariable1P2Gen =
                new MVCViewSelect(@"EvaluationManagement.EvaluationScale.EvaluationScaleInclude.selVariable1P2Gen@")
                {
                    Controller = this,
                    Id = string.Format("selVariable1P2Gen_{0}", rowIdxIntervals),
                    Name = string.Format("selVariable1P2Gen_{0}", rowIdxIntervals),
                    ValueNode = () => item.Value.RightBoundary.Value.VariableId,
                    Width = new System.Web.UI.WebControls.Unit("120px"),
                    IsVisible = new DelegateValueWrapper<bool?>(()=> item.Value.RightBoundary.Value.DefinitionType.HasValue && item.Value.RightBoundary.Value.DefinitionType.Value == BoundaryDefinitionTypeDataContract.Variable),
                    ParentElement = parent,
                    HelpText = helpText,
                    Title = helpText,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.bottom,
                    ItemCreator = new MVCViewOptionValueNodeCollectionCreator<MathFunctionVariableModelValueNode, MathFunctionVariableModel>(Model.Variables, new MVCViewOptionValueNodeCreator<MathFunctionVariableModelValueNode, MathFunctionVariableModel>(
                        variableItem => new MVCViewOption((string)null)
                        {
                            Text = variableItem.Value.Label,
                            Value = variableItem.Value.Id,
                            Selected = item.Value.RightBoundary.Value.VariableId.HasValue && item.Value.RightBoundary.Value.VariableId.Value.Equals(variableItem.Value.Id.Value)
                        }
                        )
                    )
                };
                viewResult = selVariable1P2Gen;
                // This is the same guard as for the date box, applied to the VariableId node.
                if(item.HasValue && item.Value.RightBoundary.HasValue && item.Value.RightBoundary.Value.VariableId != null && item.Value.RightBoundary.Value.VariableId.IsEnabled)
                {
                    modelNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.RightBoundary.Value.VariableId);
                    // Unlike the date box, this name equals the control's Id; for example, row 0
                    // gives "selVariable1P2Gen_0" for both.
                    modelNodeIdentifier.Name = string.Format("selVariable1P2Gen_{0}", rowIdxIntervals);
                    item.Value.RightBoundary.Value.VariableId.NodeId = modelNodeIdentifier;
                }
                // The dropdown is returned with its options still held in ItemCreator rather than
                // as built items.
                return viewResult;
        } // Generated from: selVariable 
    } // partial class EvaluationScaleIncludeControllerGenerated
}
