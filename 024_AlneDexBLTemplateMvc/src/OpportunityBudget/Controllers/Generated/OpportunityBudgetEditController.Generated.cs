/*
 * Builds the per-cell view elements for the nested grid of associated requests inside each budget
 * group row of the opportunity budget edit page. Each virtual method takes a column element, one
 * associated request node and both row indexes, creates a span or a date-time box bound to one
 * field of that node, and returns it to the caller, which places it under the column. Element ids
 * join the outer group row index and the inner request row index, so cells stay distinct across
 * the whole nested grid. When a field node is enabled, the method also stores on that node an
 * identifier carrying the element's name, which ties the model tree back to the rendered control.
 */
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.OpportunityBudget.Models;
using AlneDex.Mvc.Marketplace.OpportunityBudget.Models;
using System.Collections.Generic;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
namespace AlneDex.BLTemplate.Mvc.OpportunityBudget.Controllers.Generated
{
    /// <summary>
    /// This is the generated code for the class OpportunityBudgetEditController.
    ///  !small Tender/Request budget
    /// </summary>
    public abstract partial class OpportunityBudgetEditControllerGenerated : BusinessLineControllerBase<OpportunityBudgetEditModel>
    {
        
        #region Overrideable methods
        
        /// <summary>
        /// Initializer for the RequestReferenceP2Gen MVCViewElement
        /// associated with the AssociatedRequestsMatchingResults column
        /// </summary>
        public virtual MVCViewSpan InitializeRequestReferenceP2GenReferenceElement (MVCViewElement requestReferenceColumn, AssociatedRequestsModelValueNode associatedRequestsMatchingResultsItem, int rowIdxAssociatedRequestsMatchingResults, BudgetGroupModelValueNode item, int rowIdxRequestsGroupsInformation)
        {
            // The id puts the group row first and the request row last: group row 2 and request
            // row 5 give "tdRequestReferenceP2Gen_2_spnReference_5". ValueNode is a lambda, so it
            // reads the node's Reference each time it is called rather than once here.
            var requestReference = new MVCViewSpan (null) { Controller = this, Id = $"tdRequestReferenceP2Gen_{rowIdxRequestsGroupsInformation}_spnReference_{rowIdxAssociatedRequestsMatchingResults}", ValueNode = () => associatedRequestsMatchingResultsItem.Value.Reference, ParentElement = requestReferenceColumn };
            // The text is the Reference node only when both the request item and its Reference
            // report HasValue; otherwise it is null, and the StringFormatValueWrapper check below
            // then fails.
            requestReference.Text = associatedRequestsMatchingResultsItem.HasValue && associatedRequestsMatchingResultsItem.Value.Reference.HasValue ? associatedRequestsMatchingResultsItem.Value.Reference : null;
            
            // if text has variables "{}" pass the variables in an attribute for was translation
            //
            if (requestReference.Text is StringFormatValueWrapper)
            {
                // Each format variable becomes one entry, kept in the wrapper's order.
                var sentenceValues = new List<object>();
                var stringFormatValueWrapper = requestReference.Text as StringFormatValueWrapper;
                // A variable without a value is sent as an empty string rather than skipped, so
                // the entry count always matches the wrapper's variable count.
                foreach (var variable in stringFormatValueWrapper.Values)
                    sentenceValues.Add(new { x = string.Empty, v = variable.HasValue ? variable.Value : string.Empty });
                // The list is serialized into one HTML attribute, so the client gets the variable
                // values next to the format text.
                requestReference.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            
            // write the node id for the control if is registered in the tree
            //
            if (associatedRequestsMatchingResultsItem.HasValue && associatedRequestsMatchingResultsItem.Value.Reference != null && associatedRequestsMatchingResultsItem.Value.Reference.IsEnabled)
            {
                // This check tests Reference against null rather than HasValue, so an enabled
                // Reference node with no value still gets a node id.
                var nodeId = new MVCViewElementNodeIdentifier (associatedRequestsMatchingResultsItem.Value.Reference);
                // The node id name repeats the span's Id exactly, so the tree node and the element
                // share one name.
                nodeId.Name = $"tdRequestReferenceP2Gen_{rowIdxRequestsGroupsInformation}_spnReference_{rowIdxAssociatedRequestsMatchingResults}";
                
                // The identifier is stored on the model node itself, so any later code that reads
                // Reference.NodeId sees this element's name.
                associatedRequestsMatchingResultsItem.Value.Reference.NodeId = nodeId;
            }
            // The span is returned unattached. ParentElement only records the column, and the
            // caller decides where the element goes.
            return requestReference;
        }
        
        /// <summary>
        /// Initializer for the RequestNameP2Gen MVCViewElement
        /// associated with the AssociatedRequestsMatchingResults column
        /// </summary>
        public virtual MVCViewSpan InitializeRequestNameP2GenNameElement (MVCViewElement requestNameColumn, AssociatedRequestsModelValueNode associatedRequestsMatchingResultsItem, int rowIdxAssociatedRequestsMatchingResults, BudgetGroupModelValueNode item, int rowIdxRequestsGroupsInformation)
        {
            // The name span follows the same pattern as the reference span, with "spnName" in the
            // id. For example, group row 0 and request row 3 give
            // "tdRequestNameP2Gen_0_spnName_3".
            var requestName = new MVCViewSpan (null) { Controller = this, Id = $"tdRequestNameP2Gen_{rowIdxRequestsGroupsInformation}_spnName_{rowIdxAssociatedRequestsMatchingResults}", ValueNode = () => associatedRequestsMatchingResultsItem.Value.Name, ParentElement = requestNameColumn };
            // Null unless both the item and its Name node have a value.
            requestName.Text = associatedRequestsMatchingResultsItem.HasValue && associatedRequestsMatchingResultsItem.Value.Name.HasValue ? associatedRequestsMatchingResultsItem.Value.Name : null;
            
            // if text has variables "{}" pass the variables in an attribute for was translation
            //
            if (requestName.Text is StringFormatValueWrapper)
            {
                // Built only when the text is a format wrapper.
                var sentenceValues = new List<object>();
                var stringFormatValueWrapper = requestName.Text as StringFormatValueWrapper;
                foreach (var variable in stringFormatValueWrapper.Values)
                    sentenceValues.Add(new { x = string.Empty, v = variable.HasValue ? variable.Value : string.Empty });
                // This is the same attribute key as on the other spans, so client code can treat
                // every span alike.
                requestName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            
            // write the node id for the control if is registered in the tree
            //
            if (associatedRequestsMatchingResultsItem.HasValue && associatedRequestsMatchingResultsItem.Value.Name != null && associatedRequestsMatchingResultsItem.Value.Name.IsEnabled)
            {
                // Gated on the Name node being non-null and enabled, the same rule as for
                // Reference.
                var nodeId = new MVCViewElementNodeIdentifier (associatedRequestsMatchingResultsItem.Value.Name);
                nodeId.Name = $"tdRequestNameP2Gen_{rowIdxRequestsGroupsInformation}_spnName_{rowIdxAssociatedRequestsMatchingResults}";
                
                associatedRequestsMatchingResultsItem.Value.Name.NodeId = nodeId;
            }
            return requestName;
        }
        
        /// <summary>
        /// Initializer for the PPIP2Gen MVCViewElement
        /// associated with the AssociatedRequestsMatchingResults column
        /// </summary>
        public virtual MVCViewSpan InitializePPIP2GenPPIElement (MVCViewElement pPIColumn, AssociatedRequestsModelValueNode associatedRequestsMatchingResultsItem, int rowIdxAssociatedRequestsMatchingResults, BudgetGroupModelValueNode item, int rowIdxRequestsGroupsInformation)
        {
            // The field name here is "pPI", with a lower-case first letter added to the PPI
            // property name, and "spnPPI" is the id segment.
            var pPI = new MVCViewSpan (null) { Controller = this, Id = $"tdPPIP2Gen_{rowIdxRequestsGroupsInformation}_spnPPI_{rowIdxAssociatedRequestsMatchingResults}", ValueNode = () => associatedRequestsMatchingResultsItem.Value.PPI, ParentElement = pPIColumn };
            // Null unless both the item and its PPI node have a value.
            pPI.Text = associatedRequestsMatchingResultsItem.HasValue && associatedRequestsMatchingResultsItem.Value.PPI.HasValue ? associatedRequestsMatchingResultsItem.Value.PPI : null;
            
            // if text has variables "{}" pass the variables in an attribute for was translation
            //
            if (pPI.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var stringFormatValueWrapper = pPI.Text as StringFormatValueWrapper;
                foreach (var variable in stringFormatValueWrapper.Values)
                    sentenceValues.Add(new { x = string.Empty, v = variable.HasValue ? variable.Value : string.Empty });
                // PPI text with format variables gets the same data-sentencevalues attribute as
                // the other spans.
                pPI.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            
            // write the node id for the control if is registered in the tree
            //
            if (associatedRequestsMatchingResultsItem.HasValue && associatedRequestsMatchingResultsItem.Value.PPI != null && associatedRequestsMatchingResultsItem.Value.PPI.IsEnabled)
            {
                var nodeId = new MVCViewElementNodeIdentifier (associatedRequestsMatchingResultsItem.Value.PPI);
                nodeId.Name = $"tdPPIP2Gen_{rowIdxRequestsGroupsInformation}_spnPPI_{rowIdxAssociatedRequestsMatchingResults}";
                
                // The node id is only written for an enabled PPI node.
                associatedRequestsMatchingResultsItem.Value.PPI.NodeId = nodeId;
            }
            return pPI;
        }
        
        /// <summary>
        /// Initializer for the DueDateForReceivingRepliesGen MVCViewElement
        /// associated with the AssociatedRequestsMatchingResults column
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeDueDateForReceivingRepliesGenElement (MVCViewElement dueDateForReceivingRepliesColumn, AssociatedRequestsModelValueNode associatedRequestsMatchingResultsItem, int rowIdxAssociatedRequestsMatchingResults, BudgetGroupModelValueNode item, int rowIdxRequestsGroupsInformation)
        {
            // One wrapper is shared as both HelpText and Title on the date box below.
            var requestsGroupsInformationDueDateForReceivingRepliesP2Gen_Tooltip_Title = new StringValueWrapper (""
);
            // Unlike the spans, this box sets both Id and Name to the same per-cell string, for
            // example "dtmbDueDateForReceivingRepliesGen_1_4" for group row 1 and request row 4.
            // It is built with IsEnabled false. Value is assigned directly from the node and also
            // exposed through the ValueNode lambda.
            var dueDateForReceivingReplies = new MVCViewDateTimeBox ("BusinessLine.OpportunityBudget.OpportunityBudgetEdit.dtmbDueDateForReceivingRepliesGen@@") { Controller = this, Id = $"dtmbDueDateForReceivingRepliesGen_{rowIdxRequestsGroupsInformation}_{rowIdxAssociatedRequestsMatchingResults}", Name = $"dtmbDueDateForReceivingRepliesGen_{rowIdxRequestsGroupsInformation}_{rowIdxAssociatedRequestsMatchingResults}", ValueNode = () => associatedRequestsMatchingResultsItem.Value.DueDateForReceivingReplies, IsEnabled = false, ParentElement = dueDateForReceivingRepliesColumn, HelpText = requestsGroupsInformationDueDateForReceivingRepliesP2Gen_Tooltip_Title, Title = requestsGroupsInformationDueDateForReceivingRepliesP2Gen_Tooltip_Title, Value = associatedRequestsMatchingResultsItem.Value.DueDateForReceivingReplies };
            
            // The result of the controller's ValidateWorkingHours for this box and key is wrapped
            // and stored on the box before it is returned.
            dueDateForReceivingReplies.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(dueDateForReceivingReplies, "associatedRequestsMatchingResultsItem_DueDateForReceivingReplies"));
            
            // write the node id for the control if is registered in the tree
            //
            if (associatedRequestsMatchingResultsItem.HasValue && associatedRequestsMatchingResultsItem.Value.DueDateForReceivingReplies != null && associatedRequestsMatchingResultsItem.Value.DueDateForReceivingReplies.IsEnabled)
            {
                var nodeId = new MVCViewElementNodeIdentifier (associatedRequestsMatchingResultsItem.Value.DueDateForReceivingReplies);
                // This name adds a "_txt" segment that the box's own Id lacks: group row 1 and
                // request row 4 give "dtmbDueDateForReceivingRepliesGen_txt_1_4", while the Id is
                // "dtmbDueDateForReceivingRepliesGen_1_4".
                nodeId.Name = $"dtmbDueDateForReceivingRepliesGen_txt_{rowIdxRequestsGroupsInformation}_{rowIdxAssociatedRequestsMatchingResults}";
                
                // The enabled DueDateForReceivingReplies node takes this identifier, exactly as
                // the span fields do.
                associatedRequestsMatchingResultsItem.Value.DueDateForReceivingReplies.NodeId = nodeId;
            }
            // The box is returned with its validation flag already set, so the caller needs no
            // extra setup step.
            return dueDateForReceivingReplies;
        }
        #endregion
    }
}
