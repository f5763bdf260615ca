/*
 * Builds the view-element tree for the inbox notes repeater. The repeater is created once, bound
 * to the model's note list, and given a row creator that nests a div, a table, a row and a cell
 * for each note. The cell holds a read-only date-time box, a " | " separator span, further spans
 * and line breaks. Each level has its own virtual method that receives the parent element, the
 * row's note node and the row index, and the index is appended to every element ID so rows stay
 * distinct. Where a bound value node is present and enabled, a named node identifier is attached
 * to it so the node can be matched to its element.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Converters;
using Fenlalio.CommonLibrary.Permissions;
using Fenlalio.CommonLibrary.ServiceModel;
using Newtonsoft.Json.Linq;
using Fenlalio.Translator.Services.Contracts.DataContracts;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
using Fenlalio.CommonLibrary.Services.Contracts.MessageContracts;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Controllers;
using Fenlalio.ReferenceData.Services.Contracts.DataContracts;
using Fenlalio.ReferenceData.Services.Contracts.MessageContracts;
using AlneDex.BLTemplate.Services.Contracts.DataContracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Templates;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Extensions;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Controller for the supporting business line 'AddNoteAndNonComplianceToQualificationItem', generated from template
	/// </summary>
	public abstract partial class AddNoteAndNonComplianceToQualificationItemSupportControllerGenerated : BusinessLineSupportControllerBase<AwardEditModel>
	{

		/// <summary>
		/// Does nothing once _rptInboxNotesRepeater is set. The repeater's ValueNode lambda reads
		/// Model.AllInboxNotes each time it is evaluated, while the elements creator below takes
		/// the node as it is at the moment of this call.
		/// </summary>
		public virtual void InitializeInboxNotesRepeaterElement()
		{
			MVCViewRepeaterElementCreator<InboxEnvelopeNoteModelValueNode> elementCreator = null;
			MVCViewRepeater repeaterVarinboxEnvelopenotemodelvaluenodecommonbusinesstendering = null;
			if (_rptInboxNotesRepeater == null)
			{
				repeaterVarinboxEnvelopenotemodelvaluenodecommonbusinesstendering = new MVCViewRepeater(null)
				{
					Controller = this, 
					Id = "rptInboxNotesRepeater", 
					ValueNode = () => Model.AllInboxNotes, 
					ParentElement = _fdsAssessmentItems
				};
				// The field is set before the row creator is built because the row lambda reads
				// _rptInboxNotesRepeater, not the local, whenever a row is created.
				_rptInboxNotesRepeater = repeaterVarinboxEnvelopenotemodelvaluenodecommonbusinesstendering;
				if(elementCreator == null)
				{
					// Runs once per row with that row's index and note node. It makes a repeater
					// element, gives it exactly one item, and places the note div returned by
					// InitializeInboxNoteItemElement inside that item.
					elementCreator = new MVCViewRepeaterElementCreator<InboxEnvelopeNoteModelValueNode>((rowIdxInboxNotes, item) => {
						MVCViewRepeaterElement repeaterElementVarrepeater = new MVCViewRepeaterElement(_rptInboxNotesRepeater, rowIdxInboxNotes, null) { Controller = this };
						MVCViewRepeaterElementItem repeaterItemRepeaterElementItemVarrepeaterelement = new MVCViewRepeaterElementItem(repeaterElementVarrepeater, null) { ParentElement = repeaterElementVarrepeater };
						repeaterElementVarrepeater.Items.Add(repeaterItemRepeaterElementItemVarrepeaterelement);
						MVCViewDiv divInboxNoteItemVarrepeaterelementdivinboxnoteitemelement = InitializeInboxNoteItemElement(repeaterItemRepeaterElementItemVarrepeaterelement,item,rowIdxInboxNotes);
						repeaterItemRepeaterElementItemVarrepeaterelement.Elements.Add(divInboxNoteItemVarrepeaterelementdivinboxnoteitemelement);
						return repeaterElementVarrepeater;
					});
				}
				// Pairs the note list node, as read now, with the row creator, so rows are
				// produced from the nodes in that list.
				_rptInboxNotesRepeater.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<InboxEnvelopeNoteModelValueNode, InboxEnvelopeNoteModel> (Model.AllInboxNotes, elementCreator);
				
				// Assigning an identifier for repeaters
				if((Model.AllInboxNotes != null) && (Model.AllInboxNotes.IsEnabled))
				{
					// Only a non-null, enabled list node gets an identifier, and it is named after
					// the repeater ID so the two can be matched.
					MVCViewElementNodeIdentifier nIdrptInboxNotesRepeater = new MVCViewElementNodeIdentifier(Model.AllInboxNotes);
					nIdrptInboxNotesRepeater.Name = "rptInboxNotesRepeater";
					Model.AllInboxNotes.NodeId = nIdrptInboxNotesRepeater;
				}
			}
		}
		
		/// <summary>
		/// Wraps the note table in a div styled "TopicContent". For row index 2 the ID is
		/// "divInboxNoteItem_2", and the table built inside it is "tblInboxTableAllNotes_2".
		/// </summary>
		public virtual MVCViewDiv InitializeInboxNoteItemElement(MVCViewElement parent, InboxEnvelopeNoteModelValueNode item, int rowIdxInboxNotes)
		{
			MVCViewDiv divInboxNoteItemVar = new MVCViewDiv(null) { Controller = this, Id = "divInboxNoteItem_" + rowIdxInboxNotes, CssClass = "TopicContent", ParentElement = parent, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
			MVCViewTable tblInboxTableAllNotesVardivinboxnoteitemelement = InitializeInboxTableAllNotesElement(divInboxNoteItemVar,item,rowIdxInboxNotes);
			divInboxNoteItemVar.ChildElements.Add(tblInboxTableAllNotesVardivinboxnoteitemelement);
			return divInboxNoteItemVar;
		}
		
		/// <summary>
		/// Builds a table holding a single row. ChildElements is created after the object
		/// initializer, so it must exist before the row is added.
		/// </summary>
		public virtual MVCViewTable InitializeInboxTableAllNotesElement(MVCViewElement parent, InboxEnvelopeNoteModelValueNode item, int rowIdxInboxNotes)
		{
			MVCViewTable tblInboxTableAllNotesVar = new MVCViewTable(null) { Controller = this, Id = "tblInboxTableAllNotes_" + rowIdxInboxNotes, ParentElement = parent };
			// Adds an inline style attribute so the table fills the full width of its container.
			tblInboxTableAllNotesVar.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("width:100%;");
			tblInboxTableAllNotesVar.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			MVCViewTableRow trInboxTableNotesVartblinboxtableallnotes = InitializeInboxTableNotesElement(tblInboxTableAllNotesVar,item,rowIdxInboxNotes);
			tblInboxTableAllNotesVar.ChildElements.Add(trInboxTableNotesVartblinboxtableallnotes);
			return tblInboxTableAllNotesVar;
		}
		
		/// <summary>
		/// Builds a row with exactly one cell. For row index 0 the IDs are "trInboxTableNotes_0"
		/// and "tdInboxTableNotesCell1_0".
		/// </summary>
		public virtual MVCViewTableRow InitializeInboxTableNotesElement(MVCViewElement parent, InboxEnvelopeNoteModelValueNode item, int rowIdxInboxNotes)
		{
			MVCViewTableRow trInboxTableNotesVar = new MVCViewTableRow(null) { Controller = this, Id = "trInboxTableNotes_" + rowIdxInboxNotes, ParentElement = parent };
			trInboxTableNotesVar.Cells = new MVCViewTableCellCollection();
			MVCViewTableCell tdInboxTableNotesCell1Vartrinboxtablenotes = InitializeInboxTableNotesCell1Element(trInboxTableNotesVar,item,rowIdxInboxNotes);
			trInboxTableNotesVar.Cells.Add(tdInboxTableNotesCell1Vartrinboxtablenotes);
			return trInboxTableNotesVar;
		}
		
		/// <summary>
		/// The six children are added in a fixed order: date-time, separator, the added-a-note
		/// span, a break, the ellipsis note span and a second break. Their order in ChildElements
		/// is the order they are placed in the cell.
		/// </summary>
		public virtual MVCViewTableCell InitializeInboxTableNotesCell1Element(MVCViewElement parent, InboxEnvelopeNoteModelValueNode item, int rowIdxInboxNotes)
		{
			MVCViewTableCell tdInboxTableNotesCell1Var = new MVCViewTableCell(null) { Controller = this, Id = "tdInboxTableNotesCell1_" + rowIdxInboxNotes, ParentElement = parent, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
			MVCViewDateTimeBox dtmbInboxEffectiveDateTimeVartdinboxtablenotescell1 = InitializeInboxEffectiveDateTimeElement(tdInboxTableNotesCell1Var,item,rowIdxInboxNotes);
			tdInboxTableNotesCell1Var.ChildElements.Add(dtmbInboxEffectiveDateTimeVartdinboxtablenotescell1);
			MVCViewSpan spnInboxSeparatorVartdinboxtablenotescell1 = InitializeInboxTableNotesCell1InboxSeparatorElement(tdInboxTableNotesCell1Var,item,rowIdxInboxNotes);
			tdInboxTableNotesCell1Var.ChildElements.Add(spnInboxSeparatorVartdinboxtablenotescell1);
			MVCViewSpan ncmAddedANoteGenVartdinboxtablenotescell1 = InitializeInboxAddedANoteGenElement(tdInboxTableNotesCell1Var,item,rowIdxInboxNotes);
			tdInboxTableNotesCell1Var.ChildElements.Add(ncmAddedANoteGenVartdinboxtablenotescell1);
			MVCViewBreakline inboxbr1Vartdinboxtablenotescell1 = InitializeInboxTableNotesCell1Inboxbr1Element(tdInboxTableNotesCell1Var,item,rowIdxInboxNotes);
			tdInboxTableNotesCell1Var.ChildElements.Add(inboxbr1Vartdinboxtablenotescell1);
			MVCViewSpanEllipsis spnbInboxNoteVartdinboxtablenotescell1 = InitializeInboxTableNotesCell1InboxNoteElement(tdInboxTableNotesCell1Var,item,rowIdxInboxNotes);
			tdInboxTableNotesCell1Var.ChildElements.Add(spnbInboxNoteVartdinboxtablenotescell1);
			MVCViewBreakline ncmbr2Vartdinboxtablenotescell1 = InitializeInboxTableNotesCell1br2Element(tdInboxTableNotesCell1Var,item,rowIdxInboxNotes);
			tdInboxTableNotesCell1Var.ChildElements.Add(ncmbr2Vartdinboxtablenotescell1);
			return tdInboxTableNotesCell1Var;
		}
		
		/// <summary>
		/// Builds a disabled date-time box bound to the note's EffectiveDateTime node. Its pattern
		/// shows day, month, year, hours and minutes. Title and HelpText share one empty wrapper
		/// instance.
		/// </summary>
		public virtual MVCViewDateTimeBox InitializeInboxEffectiveDateTimeElement(MVCViewElement parent, InboxEnvelopeNoteModelValueNode item, int rowIdxInboxNotes)
		{
			StringValueWrapper inboxEffectiveDateTimeTitleAndHelpTextVar = new StringValueWrapper("");
			// ValueNode is a lambda evaluated later, whereas Value is read from item.Value at the
			// moment this line runs.
			MVCViewDateTimeBox dtmbInboxEffectiveDateTimeVar = new MVCViewDateTimeBox("BusinessLine.Tendering.AddNoteAndNonComplianceToQualificationItem.dtmbInboxEffectiveDateTime@"){ Controller = this, Id = "dtmbInboxEffectiveDateTime_" + rowIdxInboxNotes, Name = "dtmbInboxEffectiveDateTime_" + rowIdxInboxNotes, ValueNode = () => item.Value.EffectiveDateTime, CssClass = "EffectiveDateTime TextDecoration8", IsEnabled = false, ParentElement = parent, HelpText = inboxEffectiveDateTimeTitleAndHelpTextVar, Title = inboxEffectiveDateTimeTitleAndHelpTextVar, Value = item.Value.EffectiveDateTime, Pattern = MVCViewDateBox.DatePattern.DDMMYYYY_HHMM};
			// Stores the result of ValidateWorkingHours for this box, passing
			// "item_EffectiveDateTime" as the key, wrapped as a boolean value.
			dtmbInboxEffectiveDateTimeVar.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(dtmbInboxEffectiveDateTimeVar,"item_EffectiveDateTime"));
			// An identifier is attached only when the item has a value and its EffectiveDateTime
			// node exists and is enabled. For row 0 it is named
			// "dtmbInboxEffectiveDateTime_txt_0", which differs from the box ID
			// "dtmbInboxEffectiveDateTime_0" by the "_txt_" part.
			if(item.HasValue && ( item.Value.EffectiveDateTime != null) && (item.Value.EffectiveDateTime.IsEnabled))
			{
				MVCViewElementNodeIdentifier nIddtmbInboxEffectiveDateTimeVar = new MVCViewElementNodeIdentifier(item.Value.EffectiveDateTime);
				nIddtmbInboxEffectiveDateTimeVar.Name = "dtmbInboxEffectiveDateTime_txt_" + rowIdxInboxNotes;
				item.Value.EffectiveDateTime.NodeId = nIddtmbInboxEffectiveDateTimeVar;
			}
			return dtmbInboxEffectiveDateTimeVar;
		}
		
		/// <summary>
		/// Builds a span with the literal text " | " that separates the date from the next span.
		/// For row 3 the ID is "tdInboxTableNotesCell1_3_spnInboxSeparator".
		/// </summary>
		public virtual MVCViewSpan InitializeInboxTableNotesCell1InboxSeparatorElement(MVCViewElement parent, InboxEnvelopeNoteModelValueNode item, int rowIdxInboxNotes)
		{
			MVCViewSpan spnInboxSeparatorVar = new MVCViewSpan(null) { Controller = this, Id = "tdInboxTableNotesCell1_" + rowIdxInboxNotes + "_spnInboxSeparator", ParentElement = parent, Text = new StringValueWrapper(" | ") };
			// This block runs only when Text is a StringFormatValueWrapper. In that case each
			// format value is recorded in a "data-sentencevalues" attribute.
			if(spnInboxSeparatorVar.Text is StringFormatValueWrapper)
			{
				var sentenceValuesInboxSeparatorVar = new List<object>();
				var wrapperInboxSeparatorVar = spnInboxSeparatorVar.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<string> valInboxSeparatorVar in wrapperInboxSeparatorVar.Values)
				{
					// Each entry has an empty "value" and a "field" holding the wrapper's value,
					// so a wrapper without a value gives an empty field rather than a null.
					sentenceValuesInboxSeparatorVar.Add(new { value = String.Empty, field = valInboxSeparatorVar.HasValue? valInboxSeparatorVar.Value : string.Empty });
				}
				// JsonHelper turns the collected list into a string for the HTML attribute, in the
				// same order as the wrapper's Values.
				spnInboxSeparatorVar.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesInboxSeparatorVar);
			}
			return spnInboxSeparatorVar;
		}
	}
}
