/*
 * Builds the view-element tree for each entry of a repeater that lists amendment changes, covering
 * the general purpose free investment fields and the unrestricted categories check field. A row
 * initializer creates a table row, then calls an icon-cell initializer and a message-cell
 * initializer, passing the new row as parent together with the same item and row index. The icon
 * cell holds a pencil image, and the message cell holds a span whose sentence is filled from the
 * item's old and new values. Every Id ends with or embeds the row index, so the elements of each
 * repeated row get distinct ids. All methods are virtual, so a derived controller can replace any
 * single node without rebuilding the rest.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using AlneDex.Mvc.Community.Tendering.Models;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MVC;


	
	public abstract partial class RequestAmendmentViewControllerGenerated : CommunityControllerBase<RequestAmendmentViewModel>
	{
		#region MarkerStart: RequestAmendmentViewElementsInitializers
		/// <summary>
		/// Builds the sentence span for the free investment check field, with item.Value.OldValue
		/// filling placeholder {0} and item.Value.NewValue filling {1}.
		/// </summary>
		public virtual MVCViewSpan InitializeGeneralPurposeFreeInvestmentCheckTextElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// This one wrapper instance is assigned to both HelpText and Title, so they share the
			// sentence; Text receives its own wrapper with the identical format string and values.
			var helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper { FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"The budget origin field 'General Purpose Free Investment Check - GPFI' changed from '{0}' to '{1}'"), Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {item.Value.OldValue, item.Value.NewValue}) };

			// The Id appends the row index, so row 3 yields
			// "spnGeneralPurposeFreeInvestmentCheckText_3".
			var obj = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnGeneralPurposeFreeInvestmentCheckText@")
			{
				Controller = this,

				Id = string.Format("spnGeneralPurposeFreeInvestmentCheckText_{0}", rowIdxRepeaterChanges),
				ParentElement = parent,
				HelpText = helpText,
				Title = helpText,
				Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper { FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"The budget origin field 'General Purpose Free Investment Check - GPFI' changed from '{0}' to '{1}'"), Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {item.Value.OldValue, item.Value.NewValue}) }
			};


			// The attribute step runs only when Text is a format wrapper, which is how it is built
			// just above.
			if (obj.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				// The list holds one entry per placeholder, in placeholder order, so entry 0 pairs
				// with {0} (old) and entry 1 with {1} (new).
				var argsList = new System.Collections.Generic.List<object>();

				  // A value whose HasValue is false becomes an empty string instead of being
				  // dropped, which keeps both positions filled. With no old value and a new value
				  // that renders as "X", the list is [{format:"", text:""}, {format:"",
				  // text:"X"}].
				  argsList.Add(new { format = string.Empty, text = (item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty) });
				  argsList.Add(new { format = string.Empty, text = (item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty) });

				// The serialized list goes into the data-sentencevalues attribute, so the rendered
				// span carries the raw old and new texts alongside the formatted sentence.
				obj.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(argsList);
			}


			return obj;
		}

		/// <summary>
		/// Builds the log row for a free investment change and fills its cells in a fixed order.
		/// The icon cell is added first and the message cell second, and that order sets the column
		/// order.
		/// </summary>
		public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeFreeInvestmentElGeneralPurposeFreeInvestmentLogElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// For row 0 the Id ends in "_trGeneralPurposeFreeInvestmentLog_0". The two cell ids
			// repeat this prefix and add a cell suffix.
			var obj = new MVCViewTableRow(null)
			{
				Controller = this,

				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralPurposeFreeInvestmentEl_trGeneralPurposeFreeInvestmentLog_{0}",rowIdxRepeaterChanges),
				ParentElement = parent
			};

			// Cells must be assigned before the adds below, which cast it to
			// CustomList<MVCViewTableCell> and rely on that cast succeeding.
			obj.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

			// Each child is built with obj as parent, so its ParentElement points back to this row
			// before it is added to Cells.
			var childElementTdGeneralPurposeFreeInvestmentIco = InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeFreeInvestmentElGeneralPurposeFreeInvestmentLogGeneralPurposeFreeInvestmentIcoElement(obj, item, rowIdxRepeaterChanges);
			((Fenlalio.CommonLibrary.Collections.CustomList<MVCViewTableCell>)(obj.Cells)).Add(childElementTdGeneralPurposeFreeInvestmentIco);
			var childElementTdGeneralPurposeFreeInvestmentMsg = InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeFreeInvestmentElGeneralPurposeFreeInvestmentLogGeneralPurposeFreeInvestmentMsgElement(obj, item, rowIdxRepeaterChanges);
			((Fenlalio.CommonLibrary.Collections.CustomList<MVCViewTableCell>)(obj.Cells)).Add(childElementTdGeneralPurposeFreeInvestmentMsg);

			return obj;
		}

		/// <summary>
		/// Builds the icon cell, which holds only the change image.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeFreeInvestmentElGeneralPurposeFreeInvestmentLogGeneralPurposeFreeInvestmentIcoElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var obj = new MVCViewTableCell(null)
			{
				Controller = this,

				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralPurposeFreeInvestmentEl_trGeneralPurposeFreeInvestmentLog_{0}_tdGeneralPurposeFreeInvestmentIco",rowIdxRepeaterChanges),
				ParentElement = parent
			};

			// ChildElements is created here because the add below casts it to
			// CustomList<MVCViewElement>.
			obj.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();

			var childElementimgImgChange = InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeFreeInvestmentElGeneralPurposeFreeInvestmentLogGeneralPurposeFreeInvestmentIcoImgChangeElement(obj, item, rowIdxRepeaterChanges);
			((Fenlalio.CommonLibrary.Collections.CustomList<MVCViewElement>)(obj.ChildElements)).Add(childElementimgImgChange);

			return obj;
		}

		/// <summary>
		/// Uses neither item nor any row data except the index in its Id, so every row shows the
		/// same image.
		/// </summary>
		public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeFreeInvestmentElGeneralPurposeFreeInvestmentLogGeneralPurposeFreeInvestmentIcoImgChangeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var obj = new MVCViewImage(null)
			{
				Controller = this,

				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralPurposeFreeInvestmentEl_trGeneralPurposeFreeInvestmentLog_{0}_tdGeneralPurposeFreeInvestmentIco_imgImgChange",rowIdxRepeaterChanges),
				ParentElement = parent,
				Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"))
			};

			return obj;
		}

		/// <summary>
		/// Builds the message cell, which wraps the free investment sentence span.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeFreeInvestmentElGeneralPurposeFreeInvestmentLogGeneralPurposeFreeInvestmentMsgElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var obj = new MVCViewTableCell(null)
			{
				Controller = this,

				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralPurposeFreeInvestmentEl_trGeneralPurposeFreeInvestmentLog_{0}_tdGeneralPurposeFreeInvestmentMsg",rowIdxRepeaterChanges),
				ParentElement = parent
			};

			obj.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();

			// The span's Id is "spnGeneralPurposeFreeInvestmentText_{row}", which does not extend
			// this cell's Id, so it is unique only per row index.
			var childElementGeneralPurposeFreeInvestmentText = InitializeGeneralPurposeFreeInvestmentTextElement(obj, item, rowIdxRepeaterChanges);
			((Fenlalio.CommonLibrary.Collections.CustomList<MVCViewElement>)(obj.ChildElements)).Add(childElementGeneralPurposeFreeInvestmentText);

			return obj;
		}

		/// <summary>
		/// Mirrors the check-field span with a different sentence. Both placeholders take the
		/// item's old and new values, and HelpText and Title share one wrapper.
		/// </summary>
		public virtual MVCViewSpan InitializeGeneralPurposeFreeInvestmentTextElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper { FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"The budget origin field 'General Purpose Free Investment - GPFI' changed from '{0}' to '{1}'"), Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {item.Value.OldValue, item.Value.NewValue}) };

			// For row 2 the Id becomes "spnGeneralPurposeFreeInvestmentText_2".
			var obj = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnGeneralPurposeFreeInvestmentText@")
			{
				Controller = this,

				Id = string.Format("spnGeneralPurposeFreeInvestmentText_{0}", rowIdxRepeaterChanges),
				ParentElement = parent,
				HelpText = helpText,
				Title = helpText,
				Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper { FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"The budget origin field 'General Purpose Free Investment - GPFI' changed from '{0}' to '{1}'"), Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {item.Value.OldValue, item.Value.NewValue}) }
			};


			// Holds for the Text wrapper built just above, so the attribute is written here.
			if (obj.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				var argsList = new System.Collections.Generic.List<object>();

				  // A missing old or new value becomes an empty string, so the attribute always
				  // carries two entries in placeholder order.
				  argsList.Add(new { format = string.Empty, text = (item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty) });
				  argsList.Add(new { format = string.Empty, text = (item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty) });

				// The attribute value is the same shape as the check-field span's: a list of
				// {format, text} entries whose format is always empty here.
				obj.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(argsList);
			}


			return obj;
		}

		/// <summary>
		/// Builds the log row for an unrestricted categories check change in the same shape as the
		/// free investment row: an icon cell first, then a message cell.
		/// </summary>
		public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeUnrestrictedCategoriesCheckElGeneralPurposeUnrestrictedCategoriesCheckLogElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// For row 1 the Id ends in "_trGeneralPurposeUnrestrictedCategoriesCheckLog_1", and
			// the cell ids below extend that prefix.
			var obj = new MVCViewTableRow(null)
			{
				Controller = this,

				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralPurposeUnrestrictedCategoriesCheckEl_trGeneralPurposeUnrestrictedCategoriesCheckLog_{0}",rowIdxRepeaterChanges),
				ParentElement = parent
			};

			// Cells is created before the cast-and-add calls that follow.
			obj.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

			// The icon cell is added first, so it renders as the first column.
			var childElementTdGeneralPurposeUnrestrictedCategoriesCheckIco = InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeUnrestrictedCategoriesCheckElGeneralPurposeUnrestrictedCategoriesCheckLogGeneralPurposeUnrestrictedCategoriesCheckIcoElement(obj, item, rowIdxRepeaterChanges);
			((Fenlalio.CommonLibrary.Collections.CustomList<MVCViewTableCell>)(obj.Cells)).Add(childElementTdGeneralPurposeUnrestrictedCategoriesCheckIco);
			// The message cell is added second, so it renders after the icon.
			var childElementTdGeneralPurposeUnrestrictedCategoriesCheckMsg = InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeUnrestrictedCategoriesCheckElGeneralPurposeUnrestrictedCategoriesCheckLogGeneralPurposeUnrestrictedCategoriesCheckMsgElement(obj, item, rowIdxRepeaterChanges);
			((Fenlalio.CommonLibrary.Collections.CustomList<MVCViewTableCell>)(obj.Cells)).Add(childElementTdGeneralPurposeUnrestrictedCategoriesCheckMsg);

			return obj;
		}

		/// <summary>
		/// Builds the icon cell for this row and gives it one image child.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeUnrestrictedCategoriesCheckElGeneralPurposeUnrestrictedCategoriesCheckLogGeneralPurposeUnrestrictedCategoriesCheckIcoElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var obj = new MVCViewTableCell(null)
			{
				Controller = this,

				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralPurposeUnrestrictedCategoriesCheckEl_trGeneralPurposeUnrestrictedCategoriesCheckLog_{0}_tdGeneralPurposeUnrestrictedCategoriesCheckIco",rowIdxRepeaterChanges),
				ParentElement = parent
			};

			// ChildElements is created here so the add below has a list to cast.
			obj.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();

			var childElementimgImgChange = InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeUnrestrictedCategoriesCheckElGeneralPurposeUnrestrictedCategoriesCheckLogGeneralPurposeUnrestrictedCategoriesCheckIcoImgChangeElement(obj, item, rowIdxRepeaterChanges);
			((Fenlalio.CommonLibrary.Collections.CustomList<MVCViewElement>)(obj.ChildElements)).Add(childElementimgImgChange);

			return obj;
		}

		/// <summary>
		/// Produces the same pencil image as the free investment row. Only the Id differs, by field
		/// name and row index.
		/// </summary>
		public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeUnrestrictedCategoriesCheckElGeneralPurposeUnrestrictedCategoriesCheckLogGeneralPurposeUnrestrictedCategoriesCheckIcoImgChangeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var obj = new MVCViewImage(null)
			{
				Controller = this,

				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralPurposeUnrestrictedCategoriesCheckEl_trGeneralPurposeUnrestrictedCategoriesCheckLog_{0}_tdGeneralPurposeUnrestrictedCategoriesCheckIco_imgImgChange",rowIdxRepeaterChanges),
				ParentElement = parent,
				Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"))
			};

			return obj;
		}

		/// <summary>
		/// Builds the message cell and delegates its content to the unrestricted categories check
		/// span initializer.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeUnrestrictedCategoriesCheckElGeneralPurposeUnrestrictedCategoriesCheckLogGeneralPurposeUnrestrictedCategoriesCheckMsgElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var obj = new MVCViewTableCell(null)
			{
				Controller = this,

				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralPurposeUnrestrictedCategoriesCheckEl_trGeneralPurposeUnrestrictedCategoriesCheckLog_{0}_tdGeneralPurposeUnrestrictedCategoriesCheckMsg",rowIdxRepeaterChanges),
				ParentElement = parent
			};

			obj.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();

			// The span receives this cell as parent along with the same item and row index, so its
			// values and Id stay tied to this repeater row.
			var childElementGeneralPurposeUnrestrictedCategoriesCheckText = InitializeGeneralPurposeUnrestrictedCategoriesCheckTextElement(obj, item, rowIdxRepeaterChanges);
			((Fenlalio.CommonLibrary.Collections.CustomList<MVCViewElement>)(obj.ChildElements)).Add(childElementGeneralPurposeUnrestrictedCategoriesCheckText);

			return obj;
		}

		#endregion
	}
}
