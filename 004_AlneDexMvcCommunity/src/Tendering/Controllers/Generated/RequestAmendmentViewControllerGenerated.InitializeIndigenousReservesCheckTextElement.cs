/*
 * Builds, for one entry of a repeater of amendment changes, view elements that describe a changed
 * budget origin field as a table row with an icon cell and a message cell. Each row method creates
 * the row, then calls its icon-cell and message-cell methods, which in turn call the image and
 * text-span builders, so control runs from row down to leaf and each result is returned up and
 * attached to its parent. Every method receives the same parent element, change item and repeater
 * row index, sets Controller to this and ParentElement to the parent, and embeds the row index in
 * the element Id so repeated rows get distinct ids. The span builders put the item's old and new
 * values into a sentence and also write them as JSON into a data-sentencevalues attribute. All
 * methods are virtual, so a derived controller can replace any single piece of the tree without
 * touching the others.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	using AlneDex.Mvc.Community.Tendering.Models;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Extensions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.Services.Contracts.Enums;
	using System.Linq;

	public abstract partial class RequestAmendmentViewControllerGenerated : CommunityControllerBase<RequestAmendmentViewModel>
	{
		/// <summary>
		/// Returns a span whose text, title and help text all read as the "Indigenous Reserves
		/// Check - IR" change sentence, with item.Value.OldValue filling {0} and
		/// item.Value.NewValue filling {1}, and whose Id is the row index appended to a fixed
		/// prefix, for example "spnIndigenousReservesCheckText_3" for row 3.
		/// </summary>
		public virtual MVCViewSpan InitializeIndigenousReservesCheckTextElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// One wrapper object is shared by HelpText and Title below, while Text gets a second
			// wrapper with the same format string and values, so a wording change must be made in
			// both literals to keep the three texts equal.
			var indigenousReservesCheckTextSentenceBuilder = new StringFormatValueWrapper()
			{
				FormatString = new StringValueWrapper(@"The budget origin field 'Indigenous Reserves Check - IR' changed from '{0}' to '{1}'"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { item.Value.OldValue, item.Value.NewValue })
			};
			// The format wrappers hold the value wrappers themselves rather than formatted
			// strings, so the sentence is produced from them when the element is rendered, not
			// here.
			var spnIndigenousReservesCheckTextElement = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnIndigenousReservesCheckText@")
			{
				Controller = this, Id = string.Format("spnIndigenousReservesCheckText_{0}", rowIdxRepeaterChanges), ParentElement = parent, HelpText = indigenousReservesCheckTextSentenceBuilder, Title = indigenousReservesCheckTextSentenceBuilder, Text = new StringFormatValueWrapper()
				{
					FormatString = new StringValueWrapper(@"The budget origin field 'Indigenous Reserves Check - IR' changed from '{0}' to '{1}'"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { item.Value.OldValue, item.Value.NewValue })
				}
			};
			// Text was assigned a StringFormatValueWrapper just above, so this branch runs for
			// every span this method builds.
			if (spnIndigenousReservesCheckTextElement.Text is StringFormatValueWrapper)
			{
				// Two entries in the same order as {0} and {1}, each with an empty key; a value
				// that has no content becomes an empty string, otherwise its ToString result, so
				// if OldValue is empty and NewValue holds a value the list is "" then
				// NewValue.Value.ToString().
				var sentenceValues = new System.Collections.Generic.List<object>()
				{
					new { key = string.Empty, value = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty }, new { key = string.Empty, value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty }
				}
				;
				// The list is serialized with JsonHelper.SerializeToHtmlAttribute so it can sit
				// inside an HTML attribute next to the formatted sentence.
				spnIndigenousReservesCheckTextElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}

			return spnIndigenousReservesCheckTextElement;
		}

		/// <summary>
		/// Builds the change-log row for the Indigenous Reserves field; the row Id ends with the
		/// row index, for example "..._trIndigenousReservesLog_3", and the child cell ids insert
		/// their own suffix after that index.
		/// </summary>
		public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesIndigenousReservesElIndigenousReservesLogElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var trIndigenousReservesLogElement = new MVCViewTableRow(null)
			{
				Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteIndigenousReservesEl_trIndigenousReservesLog_{0}", rowIdxRepeaterChanges), ParentElement = parent
			}
			;
			// The cell collection has to exist before the Add calls below, since the row is
			// created with no cells.
			trIndigenousReservesLogElement.Cells = new MVCViewTableCellCollection();
			// The icon cell is built and added first and the message cell second, which fixes the
			// column order of the row; each cell is built with this row as its parent before it is
			// added.
			var tblTableChanges_rptRepeaterChanges_rpteIndigenousReservesEl_trIndigenousReservesLog_tdIndigenousReservesIcoElement = InitializeChangesP2GenTableChangesRepeaterChangesIndigenousReservesElIndigenousReservesLogIndigenousReservesIcoElement(trIndigenousReservesLogElement, item, rowIdxRepeaterChanges);
			trIndigenousReservesLogElement.Cells.Add(tblTableChanges_rptRepeaterChanges_rpteIndigenousReservesEl_trIndigenousReservesLog_tdIndigenousReservesIcoElement);
			var tblTableChanges_rptRepeaterChanges_rpteIndigenousReservesEl_trIndigenousReservesLog_tdIndigenousReservesMsgElement = InitializeChangesP2GenTableChangesRepeaterChangesIndigenousReservesElIndigenousReservesLogIndigenousReservesMsgElement(trIndigenousReservesLogElement, item, rowIdxRepeaterChanges);
			trIndigenousReservesLogElement.Cells.Add(tblTableChanges_rptRepeaterChanges_rpteIndigenousReservesEl_trIndigenousReservesLog_tdIndigenousReservesMsgElement);
			return trIndigenousReservesLogElement;
		}

		/// <summary>
		/// Creates the icon cell, whose Id places the row index before the cell suffix, for example
		/// "..._trIndigenousReservesLog_3_tdIndigenousReservesIco", then fills it with the change
		/// image.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesIndigenousReservesElIndigenousReservesLogIndigenousReservesIcoElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var tdIndigenousReservesIcoElement = new MVCViewTableCell(null)
			{
				Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteIndigenousReservesEl_trIndigenousReservesLog_{0}_tdIndigenousReservesIco", rowIdxRepeaterChanges), ParentElement = parent
			}
			;
			// The child collection is created here because the cell is constructed without one and
			// the Add below needs it.
			tdIndigenousReservesIcoElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			var imgChangeChangesP2GenTableChangesRepeaterChangesIndigenousReservesElIndigenousReservesLogIndigenousReservesIcoElement = InitializeChangesP2GenTableChangesRepeaterChangesIndigenousReservesElIndigenousReservesLogIndigenousReservesIcoImgChangeElement(tdIndigenousReservesIcoElement, item, rowIdxRepeaterChanges);
			tdIndigenousReservesIcoElement.ChildElements.Add(imgChangeChangesP2GenTableChangesRepeaterChangesIndigenousReservesElIndigenousReservesLogIndigenousReservesIcoElement);
			return tdIndigenousReservesIcoElement;
		}

		/// <summary>
		/// Returns an image element whose source is the content URL that GenerateContentUrl
		/// produces for the relative pencil icon path, wrapped in a StringValueWrapper.
		/// </summary>
		public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesIndigenousReservesElIndigenousReservesLogIndigenousReservesIcoImgChangeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// The Id extends the icon cell Id with "_imgImgChange", keeping the row index in the
			// same position so each row's image is unique.
			var imgChangeChangesP2GenTableChangesRepeaterChangesIndigenousReservesElIndigenousReservesLogIndigenousReservesIcoElement = new MVCViewImage(null)
			{
				Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteIndigenousReservesEl_trIndigenousReservesLog_{0}_tdIndigenousReservesIco_imgImgChange", rowIdxRepeaterChanges), ParentElement = parent, Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"))
			}
			;
			return imgChangeChangesP2GenTableChangesRepeaterChangesIndigenousReservesElIndigenousReservesLogIndigenousReservesIcoElement;
		}

		/// <summary>
		/// Creates the message cell for the Indigenous Reserves row and puts into it the span from
		/// InitializeIndigenousReservesTextElement, built with this cell as its parent.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesIndigenousReservesElIndigenousReservesLogIndigenousReservesMsgElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var tdIndigenousReservesMsgElement = new MVCViewTableCell(null)
			{
				Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteIndigenousReservesEl_trIndigenousReservesLog_{0}_tdIndigenousReservesMsg", rowIdxRepeaterChanges), ParentElement = parent
			}
			;
			// As with the icon cell, the child collection must be set before the span is added.
			tdIndigenousReservesMsgElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			var spnIndigenousReservesTextChangesP2GenTableChangesRepeaterChangesIndigenousReservesElIndigenousReservesLogIndigenousReservesMsgElement = InitializeIndigenousReservesTextElement(tdIndigenousReservesMsgElement, item, rowIdxRepeaterChanges);
			tdIndigenousReservesMsgElement.ChildElements.Add(spnIndigenousReservesTextChangesP2GenTableChangesRepeaterChangesIndigenousReservesElIndigenousReservesLogIndigenousReservesMsgElement);
			return tdIndigenousReservesMsgElement;
		}

		/// <summary>
		/// Same construction as InitializeIndigenousReservesCheckTextElement but for the field
		/// named "Indigenous Reserves - IR", with Id "spnIndigenousReservesText_" plus the row
		/// index.
		/// </summary>
		public virtual MVCViewSpan InitializeIndigenousReservesTextElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// HelpText and Title share this wrapper; Text receives a separate wrapper with an
			// identical format string and values.
			var indigenousReservesTextSentenceBuilder = new StringFormatValueWrapper()
			{
				FormatString = new StringValueWrapper(@"The budget origin field 'Indigenous Reserves - IR' changed from '{0}' to '{1}'"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { item.Value.OldValue, item.Value.NewValue })
			};
			var spnIndigenousReservesTextElement = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnIndigenousReservesText@")
			{
				Controller = this, Id = string.Format("spnIndigenousReservesText_{0}", rowIdxRepeaterChanges), ParentElement = parent, HelpText = indigenousReservesTextSentenceBuilder, Title = indigenousReservesTextSentenceBuilder, Text = new StringFormatValueWrapper()
				{
					FormatString = new StringValueWrapper(@"The budget origin field 'Indigenous Reserves - IR' changed from '{0}' to '{1}'"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { item.Value.OldValue, item.Value.NewValue })
				}
			};
			// Text is always a format wrapper at this point, so the attribute below is written on
			// every call.
			if (spnIndigenousReservesTextElement.Text is StringFormatValueWrapper)
			{
				// Entries follow the placeholder order, old value first and new value second, with
				// an empty string for any value that has none.
				var sentenceValues = new System.Collections.Generic.List<object>()
				{
					new { key = string.Empty, value = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty }, new { key = string.Empty, value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty }
				}
				;
				// The attribute holds the raw old and new values as JSON alongside the sentence
				// that embeds them.
				spnIndigenousReservesTextElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}

			return spnIndigenousReservesTextElement;
		}

		/// <summary>
		/// Builds the change-log row for the Drinking Water and Basic Sanitation Check field with
		/// the same shape as the Indigenous Reserves row: an icon cell followed by a message cell,
		/// each parented to this row.
		/// </summary>
		public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesDrinkingWaterAndBasicSanitationCheckElDrinkingWaterAndBasicSanitationCheckLogElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var trDrinkingWaterAndBasicSanitationCheckLogElement = new MVCViewTableRow(null)
			{
				Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteDrinkingWaterAndBasicSanitationCheckEl_trDrinkingWaterAndBasicSanitationCheckLog_{0}", rowIdxRepeaterChanges), ParentElement = parent
			}
			;
			// Cells must be initialized before the two Add calls that follow.
			trDrinkingWaterAndBasicSanitationCheckLogElement.Cells = new MVCViewTableCellCollection();
			// Icon cell first, so it renders as the left column of the row.
			var tblTableChanges_rptRepeaterChanges_rpteDrinkingWaterAndBasicSanitationCheckEl_trDrinkingWaterAndBasicSanitationCheckLog_tdDrinkingWaterAndBasicSanitationCheckIcoElement = InitializeChangesP2GenTableChangesRepeaterChangesDrinkingWaterAndBasicSanitationCheckElDrinkingWaterAndBasicSanitationCheckLogDrinkingWaterAndBasicSanitationCheckIcoElement(trDrinkingWaterAndBasicSanitationCheckLogElement, item, rowIdxRepeaterChanges);
			trDrinkingWaterAndBasicSanitationCheckLogElement.Cells.Add(tblTableChanges_rptRepeaterChanges_rpteDrinkingWaterAndBasicSanitationCheckEl_trDrinkingWaterAndBasicSanitationCheckLog_tdDrinkingWaterAndBasicSanitationCheckIcoElement);
			// Message cell second, holding the change sentence for this field.
			var tblTableChanges_rptRepeaterChanges_rpteDrinkingWaterAndBasicSanitationCheckEl_trDrinkingWaterAndBasicSanitationCheckLog_tdDrinkingWaterAndBasicSanitationCheckMsgElement = InitializeChangesP2GenTableChangesRepeaterChangesDrinkingWaterAndBasicSanitationCheckElDrinkingWaterAndBasicSanitationCheckLogDrinkingWaterAndBasicSanitationCheckMsgElement(trDrinkingWaterAndBasicSanitationCheckLogElement, item, rowIdxRepeaterChanges);
			trDrinkingWaterAndBasicSanitationCheckLogElement.Cells.Add(tblTableChanges_rptRepeaterChanges_rpteDrinkingWaterAndBasicSanitationCheckEl_trDrinkingWaterAndBasicSanitationCheckLog_tdDrinkingWaterAndBasicSanitationCheckMsgElement);
			return trDrinkingWaterAndBasicSanitationCheckLogElement;
		}

		/// <summary>
		/// Creates the icon cell for the drinking water row; for row 0 the Id ends
		/// "..._trDrinkingWaterAndBasicSanitationCheckLog_0_tdDrinkingWaterAndBasicSanitationCheckIco".
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesDrinkingWaterAndBasicSanitationCheckElDrinkingWaterAndBasicSanitationCheckLogDrinkingWaterAndBasicSanitationCheckIcoElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var tdDrinkingWaterAndBasicSanitationCheckIcoElement = new MVCViewTableCell(null)
			{
				Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteDrinkingWaterAndBasicSanitationCheckEl_trDrinkingWaterAndBasicSanitationCheckLog_{0}_tdDrinkingWaterAndBasicSanitationCheckIco", rowIdxRepeaterChanges), ParentElement = parent
			}
			;
			// The collection is set first because the cell is built without children.
			tdDrinkingWaterAndBasicSanitationCheckIcoElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			var imgChangeChangesP2GenTableChangesRepeaterChangesDrinkingWaterAndBasicSanitationCheckElDrinkingWaterAndBasicSanitationCheckLogDrinkingWaterAndBasicSanitationCheckIcoElement = InitializeChangesP2GenTableChangesRepeaterChangesDrinkingWaterAndBasicSanitationCheckElDrinkingWaterAndBasicSanitationCheckLogDrinkingWaterAndBasicSanitationCheckIcoImgChangeElement(tdDrinkingWaterAndBasicSanitationCheckIcoElement, item, rowIdxRepeaterChanges);
			tdDrinkingWaterAndBasicSanitationCheckIcoElement.ChildElements.Add(imgChangeChangesP2GenTableChangesRepeaterChangesDrinkingWaterAndBasicSanitationCheckElDrinkingWaterAndBasicSanitationCheckLogDrinkingWaterAndBasicSanitationCheckIcoElement);
			return tdDrinkingWaterAndBasicSanitationCheckIcoElement;
		}

		/// <summary>
		/// Uses the same pencil icon path as the Indigenous Reserves image, so both kinds of change
		/// row show the same marker; only the Id differs.
		/// </summary>
		public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesDrinkingWaterAndBasicSanitationCheckElDrinkingWaterAndBasicSanitationCheckLogDrinkingWaterAndBasicSanitationCheckIcoImgChangeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var imgChangeChangesP2GenTableChangesRepeaterChangesDrinkingWaterAndBasicSanitationCheckElDrinkingWaterAndBasicSanitationCheckLogDrinkingWaterAndBasicSanitationCheckIcoElement = new MVCViewImage(null)
			{
				Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteDrinkingWaterAndBasicSanitationCheckEl_trDrinkingWaterAndBasicSanitationCheckLog_{0}_tdDrinkingWaterAndBasicSanitationCheckIco_imgImgChange", rowIdxRepeaterChanges), ParentElement = parent, Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"))
			}
			;
			return imgChangeChangesP2GenTableChangesRepeaterChangesDrinkingWaterAndBasicSanitationCheckElDrinkingWaterAndBasicSanitationCheckLogDrinkingWaterAndBasicSanitationCheckIcoElement;
		}

		/// <summary>
		/// Creates the message cell for the drinking water row, with the row index placed before
		/// the "_tdDrinkingWaterAndBasicSanitationCheckMsg" suffix in its Id.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesDrinkingWaterAndBasicSanitationCheckElDrinkingWaterAndBasicSanitationCheckLogDrinkingWaterAndBasicSanitationCheckMsgElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var tdDrinkingWaterAndBasicSanitationCheckMsgElement = new MVCViewTableCell(null)
			{
				Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteDrinkingWaterAndBasicSanitationCheckEl_trDrinkingWaterAndBasicSanitationCheckLog_{0}_tdDrinkingWaterAndBasicSanitationCheckMsg", rowIdxRepeaterChanges), ParentElement = parent
			}
			;
			tdDrinkingWaterAndBasicSanitationCheckMsgElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The span comes from InitializeDrinkingWaterAndBasicSanitationCheckTextElement,
			// called with this cell as parent and the same item and row index, and becomes the
			// cell's only child.
			var spnDrinkingWaterAndBasicSanitationCheckTextChangesP2GenTableChangesRepeaterChangesDrinkingWaterAndBasicSanitationCheckElDrinkingWaterAndBasicSanitationCheckLogDrinkingWaterAndBasicSanitationCheckMsgElement = InitializeDrinkingWaterAndBasicSanitationCheckTextElement(tdDrinkingWaterAndBasicSanitationCheckMsgElement, item, rowIdxRepeaterChanges);
			tdDrinkingWaterAndBasicSanitationCheckMsgElement.ChildElements.Add(spnDrinkingWaterAndBasicSanitationCheckTextChangesP2GenTableChangesRepeaterChangesDrinkingWaterAndBasicSanitationCheckElDrinkingWaterAndBasicSanitationCheckLogDrinkingWaterAndBasicSanitationCheckMsgElement);
			return tdDrinkingWaterAndBasicSanitationCheckMsgElement;
		}
	}
}
