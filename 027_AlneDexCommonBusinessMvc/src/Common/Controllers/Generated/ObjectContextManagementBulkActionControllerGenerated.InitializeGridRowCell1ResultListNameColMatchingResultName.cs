/*
 * Builds the display spans for four text columns (Name, ObjectClassName, FieldName and
 * ActivationState) of one result-list grid row, with one virtual method per column. Each method
 * takes the column's parent element, the row item and the row index. It creates a span whose Id is
 * a fixed prefix plus the row index, points the span's value node at the matching property of the
 * row item, and sets the span text from that property. When the text is a
 * StringFormatValueWrapper, its values are written to a data-sentencevalues attribute. When the
 * property node is enabled, the node is given an identifier named with the same Id, which ties the
 * model node back to its span. The ActivationState method also registers the BaseState screen code
 * and may build the span from a label key.
 */
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.CommonBusiness.Mvc.Common.ViewModels;
using AlneDex.CommonBusiness.Mvc.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.ViewModels;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewModel;
using Fenlalio.CommonLibrary.Services.DataContracts;
using Fenlalio.CommonLibrary.Contracts;
using System.Runtime;
using System.Linq.Expressions;
using AlneDex.CommonBusiness.Mvc.Common.Controllers;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace;
using AlneDex.CategorizationSystem.MetaModel;
using AlneDex.CategorizationSystem.ServiceContracts.ManagementObjects;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Filters;
using AlneDex.CommonBusiness.Mvc.Common.Helpers;
using Fenlalio.CommonLibrary.Common.Helpers;
using System.Web.UI;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers.Generators;
using Fenlalio.CommonLibrary.MvcLib.Helpers.Extensions;

namespace AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated
{
	/// <summary>
	/// The base generated class for the binding of a view to the view model <see cref="ObjectContextManagementBulkActionModel"/> for the screen code 'CommonBusiness.Common.ObjectContextManagementBulkAction'.
	/// </summary>
 public abstract partial class ObjectContextManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<ObjectContextManagementBulkActionModel>
	{
		/// <summary>
		/// Initializes the element with the value node tree path 'MainTable.RowMiddle.Cell1.Form.GridRow.Cell1.ResultList.NameCol.MatchingResultName' of the view model <see cref="ObjectContextManagementBulkActionModel"/> with the id 'tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}'.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(MVCViewElement nameColColumn, MetaObjectContextSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // The row index is appended to the Id, so row 3 gives an Id ending in
            // "_spnMatchingResultName_3" and each row's span is distinct. ValueNode is a lambda,
            // so item.Value.Name is read each time the delegate is invoked, not when the span is
            // built.
            var element = new MVCViewSpan()
            {
                 Controller = this
                ,Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_" + rowIdxResultList
                ,ValueNode = () => item.Value.Name
                ,ParentElement = nameColColumn
            };
            // Text stays null when the row item has no value or its Name node has no value.
            // Otherwise Text is the Name node object itself, not a string taken from it.
            element.Text = item.HasValue ? (item.Value.Name.HasValue ? item.Value.Name : null) : null;
            // This block runs only for a formatted value. For plain text no data-sentencevalues
            // attribute is written.
            if(element.Text is StringFormatValueWrapper)
            {
                // The loop adds one entry per format value, in the wrapper's order. A value
                // without content becomes an empty string, so the entry count always matches the
                // value count. For example, the values "A" and (none) give [{text:"", value:"A"},
                // {text:"", value:""}]; the text field is always empty here.
                var list = new List<object>();
                var concreteText = element.Text as StringFormatValueWrapper;
                foreach(IValueWrapper<string> value in concreteText.Values)
                list.Add(new { text = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                // The serialized list is stored on the span as the data-sentencevalues attribute.
                // This is the only attribute these methods set.
                element.Attributes["data-sentencevalues"] = list.SerializeToHtmlAttribute();
            }
            // Unlike the text assignment, this check tests Name for null and also requires
            // IsEnabled. A node that is present but disabled gets no identifier.
            if(item.HasValue && item.Value.Name != null && (item.Value.Name.IsEnabled))
		    {
                // The identifier wraps the Name node and is named with exactly the span's Id
                // string. Storing it on the node as NodeId links the model node to the rendered
                // span, so both strings must stay identical.
                MVCViewElementNodeIdentifier treeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Name);
                treeIdentifier.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_" + rowIdxResultList;
                item.Value.Name.NodeId = treeIdentifier;
			}
            // The span is returned with its parent reference set; the caller receives it fully
            // initialized for this row.
            return element;
        }
		
		/// <summary>
		/// Initializes the element with the value node tree path 'MainTable.RowMiddle.Cell1.Form.GridRow.Cell1.ResultList.ObjectClassNameCol.MatchingResultObjectClassName' of the view model <see cref="ObjectContextManagementBulkActionModel"/> with the id 'tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdObjectClassNameCol_spnMatchingResultObjectClassName_{0}'.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListObjectClassNameColMatchingResultObjectClassNameElement(MVCViewElement objectClassNameColColumn, MetaObjectContextSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // These are the same steps as the Name column, applied to ObjectClassName; the Id
            // prefix names the ObjectClassName column instead.
            var element = new MVCViewSpan()
            {
                 Controller = this
                ,Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdObjectClassNameCol_spnMatchingResultObjectClassName_" + rowIdxResultList
                ,ValueNode = () => item.Value.ObjectClassName
                ,ParentElement = objectClassNameColColumn
            };
            // Text is null unless both the row item and its ObjectClassName node have values.
            element.Text = item.HasValue ? (item.Value.ObjectClassName.HasValue ? item.Value.ObjectClassName : null) : null;
            if(element.Text is StringFormatValueWrapper)
            {
                var list = new List<object>();
                var concreteText = element.Text as StringFormatValueWrapper;
                // As in the Name column, one entry is added per format value, with an empty string
                // standing in for a value that has no content.
                foreach(IValueWrapper<string> value in concreteText.Values)
                list.Add(new { text = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                element.Attributes["data-sentencevalues"] = list.SerializeToHtmlAttribute();
            }
            // A disabled ObjectClassName node is left without a NodeId.
            if(item.HasValue && item.Value.ObjectClassName != null && (item.Value.ObjectClassName.IsEnabled))
		    {
                MVCViewElementNodeIdentifier treeIdentifier = new MVCViewElementNodeIdentifier(item.Value.ObjectClassName);
                // This name must match the Id given to the span above.
                treeIdentifier.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdObjectClassNameCol_spnMatchingResultObjectClassName_" + rowIdxResultList;
                item.Value.ObjectClassName.NodeId = treeIdentifier;
			}
            return element;
        }
		
		/// <summary>
		/// Initializes the element with the value node tree path 'MainTable.RowMiddle.Cell1.Form.GridRow.Cell1.ResultList.FieldNameCol.MatchingResultFieldName' of the view model <see cref="ObjectContextManagementBulkActionModel"/> with the id 'tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdFieldNameCol_spnMatchingResultFieldName_{0}'.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListFieldNameColMatchingResultFieldNameElement(MVCViewElement fieldNameColColumn, MetaObjectContextSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // These are the same steps again, for the FieldName column and its own Id prefix.
            var element = new MVCViewSpan()
            {
                 Controller = this
                ,Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdFieldNameCol_spnMatchingResultFieldName_" + rowIdxResultList
                ,ValueNode = () => item.Value.FieldName
                ,ParentElement = fieldNameColColumn
            };
            // Text is the FieldName node, or null when the row item or the node has no value.
            element.Text = item.HasValue ? (item.Value.FieldName.HasValue ? item.Value.FieldName : null) : null;
            if(element.Text is StringFormatValueWrapper)
            {
                var list = new List<object>();
                var concreteText = element.Text as StringFormatValueWrapper;
                foreach(IValueWrapper<string> value in concreteText.Values)
                list.Add(new { text = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                element.Attributes["data-sentencevalues"] = list.SerializeToHtmlAttribute();
            }
            // Only an enabled, non-null FieldName node receives an identifier.
            if(item.HasValue && item.Value.FieldName != null && (item.Value.FieldName.IsEnabled))
		    {
                MVCViewElementNodeIdentifier treeIdentifier = new MVCViewElementNodeIdentifier(item.Value.FieldName);
                // This name reuses the span Id so that the node and the span can be matched to
                // each other.
                treeIdentifier.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdFieldNameCol_spnMatchingResultFieldName_" + rowIdxResultList;
                item.Value.FieldName.NodeId = treeIdentifier;
			}
            return element;
        }
		
		/// <summary>
		/// Initializes the element with the value node tree path 'MainTable.RowMiddle.Cell1.Form.GridRow.Cell1.ResultList.ActivationStateCol.MatchingResultActivationState' of the view model <see cref="ObjectContextManagementBulkActionModel"/> with the id 'tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActivationStateCol_spnMatchingResultActivationState_{0}'.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListActivationStateColMatchingResultActivationStateElement(MVCViewElement activationStateColColumn, MetaObjectContextSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // The BaseState screen code is added on every call, before the span exists, even for
            // rows without an activation state.
            this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
            // Like the text assignment below, the constructor key is only built when the row
            // carries an activation state; otherwise the span is created without a key. The
            // resulting key, for example
            // "CommonLibrary.Common.BaseState." followed by the state value as text, names a
            // localized label in the BaseState screen code.
            var element = (item.HasValue && item.Value.ActivationState != null && item.Value.ActivationState.HasValue)
                ? new MVCViewSpan("CommonLibrary.Common.BaseState." + item.Value.ActivationState.Value.ToString())
                : new MVCViewSpan();
            // Because the constructor differs between the two cases, Controller, Id, ValueNode and
            // ParentElement are set here after construction rather than in an object initializer.
            // They take the same kinds of values as in the other three methods.
            element.Controller = this;
            element.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActivationStateCol_spnMatchingResultActivationState_" + rowIdxResultList;
            element.ValueNode = () => item.Value.ActivationState;
            element.ParentElement = activationStateColColumn;
            // Text is still the ActivationState node, so a span built with a label key also
            // carries the node as its text.
            element.Text = item.HasValue ? (item.Value.ActivationState.HasValue ? item.Value.ActivationState : null) : null;
            if(element.Text is StringFormatValueWrapper)
            {
                var list = new List<object>();
                var concreteText = element.Text as StringFormatValueWrapper;
                // The formatted values are flattened the same way as in the other columns, with
                // empty strings for values that have no content.
                foreach(IValueWrapper<string> value in concreteText.Values)
                list.Add(new { text = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                element.Attributes["data-sentencevalues"] = list.SerializeToHtmlAttribute();
            }
            // This check only decides whether the span is identified.
            if(item.HasValue && item.Value.ActivationState != null && (item.Value.ActivationState.IsEnabled))
		    {
                // The identifier wraps the ActivationState node and is named with the span's Id.
                MVCViewElementNodeIdentifier treeIdentifier = new MVCViewElementNodeIdentifier(item.Value.ActivationState);
                treeIdentifier.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActivationStateCol_spnMatchingResultActivationState_" + rowIdxResultList;
                item.Value.ActivationState.NodeId = treeIdentifier;
			}
            // The span returned here may or may not carry a BaseState label key, depending on
            // whether the row had an activation state value.
            return element;
        }
	}
}
