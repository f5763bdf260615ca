/*
 * Builds the first cell of one row in a notes table, for a single note node and its row index. The
 * cell method calls each element initializer in a fixed order, passing itself as parent along with
 * the same note node and row index, and appends each result. That order is the order the children
 * are rendered: a read-only date/time box, a separator, a "{0} added a note" span, a line break, a
 * truncated note text and a second break. The row index is built into every Id and Name, so
 * repeated rows get distinct identifiers. The date and content initializers also write a node
 * identifier back onto the model's value node when that node is enabled.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Web;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Common.Enums;
	using Fenlalio.CommonLibrary.Common.Exceptions;
	using Fenlalio.CommonLibrary.EntitiesBase;
	using Fenlalio.CommonLibrary.EntitiesBase.Collections;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Filters;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Resources;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.Mvc.Marketplace.Tendering.Controllers;
	using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
	using AlneDex.Services.Archive.Contracts;
	using AlneDex.Services.CommonBusiness.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Generated;
    using Fenlalio.CommonLibrary.EntitiesBase.Attributes;
    using Fenlalio.CommonLibrary.MetaModels.Models;
    using Fenlalio.CommonLibrary.MetaModels.Models.Generated;
    using Fenlalio.CommonLibrary.MetaModels.Properties;
    using Fenlalio.CommonLibrary.MvcLib.Export;
    using Fenlalio.CommonLibrary.MvcLib.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Localization;
	
	public abstract partial class AddNoteAndNonComplianceToQualificationItemSupportControllerGenerated : BusinessLineSupportControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>
	{
		/// <summary>
		/// Returns the finished cell; callers only need to attach it to their row, because all six
		/// children are already parented to it and added.
		/// </summary>
		public virtual MVCViewTableCell InitializeTableNotesCell1Element(MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.AwardQualificationItemNoteModelValueNode item, int rowIdxNotes)
		{
			MVCViewTableCell tdTableNotesCell1 = new MVCViewTableCell();
			tdTableNotesCell1.Controller = this;
			tdTableNotesCell1.Id = $"tdTableNotesCell1_{rowIdxNotes}";
			tdTableNotesCell1.ParentElement = parent;
			// The collection is created here because the Add calls below need it to exist.
			tdTableNotesCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
			//Initialization of ChildElements
			MVCViewDateTimeBox dtmbEffectiveDateTime = InitializeEffectiveDateTimeElement(tdTableNotesCell1, item, rowIdxNotes);
			tdTableNotesCell1.ChildElements.Add(dtmbEffectiveDateTime);

			MVCViewSpan spnSeparator = InitializeTableNotesCell1SeparatorElement(tdTableNotesCell1, item, rowIdxNotes);
			tdTableNotesCell1.ChildElements.Add(spnSeparator);

			MVCViewSpan spnAddedANoteGen = InitializeAddedANoteGenElement(tdTableNotesCell1, item, rowIdxNotes);
			tdTableNotesCell1.ChildElements.Add(spnAddedANoteGen);

			MVCViewBreakline brkbr1 = InitializeTableNotesCell1br1Element(tdTableNotesCell1, item, rowIdxNotes);
			tdTableNotesCell1.ChildElements.Add(brkbr1);

			MVCViewSpanEllipsis spnNote = InitializeTableNotesCell1NoteElement(tdTableNotesCell1, item, rowIdxNotes);
			tdTableNotesCell1.ChildElements.Add(spnNote);

			MVCViewBreakline brkbr2 = InitializeTableNotesCell1br2Element(tdTableNotesCell1, item, rowIdxNotes);
			tdTableNotesCell1.ChildElements.Add(brkbr2);

			return tdTableNotesCell1;
		}

		public virtual MVCViewDateTimeBox InitializeEffectiveDateTimeElement(MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.AwardQualificationItemNoteModelValueNode item, int rowIdxNotes)
		{
			// One empty wrapper instance is shared by both HelpText and Title, so the two
			// properties point to the same object.
			StringValueWrapper helpTest = new StringValueWrapper("");
			MVCViewDateTimeBox dtmbEffectiveDateTime = new MVCViewDateTimeBox("BusinessLine.Tendering.AddNoteAndNonComplianceToQualificationItem.dtmbEffectiveDateTime@");
			dtmbEffectiveDateTime.Controller = this;
			dtmbEffectiveDateTime.Id = $"dtmbEffectiveDateTime_{rowIdxNotes}";
			dtmbEffectiveDateTime.Name = $"dtmbEffectiveDateTime_{rowIdxNotes}";
			// ValueNode is a delegate, so it reads item.Value.EffectiveDateTime when it is invoked
			// rather than when it is built; Value below is assigned the node directly at build
			// time.
			dtmbEffectiveDateTime.ValueNode = () => item.Value.EffectiveDateTime;
			dtmbEffectiveDateTime.CssClass = "EffectiveDateTime TextDecoration8";
			// Disabled, so the date is shown for display only and not offered for editing.
			dtmbEffectiveDateTime.IsEnabled = false;
			dtmbEffectiveDateTime.ParentElement = parent;
			dtmbEffectiveDateTime.HelpText = helpTest;
			dtmbEffectiveDateTime.Title = helpTest;
			dtmbEffectiveDateTime.Value = item.Value.EffectiveDateTime;
			dtmbEffectiveDateTime.Pattern = MVCViewDateTimeBox.DatePattern.DateTimeFromNow;
			// The working-hours flag is computed once here from this element and the key
			// "item_EffectiveDateTime", then wrapped as a fixed boolean value.
			dtmbEffectiveDateTime.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(dtmbEffectiveDateTime, "item_EffectiveDateTime"));
			
			//Copying node id 
			if (item.HasValue && (item.Value.EffectiveDateTime != null) && item.Value.EffectiveDateTime.IsEnabled) 
			{
				// The identifier is only attached when the row has a value and the date node is
				// non-null and enabled; otherwise the node's NodeId is left untouched. For row 3
				// the identifier is named "dtmbEffectiveDateTime_txt_3", unlike the element Name
				// "dtmbEffectiveDateTime_3".
				MVCViewElementNodeIdentifier dtmbEffectiveDateTimeIdentifier = new MVCViewElementNodeIdentifier(item.Value.EffectiveDateTime);		
				dtmbEffectiveDateTimeIdentifier.Name = $"dtmbEffectiveDateTime_txt_{rowIdxNotes}";
				item.Value.EffectiveDateTime.NodeId = dtmbEffectiveDateTimeIdentifier;
			}
			
			return dtmbEffectiveDateTime;
		}
		
		public virtual MVCViewSpan InitializeTableNotesCell1SeparatorElement(MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.AwardQualificationItemNoteModelValueNode item, int rowIdxNotes)
		{
			MVCViewSpan spnSeparator = new MVCViewSpan();
			spnSeparator.Controller = this;
			// The Id is derived from the cell Id plus a suffix, e.g. row 0 gives
			// "tdTableNotesCell1_0_spnSeparator".
			spnSeparator.Id = $"tdTableNotesCell1_{rowIdxNotes}_spnSeparator";
			spnSeparator.ParentElement = parent;
			spnSeparator.Text = new StringValueWrapper(" | ");
			// This block only runs when Text is a format wrapper. It turns each format value into
			// a pair with an empty Key and the value's text, using an empty string for missing
			// values, and serializes the list into the data-sentencevalues attribute.
			if(spnSeparator.Text is StringFormatValueWrapper){
				List<object> values = new List<object>();
				var sentence = spnSeparator.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<String> vals in sentence.Values)
				{
					values.Add(new {Key = String.Empty, Value = vals.HasValue ? vals.Value : String.Empty});
				}
				spnSeparator.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
			}

			return spnSeparator;
		}
		
		public virtual MVCViewSpan InitializeAddedANoteGenElement(MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.AwardQualificationItemNoteModelValueNode item, int rowIdxNotes)
		{
			// The {0} placeholder takes the note's role name, so a role name of Buyer reads "Buyer
			// added a note". This instance serves as HelpText and Title, and Text receives a
			// separate wrapper built the same way.
			var addedANoteGenLabel = new StringFormatValueWrapper()
			{
				FormatString = new StringValueWrapper("{0} added a note"),
				Values = new CustomList<IValueWrapper<string>>(new[] { item.Value.RoleName })
			}; 
			
			MVCViewSpan spnAddedANoteGen = new MVCViewSpan("BusinessLine.Tendering.AddNoteAndNonComplianceToQualificationItem.spnAddedANoteGen@");
			spnAddedANoteGen.Controller = this;
			spnAddedANoteGen.Id = $"spnAddedANoteGen_{rowIdxNotes}";
			spnAddedANoteGen.CssClass = "RoleName TextDecoration8";
			spnAddedANoteGen.ParentElement = parent;
			spnAddedANoteGen.HelpText = addedANoteGenLabel;
			spnAddedANoteGen.Title = addedANoteGenLabel;
			spnAddedANoteGen.Text = new StringFormatValueWrapper()
			{
				FormatString = new StringValueWrapper("{0} added a note"),
				Values = new CustomList<IValueWrapper<string>>(new[] { item.Value.RoleName })
			};
			 if(spnAddedANoteGen.Text is StringFormatValueWrapper){
				// Builds the sentence values straight from RoleName instead of looping over the
				// wrapper's Values, giving exactly one entry, whose value is an empty string when
				// RoleName has no value.
				List<object> values = new List<object> {
					new {Key = String.Empty, Value = item.Value.RoleName.HasValue ? item.Value.RoleName.Value.ToString() : String.Empty}
				};
				spnAddedANoteGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
			}

			return spnAddedANoteGen;
		}
		
		public virtual MVCViewBreakline InitializeTableNotesCell1br1Element(MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.AwardQualificationItemNoteModelValueNode item, int rowIdxNotes)
		{
			// The first break puts the note text on its own line beneath the date and author line.
			MVCViewBreakline brkbr1 = new MVCViewBreakline();
			brkbr1.Controller = this;
			brkbr1.Id = $"tdTableNotesCell1_{rowIdxNotes}_brkbr1";
			brkbr1.ParentElement = parent;

			return brkbr1;
		}
		
		public virtual MVCViewSpanEllipsis InitializeTableNotesCell1NoteElement(MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.AwardQualificationItemNoteModelValueNode item, int rowIdxNotes)
		{
			MVCViewSpanEllipsis spnNote = new MVCViewSpanEllipsis();
			spnNote.Controller = this;
			spnNote.Id = $"tdTableNotesCell1_{rowIdxNotes}_spnNote";
			spnNote.ValueNode = () => item.Value.Content;
			spnNote.CssClass = "Note";
			spnNote.ParentElement = parent;
			// These two settings control how many characters of the note are displayed and which
			// symbol marks text that has been cut.
			spnNote.NumberOfCharactersToDisplay = 200;
			spnNote.EllipsisSymbol = "(...)";
			// Because of short-circuit evaluation, Content is only read once item.HasValue is
			// true. Text ends up null when the row is empty or the content has no value.
			spnNote.Text = item.HasValue && item.Value.Content.HasValue ? item.Value.Content : null;
			 // A null Text fails the type test, so empty notes skip the sentence-values attribute.
			 if(spnNote.Text is StringFormatValueWrapper){
				List<object> values = new List<object>();
				var sentence = spnNote.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<String> vals in sentence.Values)
				{
					values.Add(new {Key = String.Empty, Value = vals.HasValue ? vals.Value : String.Empty});
				}
				spnNote.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
			}
			
			//Copying node id 
			if (item.HasValue && (item.Value.Content != null) && item.Value.Content.IsEnabled) 
			{
				// Unlike the date box, this identifier's Name equals the span's own Id, e.g.
				// "tdTableNotesCell1_2_spnNote" for row 2.
				MVCViewElementNodeIdentifier spnNoteIdentifier = new MVCViewElementNodeIdentifier(item.Value.Content);		
				spnNoteIdentifier.Name = $"tdTableNotesCell1_{rowIdxNotes}_spnNote";
				item.Value.Content.NodeId = spnNoteIdentifier;
			}

			return spnNote;
		}
		
		public virtual MVCViewBreakline InitializeTableNotesCell1br2Element(MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.AwardQualificationItemNoteModelValueNode item, int rowIdxNotes)
		{
			// The second break ends the cell's content after the note text. Its Id follows the
			// same cell-Id-plus-suffix scheme as the first break, so both stay unique per row.
			MVCViewBreakline brkbr2 = new MVCViewBreakline();
			brkbr2.Controller = this;
			brkbr2.Id = $"tdTableNotesCell1_{rowIdxNotes}_brkbr2";
			brkbr2.ParentElement = parent;

			return brkbr2;
		}
	}
}
