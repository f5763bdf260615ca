/*
 * Builds the view elements for one row of a budget-group results table: a span for the group name,
 * a read-only text box for the category, a span for the PPI value and a disabled checkbox for
 * IsInternalGroup. Each method takes the parent column element, the row's
 * BudgetGroupModelValueNode and the row index. It creates the element, links it to this controller
 * and the column, names it with an index-suffixed id, and binds it to one field of the row's model
 * through a delegate. When the row holds a model and that field node exists and is enabled, it
 * then writes a node identifier back onto the field. That write-back is the only state the methods
 * change outside the element they return, so each may be called on its own in any order.
 */
namespace AlneDex.BLTemplate.Mvc.OpportunityBudget.Controllers.Generated 
{
    using System.Collections.Generic;
    using System.Web.Mvc;
    using AlneDex.Mvc.Marketplace.OpportunityBudget.Models;
    using Fenlalio.CommonLibrary.MvcLib.Resources;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    public abstract partial class OpportunityBudgetEditControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.OpportunityBudget.Models.OpportunityBudgetEditModel>
    {
        /// <summary>
        /// The default groupName element for row rowIdxBudgetGroupMatchingResults.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGroupNameP2GenGroupNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement groupNameColumn, AlneDex.Mvc.Marketplace.OpportunityBudget.Models.BudgetGroupModelValueNode item, int rowIdxBudgetGroupMatchingResults) { 
            
            // The span is built with a null constructor argument, and its text is set further down
            // from the row's Name field rather than from a resource.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan groupNameP2GenGroupName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
            // Linking the element to this controller is done first, before any id, binding or
            // parent is set.
            groupNameP2GenGroupName.Controller = ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this));
            // The row index is the only thing that makes the id unique across rows, so row 3
            // yields "tdGroupNameP2Gen_spnGroupName_3". Two calls with the same index would
            // produce duplicate ids.
            groupNameP2GenGroupName.Id=string.Format("tdGroupNameP2Gen_spnGroupName_{0}",rowIdxBudgetGroupMatchingResults);
            // The lambda captures item and reads Name only when it is invoked, so it sees the
            // row's model as it is then, not as it was when the element was built. Unlike the Text
            // assignment below, it does not test HasValue first.
            groupNameP2GenGroupName.ValueNode= (() => ((AlneDex.Mvc.Marketplace.OpportunityBudget.Models.Generated.BudgetGroupModelGenerated)( ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.OpportunityBudget.Models.BudgetGroupModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).Value)).Name);
            groupNameP2GenGroupName.ParentElement = groupNameColumn;
            // The span gets the Name node itself only when the row holds a model and Name holds a
            // value; otherwise Text is null. The HasValue test comes first, so Value is never read
            // for an empty row.
            groupNameP2GenGroupName.Text = ((((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.OpportunityBudget.Models.BudgetGroupModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).HasValue && ((AlneDex.Mvc.Marketplace.OpportunityBudget.Models.Generated.BudgetGroupModelGenerated)( ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.OpportunityBudget.Models.BudgetGroupModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).Value)).Name.HasValue) ? ((AlneDex.Mvc.Marketplace.OpportunityBudget.Models.Generated.BudgetGroupModelGenerated)( ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.OpportunityBudget.Models.BudgetGroupModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).Value)).Name : null);
            // This branch runs only when the Name node is, at run time, a
            // StringFormatValueWrapper. For a plain value, or for the null set above, no
            // data-sentencevalues attribute is written.
            if ((groupNameP2GenGroupName.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                // One entry is built per value of the format wrapper, in the wrapper's own order.
                List<object> sentenceValues = new List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper strFormat = (groupNameP2GenGroupName.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (var val in strFormat.Values) {
                    // Each entry has an empty key, and a missing value becomes an empty string.
                    // Values "A" and a missing one therefore give the two entries {key "", value
                    // "A"} and {key "", value ""}.
                    sentenceValues.Add(new { key = string.Empty, value = (val.HasValue ? val.Value : string.Empty) });
                }
                // The list is serialized with JsonHelper into a form meant for an HTML attribute
                // and stored on the span under "data-sentencevalues".
                groupNameP2GenGroupName.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The checks short-circuit in order: row has a model, the Name node is not null, and
            // the node is enabled. An empty row, a null node or a disabled node leaves the node's
            // NodeId untouched.
            if ((((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.OpportunityBudget.Models.BudgetGroupModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).HasValue && (!object.ReferenceEquals(((AlneDex.Mvc.Marketplace.OpportunityBudget.Models.Generated.BudgetGroupModelGenerated)( ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.OpportunityBudget.Models.BudgetGroupModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).Value)).Name,null) && ((AlneDex.Mvc.Marketplace.OpportunityBudget.Models.Generated.BudgetGroupModelGenerated)( ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.OpportunityBudget.Models.BudgetGroupModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).Value)).Name.IsEnabled))) 
            {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier identifier = new  Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.OpportunityBudget.Models.Generated.BudgetGroupModelGenerated)( ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.OpportunityBudget.Models.BudgetGroupModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).Value)).Name);
                // The identifier's name is the same string as the span's Id, so the model field
                // and the rendered element share one key for the given row index.
                identifier.Name=string.Format("tdGroupNameP2Gen_spnGroupName_{0}",rowIdxBudgetGroupMatchingResults);
                ((AlneDex.Mvc.Marketplace.OpportunityBudget.Models.Generated.BudgetGroupModelGenerated)( ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.OpportunityBudget.Models.BudgetGroupModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).Value)).Name.NodeId = identifier;
            }
            
            // The span is returned with its parent already set, so the caller only needs to place
            // or render it.
            return groupNameP2GenGroupName;
        }
        
        /// <summary>
        /// The default category element for row rowIdxBudgetGroupMatchingResults.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox InitializeCategoryElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement groupCategoryColumn, AlneDex.Mvc.Marketplace.OpportunityBudget.Models.BudgetGroupModelValueNode item, int rowIdxBudgetGroupMatchingResults) { 
            
            // A single empty-string wrapper is made here and assigned below to both HelpText and
            // Title, so both refer to the same instance.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper categoryGroupExpression = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            // The text box takes this key string in its constructor, where the span above takes
            // null.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox category =  new  Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.OpportunityBudget.OpportunityBudgetEdit.txtCategory@");
            category.Controller = ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this));
            category.Id=string.Format("txtCategory_{0}",rowIdxBudgetGroupMatchingResults);
            // Text boxes get a Name as well as an Id, both "txtCategory_" plus the row index, for
            // example "txtCategory_0" for the first row.
            category.Name=string.Format("txtCategory_{0}",rowIdxBudgetGroupMatchingResults);
            // The binding points at the raw category code node. The text shown in the box is
            // assigned separately through Value below.
            category.ValueNode= (() => ((AlneDex.Mvc.Marketplace.OpportunityBudget.Models.Generated.BudgetGroupModelGenerated)( ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.OpportunityBudget.Models.BudgetGroupModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).Value)).MainClassificationCALVALIOCode);
            // The box is always built disabled; nothing in this method enables it.
            category.IsEnabled = false;
            category.ParentElement = groupCategoryColumn;
            category.HelpText = categoryGroupExpression;
            // HelpText and Title reuse the wrapper created at the top of the method.
            category.Title = categoryGroupExpression;
            // Shows the reference-data description for the stored category code, not the code
            // itself. With no code the box shows an empty string. When a code is present the cache
            // lookup result is cast and dereferenced with no null check, so the code must exist in
            // the "CALVALIO" list or building the row throws.
            category.Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((AlneDex.Mvc.Marketplace.OpportunityBudget.Models.Generated.BudgetGroupModelGenerated)( ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.OpportunityBudget.Models.BudgetGroupModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).Value)).MainClassificationCALVALIOCode.HasValue ? ((Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModel)(AlneDex.ReferenceData.Mvc.Client.Helpers.CategoryRefDataCache.Instance.Get(((AlneDex.Mvc.Marketplace.OpportunityBudget.Models.Generated.BudgetGroupModelGenerated)( ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.OpportunityBudget.Models.BudgetGroupModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).Value)).MainClassificationCALVALIOCode.Value, "CALVALIO"))).Description.Value : string.Empty);
            // MaxLength is set after Value, so it limits input length, not the description already
            // placed in the box.
            category.MaxLength = 100;
            
            // Same guard as for the name span, applied to the MainClassificationCALVALIOCode node.
            // A row whose code node is null or disabled gets no NodeId.
            if ((((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.OpportunityBudget.Models.BudgetGroupModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).HasValue && (!object.ReferenceEquals(((AlneDex.Mvc.Marketplace.OpportunityBudget.Models.Generated.BudgetGroupModelGenerated)( ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.OpportunityBudget.Models.BudgetGroupModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).Value)).MainClassificationCALVALIOCode,null) && ((AlneDex.Mvc.Marketplace.OpportunityBudget.Models.Generated.BudgetGroupModelGenerated)( ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.OpportunityBudget.Models.BudgetGroupModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).Value)).MainClassificationCALVALIOCode.IsEnabled))) 
            {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier identifier = new  Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.OpportunityBudget.Models.Generated.BudgetGroupModelGenerated)( ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.OpportunityBudget.Models.BudgetGroupModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).Value)).MainClassificationCALVALIOCode);
                // The identifier name equals the box's Id and Name, so row 5 links the code node
                // to "txtCategory_5".
                identifier.Name=string.Format("txtCategory_{0}",rowIdxBudgetGroupMatchingResults);
                ((AlneDex.Mvc.Marketplace.OpportunityBudget.Models.Generated.BudgetGroupModelGenerated)( ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.OpportunityBudget.Models.BudgetGroupModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).Value)).MainClassificationCALVALIOCode.NodeId = identifier;
            }
            
            // The returned box holds the description text, while its binding and NodeId refer to
            // the code node.
            return category;
        }
        
        /// <summary>
        /// The default groupPPI element for row rowIdxBudgetGroupMatchingResults.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGroupPPIP2GenGroupPPIElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement groupPPIColumn, AlneDex.Mvc.Marketplace.OpportunityBudget.Models.BudgetGroupModelValueNode item, int rowIdxBudgetGroupMatchingResults) { 
            
            // This follows the same pattern as the group-name span but reads the PPI field, with
            // ids prefixed "tdGroupPPIP2Gen_spnGroupPPI_".
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan groupPPIP2GenGroupPPI = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
            groupPPIP2GenGroupPPI.Controller = ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this));
            groupPPIP2GenGroupPPI.Id=string.Format("tdGroupPPIP2Gen_spnGroupPPI_{0}",rowIdxBudgetGroupMatchingResults);
            // As with Name, the delegate captures item and reads PPI only when invoked.
            groupPPIP2GenGroupPPI.ValueNode= (() => ((AlneDex.Mvc.Marketplace.OpportunityBudget.Models.Generated.BudgetGroupModelGenerated)( ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.OpportunityBudget.Models.BudgetGroupModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).Value)).PPI);
            groupPPIP2GenGroupPPI.ParentElement = groupPPIColumn;
            // Text is the PPI node when the row has a model and PPI holds a value; otherwise it is
            // null.
            groupPPIP2GenGroupPPI.Text = ((((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.OpportunityBudget.Models.BudgetGroupModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).HasValue && ((AlneDex.Mvc.Marketplace.OpportunityBudget.Models.Generated.BudgetGroupModelGenerated)( ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.OpportunityBudget.Models.BudgetGroupModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).Value)).PPI.HasValue) ? ((AlneDex.Mvc.Marketplace.OpportunityBudget.Models.Generated.BudgetGroupModelGenerated)( ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.OpportunityBudget.Models.BudgetGroupModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).Value)).PPI : null);
            // The sentence-values attribute is added only when the PPI node is a
            // StringFormatValueWrapper at run time.
            if ((groupPPIP2GenGroupPPI.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                List<object> sentenceValues = new List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper strFormat = (groupPPIP2GenGroupPPI.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (var val in strFormat.Values) {
                    // Missing values become empty strings and keys are always empty, exactly as in
                    // the group-name span.
                    sentenceValues.Add(new { key = string.Empty, value = (val.HasValue ? val.Value : string.Empty) });
                }
                groupPPIP2GenGroupPPI.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // A NodeId is set on PPI only for a populated row whose PPI node is non-null and
            // enabled.
            if ((((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.OpportunityBudget.Models.BudgetGroupModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).HasValue && (!object.ReferenceEquals(((AlneDex.Mvc.Marketplace.OpportunityBudget.Models.Generated.BudgetGroupModelGenerated)( ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.OpportunityBudget.Models.BudgetGroupModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).Value)).PPI,null) && ((AlneDex.Mvc.Marketplace.OpportunityBudget.Models.Generated.BudgetGroupModelGenerated)( ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.OpportunityBudget.Models.BudgetGroupModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).Value)).PPI.IsEnabled))) 
            {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier identifier = new  Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.OpportunityBudget.Models.Generated.BudgetGroupModelGenerated)( ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.OpportunityBudget.Models.BudgetGroupModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).Value)).PPI);
                // Reusing the span's id string as the identifier name keeps the element and the
                // model node matched per row.
                identifier.Name=string.Format("tdGroupPPIP2Gen_spnGroupPPI_{0}",rowIdxBudgetGroupMatchingResults);
                ((AlneDex.Mvc.Marketplace.OpportunityBudget.Models.Generated.BudgetGroupModelGenerated)( ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.OpportunityBudget.Models.BudgetGroupModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).Value)).PPI.NodeId = identifier;
            }
            
            // The returned span has no Name, because only the input elements in this class are
            // given one.
            return groupPPIP2GenGroupPPI;
        }
        
        /// <summary>
        /// The default chkGroupInternalP3Gen element for row rowIdxBudgetGroupMatchingResults.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox InitializeGroupInternalP3GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement groupInternalColumn, AlneDex.Mvc.Marketplace.OpportunityBudget.Models.BudgetGroupModelValueNode item, int rowIdxBudgetGroupMatchingResults) { 
            
            // As for the category box, one empty-string wrapper is shared by HelpText and Title.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper groupInternalGroupExpression = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            // The checkbox receives its own key string in the constructor, in the same way as the
            // category box.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox groupInternal =  new  Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox("BusinessLine.OpportunityBudget.OpportunityBudgetEdit.chkGroupInternalP3Gen@");
            groupInternal.Controller = ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this));
            groupInternal.Id=string.Format("chkGroupInternalP3Gen_{0}",rowIdxBudgetGroupMatchingResults);
            // Id and Name are both "chkGroupInternalP3Gen_" plus the row index.
            groupInternal.Name=string.Format("chkGroupInternalP3Gen_{0}",rowIdxBudgetGroupMatchingResults);
            // Unlike the category box, no Value is assigned, so the IsInternalGroup delegate is
            // the element's only binding to the model.
            groupInternal.ValueNode= (() => ((AlneDex.Mvc.Marketplace.OpportunityBudget.Models.Generated.BudgetGroupModelGenerated)( ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.OpportunityBudget.Models.BudgetGroupModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).Value)).IsInternalGroup);
            // The checkbox is always built disabled.
            groupInternal.IsEnabled = false;
            groupInternal.ParentElement = groupInternalColumn;
            groupInternal.HelpText = groupInternalGroupExpression;
            groupInternal.Title = groupInternalGroupExpression;
            
            // The guard requires a populated row and a non-null, enabled IsInternalGroup node
            // before any identifier is written.
            if ((((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.OpportunityBudget.Models.BudgetGroupModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).HasValue && (!object.ReferenceEquals(((AlneDex.Mvc.Marketplace.OpportunityBudget.Models.Generated.BudgetGroupModelGenerated)( ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.OpportunityBudget.Models.BudgetGroupModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).Value)).IsInternalGroup,null) && ((AlneDex.Mvc.Marketplace.OpportunityBudget.Models.Generated.BudgetGroupModelGenerated)( ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.OpportunityBudget.Models.BudgetGroupModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).Value)).IsInternalGroup.IsEnabled))) 
            {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier identifier = new  Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.OpportunityBudget.Models.Generated.BudgetGroupModelGenerated)( ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.OpportunityBudget.Models.BudgetGroupModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).Value)).IsInternalGroup);
                // The identifier name matches the checkbox's Id and Name for the same row index.
                identifier.Name=string.Format("chkGroupInternalP3Gen_{0}",rowIdxBudgetGroupMatchingResults);
                ((AlneDex.Mvc.Marketplace.OpportunityBudget.Models.Generated.BudgetGroupModelGenerated)( ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.OpportunityBudget.Models.BudgetGroupModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).Value)).IsInternalGroup.NodeId = identifier;
            }
            
            // The checkbox is returned already attached to its column.
            return groupInternal;
        }
    }
}
