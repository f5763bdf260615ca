/*
 * Builds pieces of the view tree for one row of a request amendment's change-log repeater. Each
 * method creates one view element, sets its controller, a row-indexed Id and its parent, then
 * calls the next level's Initialize methods to fill its children. The row methods shown add an
 * icon cell and then a message cell; icon cells hold a pencil image, and message cells hold a span
 * that shows a sentence built from the item's old and new values. The rowIdxRepeaterChanges index
 * is passed down through every call, so the ids of each repeater row differ.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<RequestAmendmentViewModel>
	{
		/// <summary>
		/// Builds the span that reports a change of the General Royalty System Check field for one
		/// repeater row. item.Value must be a RequestAmendmentDetailModelGenerated, or the casts
		/// below throw an InvalidCastException.
		/// </summary>
		public virtual MVCViewSpan InitializeGeneralRoyaltySystemCheckTextElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewSpan element = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnGeneralRoyaltySystemCheckText@");
			element.Controller = this;
			// Unlike the table ids below, this id carries no path prefix, only the row index: row
			// 2 gives spnGeneralRoyaltySystemCheckText_2.
			element.Id = string.Format("spnGeneralRoyaltySystemCheckText_{0}", rowIdxRepeaterChanges);
			element.ParentElement = parent;
			// The format string has two placeholders, filled in list order, so OldValue must stay
			// first for {0} and NewValue second for {1}.
			StringFormatValueWrapper _helpText_4 = new StringFormatValueWrapper{ FormatString = new StringValueWrapper(@"The budget origin field 'General Royalty System Check - GRS' changed from '{0}' to '{1}'"), Values = new CustomList<IValueWrapper<string>>
			{
				((RequestAmendmentDetailModelGenerated)item.Value).OldValue,
				((RequestAmendmentDetailModelGenerated)item.Value).NewValue
			}};
			// HelpText and Title point to the same wrapper object, so changing its FormatString or
			// Values changes both.
			element.HelpText = _helpText_4;
			element.Title = _helpText_4;
			// Text gets its own wrapper with the same format and values, so it can be changed
			// apart from HelpText and Title.
			element.Text = new StringFormatValueWrapper{ FormatString = new StringValueWrapper(@"The budget origin field 'General Royalty System Check - GRS' changed from '{0}' to '{1}'"), Values = new CustomList<IValueWrapper<string>>
			{
				((RequestAmendmentDetailModelGenerated)item.Value).OldValue,
				((RequestAmendmentDetailModelGenerated)item.Value).NewValue
			}};
			MVCViewSpan _element_3 = element;
			// The as-cast yields null rather than throwing when Text is not a
			// StringFormatValueWrapper, and only in that case is the data attribute left off.
			StringFormatValueWrapper _text_3 = _element_3.Text as StringFormatValueWrapper;
			if( _text_3 != null)
			{
				// Each entry pairs an empty Key with the value as a string. A value with HasValue
				// false becomes an empty string, and any other value becomes its ToString()
				// result. So an unset old value and a set new value give an empty string and then
				// the new value's text.
				List<Object> _source_3 = new List<Object>(){
				new {
					Key = string.Empty,
					Value = ((RequestAmendmentDetailModelGenerated)item.Value).OldValue.HasValue ? ((RequestAmendmentDetailModelGenerated)item.Value).OldValue.Value.ToString() : string.Empty
				},
				new {
					Key = string.Empty,
					Value = ((RequestAmendmentDetailModelGenerated)item.Value).NewValue.HasValue ? ((RequestAmendmentDetailModelGenerated)item.Value).NewValue.Value.ToString() : string.Empty
				}};
				// The two values are written to the element's data-sentencevalues attribute in the
				// same order as the sentence placeholders.
				_element_3.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_source_3);
			}
			return _element_3;
		}

		/// <summary>
		/// Builds the table row for the Own resources check change. Because the method is virtual,
		/// a derived controller can replace this level for every row that uses it.
		/// </summary>
		public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesOwnResourcesAGRICheckElOwnResourcesAGRICheckLogElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewTableRow element0 = new MVCViewTableRow();
			element0.Controller = this;
			// The id follows the element path down to the row, with the repeater index placed
			// after the row segment, so index 0 ends in _trOwnResourcesAGRICheckLog_0.
			element0.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteOwnResourcesAGRICheckEl_trOwnResourcesAGRICheckLog_{0}", rowIdxRepeaterChanges);
			element0.ParentElement = parent;
			MVCViewTableRow element = element0;
			// Cells must exist before the two Add calls below. The order of those calls sets the
			// cell order: the icon cell first, then the message cell.
			element.Cells = new MVCViewTableCellCollection();
			MVCViewTableCell ownResourcesAGRICheckIco_4 = InitializeChangesP2GenTableChangesRepeaterChangesOwnResourcesAGRICheckElOwnResourcesAGRICheckLogOwnResourcesAGRICheckIcoElement(element, item, rowIdxRepeaterChanges);
			element.Cells.Add(ownResourcesAGRICheckIco_4);
			MVCViewTableCell ownResourcesAGRICheckMsg_4 = InitializeChangesP2GenTableChangesRepeaterChangesOwnResourcesAGRICheckElOwnResourcesAGRICheckLogOwnResourcesAGRICheckMsgElement(element, item, rowIdxRepeaterChanges);
			element.Cells.Add(ownResourcesAGRICheckMsg_4);
			return element;
		}

		/// <summary>
		/// Builds the icon cell of the Own resources check row. It holds one child image.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesOwnResourcesAGRICheckElOwnResourcesAGRICheckLogOwnResourcesAGRICheckIcoElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewTableCell element0 = new MVCViewTableCell();
			element0.Controller = this;
			// The cell id extends the row id with _tdOwnResourcesAGRICheckIco, so the cell's id
			// stays unique within each repeater row.
			element0.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteOwnResourcesAGRICheckEl_trOwnResourcesAGRICheckLog_{0}_tdOwnResourcesAGRICheckIco", rowIdxRepeaterChanges);
			element0.ParentElement = parent;
			MVCViewTableCell element = element0;
			// ChildElements is created here because the Add call below needs it to exist.
			element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			MVCViewImage imgChange_4 = InitializeChangesP2GenTableChangesRepeaterChangesOwnResourcesAGRICheckElOwnResourcesAGRICheckLogOwnResourcesAGRICheckIcoImgChangeElement(element, item, rowIdxRepeaterChanges);
			element.ChildElements.Add(imgChange_4);
			return element;
		}

		/// <summary>
		/// Builds the change image inside the icon cell. Its id adds _imgImgChange to the cell id.
		/// </summary>
		public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesOwnResourcesAGRICheckElOwnResourcesAGRICheckLogOwnResourcesAGRICheckIcoImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewImage element0 = new MVCViewImage();
			element0.Controller = this;
			element0.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteOwnResourcesAGRICheckEl_trOwnResourcesAGRICheckLog_{0}_tdOwnResourcesAGRICheckIco_imgImgChange", rowIdxRepeaterChanges);
			element0.ParentElement = parent;
			// GenerateContentUrl turns the relative image path into the URL stored as the image
			// source.
			element0.Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"));
			MVCViewImage element = element0;
			return element;
		}

		/// <summary>
		/// Builds the message cell of the Own resources check row, with the change sentence span as
		/// its only child.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesOwnResourcesAGRICheckElOwnResourcesAGRICheckLogOwnResourcesAGRICheckMsgElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewTableCell element0 = new MVCViewTableCell();
			element0.Controller = this;
			element0.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteOwnResourcesAGRICheckEl_trOwnResourcesAGRICheckLog_{0}_tdOwnResourcesAGRICheckMsg", rowIdxRepeaterChanges);
			element0.ParentElement = parent;
			MVCViewTableCell element = element0;
			element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The span builder receives this cell as its parent and gets the same item and row
			// index.
			MVCViewSpan ownResourcesAGRICheckText_4 = InitializeOwnResourcesAGRICheckTextElement(element, item, rowIdxRepeaterChanges);
			element.ChildElements.Add(ownResourcesAGRICheckText_4);
			return element;
		}

		/// <summary>
		/// Builds the span for a change of the Own resources check field. It follows the same steps
		/// as the General Royalty System Check span, with its own label and id.
		/// </summary>
		public virtual MVCViewSpan InitializeOwnResourcesAGRICheckTextElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewSpan element = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnOwnResourcesAGRICheckText@");
			element.Controller = this;
			// Row 0 gives spnOwnResourcesAGRICheckText_0.
			element.Id = string.Format("spnOwnResourcesAGRICheckText_{0}", rowIdxRepeaterChanges);
			element.ParentElement = parent;
			// {0} takes OldValue and {1} takes NewValue, in list order.
			StringFormatValueWrapper _helpText_4 = new StringFormatValueWrapper{ FormatString = new StringValueWrapper(@"The budget origin field 'Own resources (Alcaldías, Gobernaciones y Resguardos Indígenas) Check' changed from '{0}' to '{1}'"), Values = new CustomList<IValueWrapper<string>>
			{
				((RequestAmendmentDetailModelGenerated)item.Value).OldValue,
				((RequestAmendmentDetailModelGenerated)item.Value).NewValue
			}};
			// HelpText and Title share one wrapper object, and Text below gets a separate one.
			element.HelpText = _helpText_4;
			element.Title = _helpText_4;
			element.Text = new StringFormatValueWrapper{ FormatString = new StringValueWrapper(@"The budget origin field 'Own resources (Alcaldías, Gobernaciones y Resguardos Indígenas) Check' changed from '{0}' to '{1}'"), Values = new CustomList<IValueWrapper<string>>
			{
				((RequestAmendmentDetailModelGenerated)item.Value).OldValue,
				((RequestAmendmentDetailModelGenerated)item.Value).NewValue
			}};
			MVCViewSpan _element_3 = element;
			// The attribute is written only when Text is a StringFormatValueWrapper.
			StringFormatValueWrapper _text_3 = _element_3.Text as StringFormatValueWrapper;
			if( _text_3 != null)
			{
				// Unset values become empty strings, and set values become their ToString() text,
				// in old-then-new order.
				List<Object> _source_3 = new List<Object>(){
				new {
					Key = string.Empty,
					Value = ((RequestAmendmentDetailModelGenerated)item.Value).OldValue.HasValue ? ((RequestAmendmentDetailModelGenerated)item.Value).OldValue.Value.ToString() : string.Empty
				},
				new {
					Key = string.Empty,
					Value = ((RequestAmendmentDetailModelGenerated)item.Value).NewValue.HasValue ? ((RequestAmendmentDetailModelGenerated)item.Value).NewValue.Value.ToString() : string.Empty
				}};
				// The serialized values go into data-sentencevalues, in the same order as the
				// placeholders.
				_element_3.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_source_3);
			}
			return _element_3;
		}

		/// <summary>
		/// Builds the table row for the Credit resources check change. Like the other row, it adds
		/// the icon cell before the message cell.
		/// </summary>
		public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesCreditResourcesCheckElCreditResourcesCheckLogElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewTableRow element0 = new MVCViewTableRow();
			element0.Controller = this;
			// The row id has the same shape as the other rows, with the index after
			// _trCreditResourcesCheckLog_.
			element0.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteCreditResourcesCheckEl_trCreditResourcesCheckLog_{0}", rowIdxRepeaterChanges);
			element0.ParentElement = parent;
			MVCViewTableRow element = element0;
			// Cells must exist before the cells are added.
			element.Cells = new MVCViewTableCellCollection();
			MVCViewTableCell creditResourcesCheckIco_4 = InitializeChangesP2GenTableChangesRepeaterChangesCreditResourcesCheckElCreditResourcesCheckLogCreditResourcesCheckIcoElement(element, item, rowIdxRepeaterChanges);
			element.Cells.Add(creditResourcesCheckIco_4);
			MVCViewTableCell creditResourcesCheckMsg_4 = InitializeChangesP2GenTableChangesRepeaterChangesCreditResourcesCheckElCreditResourcesCheckLogCreditResourcesCheckMsgElement(element, item, rowIdxRepeaterChanges);
			element.Cells.Add(creditResourcesCheckMsg_4);
			return element;
		}

		/// <summary>
		/// Builds the icon cell of the Credit resources check row, which wraps one change image.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesCreditResourcesCheckElCreditResourcesCheckLogCreditResourcesCheckIcoElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewTableCell element0 = new MVCViewTableCell();
			element0.Controller = this;
			element0.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteCreditResourcesCheckEl_trCreditResourcesCheckLog_{0}_tdCreditResourcesCheckIco", rowIdxRepeaterChanges);
			element0.ParentElement = parent;
			MVCViewTableCell element = element0;
			// ChildElements is created before the image is added.
			element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			MVCViewImage imgChange_4 = InitializeChangesP2GenTableChangesRepeaterChangesCreditResourcesCheckElCreditResourcesCheckLogCreditResourcesCheckIcoImgChangeElement(element, item, rowIdxRepeaterChanges);
			element.ChildElements.Add(imgChange_4);
			return element;
		}
	}
}
