/*
 * Builds the per-row view elements for the submission-date and state cells of a replies repeater,
 * each tied to one reply value node and a row index. The cell methods create a table cell, then
 * call the date-box and placeholder-span methods and add their results as children. Each date box
 * and its span test the same date value with opposite predicates, so exactly one of the pair is
 * visible for a row. The date boxes also write a node identifier back onto the model's date node
 * when that node is present and enabled, linking model and element.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Menus;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Links;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.Security;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using System.Xml.Serialization;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MvcLib.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Binding;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Data;
using Fenlalio.CommonLibrary.Configuration;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class WidgetRepliesForSupplierControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetRepliesForSupplierModel>
    {
		// ControllerBase - WidgetElement
		
		// method: InitializeReplyModifyDateElement
        public virtual MVCViewDateTimeBox InitializeReplyModifyDateElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, ProcedureReplyForReplyWidgetModelValueNode item, int rowIdxRepliesRepeater)
        {
			// An empty tooltip wrapper is shared by both HelpText and Title.
			var tooltip = new StringValueWrapper("");
			var viewElement = new MVCViewDateTimeBox("BusinessLine.Tendering.WidgetRepliesForSupplier.dtmbReplyModifyDate@");
			viewElement.Controller = this;
			// The row index suffix keeps Id and Name unique across repeater rows; for row 3 both
			// become "dtmbReplyModifyDate_3".
			viewElement.Id = string.Format("{0}_{1}", "dtmbReplyModifyDate", rowIdxRepliesRepeater);
			viewElement.Name = string.Format("{0}_{1}", "dtmbReplyModifyDate", rowIdxRepliesRepeater);
			// ValueNode is a lambda, so the node is read when the element asks for it rather than
			// captured here.
			viewElement.ValueNode = () => item.Value.LastUserDateModified;
			// The visibility predicate is a delegate evaluated later, and it is the exact negation
			// of the span's in InitializeReplyNoModifyDateElement, so only one of the two shows.
			viewElement.IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.LastUserDateModified.HasValue);
			// Disabled, so the date is displayed but not editable.
			viewElement.IsEnabled = false;
			viewElement.ParentElement = parent;
			viewElement.HelpText = tooltip;
			viewElement.Title = tooltip;
			// Value is also assigned directly, alongside the lazy ValueNode.
			viewElement.Value = item.Value.LastUserDateModified;
			viewElement.TimeZoneCode = Model.TimeZoneCode;
			// The display uses the model's time zone and a date-hour-minute pattern.
			viewElement.Pattern = MVCViewDateBox.DatePattern.DateHourMin;
			
				// ValidateWorkingHours runs once here with the element and the key
				// "item_LastUserDateModified", and its result is wrapped as a fixed boolean.
				viewElement.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(viewElement, "item_LastUserDateModified"));
			

			
			// The identifier is attached only when the item has a value, the date node is non-null
			// and the node is enabled; otherwise the node keeps whatever NodeId it had.
			if(item.HasValue && item.Value.LastUserDateModified != null && item.Value.LastUserDateModified.IsEnabled)
			{
				var TreeElementIdentifier132 = new MVCViewElementNodeIdentifier(item.Value.LastUserDateModified);
				// This name uses a "_txt_" infix, so for row 3 it is "dtmbReplyModifyDate_txt_3",
				// distinct from the element Id "dtmbReplyModifyDate_3".
				TreeElementIdentifier132.Name = string.Format("{0}_txt_{1}", "dtmbReplyModifyDate", rowIdxRepliesRepeater);
				// Storing the identifier on the model node ties that node back to this row's
				// element.
				item.Value.LastUserDateModified.NodeId = TreeElementIdentifier132;
			}
			
			

		
			return viewElement;
        }
		// method: InitializeReplyNoModifyDateElement
        public virtual MVCViewSpan InitializeReplyNoModifyDateElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, ProcedureReplyForReplyWidgetModelValueNode item, int rowIdxRepliesRepeater)
        {
			// "-" serves as the placeholder text and as the tooltip shown when there is no modify
			// date.
			var tooltip = new StringValueWrapper("-");
			var viewElement = new MVCViewSpan("BusinessLine.Tendering.WidgetRepliesForSupplier.spnReplyNoModifyDate@");
			viewElement.Controller = this;
			viewElement.Id = string.Format("{0}_{1}", "spnReplyNoModifyDate", rowIdxRepliesRepeater);
			// Visible only when the modify date has no value.
			viewElement.IsVisible = new DelegateValueWrapper<bool?>(() => !item.Value.LastUserDateModified.HasValue);
			viewElement.ParentElement = parent;
			viewElement.HelpText = tooltip;
			viewElement.Title = tooltip;
			viewElement.Text = tooltip;
			
			// The block runs only if Text is a StringFormatValueWrapper; each of its values then
			// becomes an entry with an empty DocumentNodeId, and a value without HasValue becomes
			// an empty string.
			var stringFormatWrapper168 = viewElement.Text as StringFormatValueWrapper;
			if (stringFormatWrapper168 != null)
			{
				var dataSentence168 = new List<object>();
				foreach (IValueWrapper<string> value in stringFormatWrapper168.Values)
				{
					dataSentence168.Add(new
					{
						DocumentNodeId = string.Empty,
						NodeValue = value.HasValue ? value.Value : string.Empty
					});
				}
				// The collected entries are serialized into the data-sentencevalues HTML
				// attribute.
				viewElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentence168);
			}
			return viewElement;
        }
		
		// method: InitializeSubmissionDateCellElement
        public virtual MVCViewTableCell InitializeSubmissionDateCellElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, ProcedureReplyForReplyWidgetModelValueNode item, int rowIdxRepliesRepeater)
        {
			// The cell takes 12% of the row width and holds the delivered-date pair.
			var viewElement = new MVCViewTableCell(null);
			viewElement.Controller = this;
			viewElement.Id = string.Format("{0}_{1}", "tdSubmissionDateCell", rowIdxRepliesRepeater);
			viewElement.Width = new System.Web.UI.WebControls.Unit("12%");
			viewElement.ParentElement = parent;
			
       		// A new child collection is created before adding, and the date box is added before
       		// the span, which fixes their order among the cell's children.
       		viewElement.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			// dtmbReplyDeliveredDate
			var viewElement629 = InitializeReplyDeliveredDateElement(viewElement, item, rowIdxRepliesRepeater);
			// Each child was built with this cell as its parent, matching the collection it is
			// added to.
			viewElement.ChildElements.Add(viewElement629);
			// spnReplyNoDeliveredDate
			var viewElement626 = InitializeReplyNoDeliveredDateElement(viewElement, item, rowIdxRepliesRepeater);
			viewElement.ChildElements.Add(viewElement626);
			return viewElement;
        }
		// method: InitializeReplyDeliveredDateElement
        public virtual MVCViewDateTimeBox InitializeReplyDeliveredDateElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, ProcedureReplyForReplyWidgetModelValueNode item, int rowIdxRepliesRepeater)
        {
			var tooltip = new StringValueWrapper("");
			// Same construction as the modify-date box, but bound to SubmissionDateTime with ids
			// based on "dtmbReplyDeliveredDate".
			var viewElement = new MVCViewDateTimeBox("BusinessLine.Tendering.WidgetRepliesForSupplier.dtmbReplyDeliveredDate@");
			viewElement.Controller = this;
			viewElement.Id = string.Format("{0}_{1}", "dtmbReplyDeliveredDate", rowIdxRepliesRepeater);
			viewElement.Name = string.Format("{0}_{1}", "dtmbReplyDeliveredDate", rowIdxRepliesRepeater);
			viewElement.ValueNode = () => item.Value.SubmissionDateTime;
			// Shown only when SubmissionDateTime has a value, the opposite of the span in
			// InitializeReplyNoDeliveredDateElement.
			viewElement.IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.SubmissionDateTime.HasValue);
			viewElement.IsEnabled = false;
			viewElement.ParentElement = parent;
			viewElement.HelpText = tooltip;
			viewElement.Title = tooltip;
			viewElement.Value = item.Value.SubmissionDateTime;
			viewElement.TimeZoneCode = Model.TimeZoneCode;
			viewElement.Pattern = MVCViewDateBox.DatePattern.DateHourMin;
			
				// Validation key is "item_SubmissionDateTime", evaluated once at construction.
				viewElement.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(viewElement, "item_SubmissionDateTime"));
			

			
			// Same guard as for the modify date: item present, node non-null and enabled.
			if(item.HasValue && item.Value.SubmissionDateTime != null && item.Value.SubmissionDateTime.IsEnabled)
			{
				var TreeElementIdentifier124 = new MVCViewElementNodeIdentifier(item.Value.SubmissionDateTime);
				// For row 0 this yields "dtmbReplyDeliveredDate_txt_0".
				TreeElementIdentifier124.Name = string.Format("{0}_txt_{1}", "dtmbReplyDeliveredDate", rowIdxRepliesRepeater);
				item.Value.SubmissionDateTime.NodeId = TreeElementIdentifier124;
			}
			
			

		
			return viewElement;
        }
		// method: InitializeReplyNoDeliveredDateElement
        public virtual MVCViewSpan InitializeReplyNoDeliveredDateElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, ProcedureReplyForReplyWidgetModelValueNode item, int rowIdxRepliesRepeater)
        {
			// "-" placeholder for a reply with no submission date.
			var tooltip = new StringValueWrapper("-");
			var viewElement = new MVCViewSpan("BusinessLine.Tendering.WidgetRepliesForSupplier.spnReplyNoDeliveredDate@");
			viewElement.Controller = this;
			viewElement.Id = string.Format("{0}_{1}", "spnReplyNoDeliveredDate", rowIdxRepliesRepeater);
			// Visible only when SubmissionDateTime is empty.
			viewElement.IsVisible = new DelegateValueWrapper<bool?>(() => !item.Value.SubmissionDateTime.HasValue);
			viewElement.ParentElement = parent;
			viewElement.HelpText = tooltip;
			viewElement.Title = tooltip;
			viewElement.Text = tooltip;
			
			// Same optional serialization of format values as in the modify-date span.
			var stringFormatWrapper143 = viewElement.Text as StringFormatValueWrapper;
			if (stringFormatWrapper143 != null)
			{
				var dataSentence143 = new List<object>();
				foreach (IValueWrapper<string> value in stringFormatWrapper143.Values)
				{
					dataSentence143.Add(new
					{
						DocumentNodeId = string.Empty,
						NodeValue = value.HasValue ? value.Value : string.Empty
					});
				}
				viewElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentence143);
			}
			return viewElement;
        }
		
		// method: InitializeStateCellElement
        public virtual MVCViewTableCell InitializeStateCellElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, ProcedureReplyForReplyWidgetModelValueNode item, int rowIdxRepliesRepeater)
        {
			// The state cell takes 10% of the row width.
			var viewElement = new MVCViewTableCell(null);
			viewElement.Controller = this;
			viewElement.Id = string.Format("{0}_{1}", "tdStateCell", rowIdxRepliesRepeater);
			viewElement.Width = new System.Web.UI.WebControls.Unit("10%");
			viewElement.ParentElement = parent;
			
       		// Its only child is the element returned by InitializeReplyStateValueColDivElement for
       		// the same item and row index.
       		viewElement.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			// divReplyStateValueCol
			var viewElement405 = InitializeReplyStateValueColDivElement(viewElement, item, rowIdxRepliesRepeater);
			viewElement.ChildElements.Add(viewElement405);
			return viewElement;
        }
    }
}
