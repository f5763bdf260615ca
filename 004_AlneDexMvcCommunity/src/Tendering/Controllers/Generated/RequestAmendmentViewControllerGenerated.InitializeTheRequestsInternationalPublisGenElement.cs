/*
 * Builds the view elements that show one entry of the amendment changes repeater. For each changed
 * field, a table row holds two cells: the first holds a pencil change icon, and the second holds a
 * span with a sentence giving the field's new value. Control passes downward: the row method
 * creates the row and calls its two cell methods, and each cell method calls the method for its
 * single child. The same item and rowIdxRepeaterChanges go to every level, so each element Id ends
 * in the repeater row index. Every method is virtual, so a derived controller can replace one
 * level without rebuilding the others.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Collections;
using System.Web.Routing;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.BaseElements;
using Fenlalio.CommonLibrary.Html;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class RequestAmendmentViewControllerGenerated:CommunityControllerBase<RequestAmendmentViewModel>
	{
	

		/// <summary>
		/// Returns a span reading "The request's international publishing date was changed to {0}",
		/// with {0} filled from the item's new value after FormatToHowLongDateTimePattern. The
		/// caller supplies the parent, usually a table cell, and the span is linked back to it
		/// through ParentElement.
		/// </summary>
		public virtual MVCViewSpan InitializeTheRequestsInternationalPublisGenElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
		
				// HelpText and Title both point to this single wrapper instance. Text gets its own
				// instance with the same format string and value, so changes made later to fullMsg
				// do not reach Text.
				StringFormatValueWrapper fullMsg = new StringFormatValueWrapper { FormatString = new StringValueWrapper("The request's international publishing date was changed to {0}"), Values = new CustomList<IValueWrapper<string>> { FormatToHowLongDateTimePattern(item.Value.NewValue) } };
				// The string passed to the constructor is a fixed key shared by every row. Only Id
				// varies: with rowIdxRepeaterChanges = 3, Id becomes
				// "spnTheRequestsInternationalPublisGen_3". Two spans from the same repeater row
				// would get the same Id.
				var result = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnTheRequestsInternationalPublisGen@")
				{
					
					Controller = this,
					
				 Id = string.Format("spnTheRequestsInternationalPublisGen_{0}", rowIdxRepeaterChanges),
				
					ParentElement = parent,
				
				HelpText = fullMsg,
				Title = fullMsg,
				Text = new StringFormatValueWrapper { FormatString = new StringValueWrapper("The request's international publishing date was changed to {0}"), Values = new CustomList<IValueWrapper<string>> { FormatToHowLongDateTimePattern(item.Value.NewValue) } }
				};
				// The placeholder values are written out only when Text is a format wrapper. Any
				// other Text type leaves the span without the data-sentencevalues attribute.
				if (result.Text is StringFormatValueWrapper)
				{
					// There is one entry for each placeholder, in order, so index 0 of this list
					// matches {0} in the sentence. Format is empty. Value is the formatted date's
					// string, or an empty string when the formatted result has no value, so a
					// missing date gives "" here rather than an exception.
					// FormatToHowLongDateTimePattern is called up to three times for the same
					// input: once for Text and twice here.
					var nl = new List<object>
					{
					new {Format = String.Empty, Value = (FormatToHowLongDateTimePattern(item.Value.NewValue).HasValue)? FormatToHowLongDateTimePattern(item.Value.NewValue).Value.ToString():String.Empty }
					
					};
					// The list is serialized to JSON in a form fit for an HTML attribute. This
					// puts the raw value into the rendered span alongside the finished sentence.
					result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(nl);
				}
				return result;
		
        }
	
		/// <summary>
		/// Builds the table row for a changed national publishing date. The row Id is the full path
		/// of container names plus the repeater index, for example
		/// "..._trChangedNationalPublishingDate_0" for the first entry.
		/// </summary>
		public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedNationalPublishingDateChangedNationalPublishingDateElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
		
				var result = new MVCViewTableRow(null)
				{
					
					Controller = this,
					
				 Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedNationalPublishingDate_trChangedNationalPublishingDate_{0}", rowIdxRepeaterChanges),
				
					ParentElement = parent,
				
				};
				// The cell collection must exist before the Add calls below.
				result.Cells = new MVCViewTableCellCollection();
				
				// Cells are added in call order, which sets the column order: the icon comes first
				// and the sentence second. Each cell receives this row as its parent.
				var cell1 = InitializeChangesP2GenTableChangesRepeaterChangesChangedNationalPublishingDateChangedNationalPublishingDateCell1Element(result, item, rowIdxRepeaterChanges);
				result.Cells.Add(cell1);
				
				var cell2 = InitializeChangesP2GenTableChangesRepeaterChangesChangedNationalPublishingDateChangedNationalPublishingDateCell2Element(result, item, rowIdxRepeaterChanges);
				result.Cells.Add(cell2);

				return result;
		
        }
	
		/// <summary>
		/// Builds the first cell of the national publishing date row. Its Id is the row's Id plus
		/// "_tdCell1", so the cell and row Ids share one prefix and one index.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedNationalPublishingDateChangedNationalPublishingDateCell1Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
		
				var result = new MVCViewTableCell(null)
				{
					
					Controller = this,
					
				 Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedNationalPublishingDate_trChangedNationalPublishingDate_{0}_tdCell1", rowIdxRepeaterChanges),
				
					ParentElement = parent,
				
				};
				// A fresh child collection is created for each cell. Elements from one row are
				// never shared with another row.
				result.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				var elementFieldSetChangesP2GenTableChangesRepeaterChangesChangedNationalPublishingDateChangedNationalPublishingDateCell1ImgChangeElement = InitializeChangesP2GenTableChangesRepeaterChangesChangedNationalPublishingDateChangedNationalPublishingDateCell1ImgChangeElement(result, item, rowIdxRepeaterChanges);
				result.ChildElements.Add(elementFieldSetChangesP2GenTableChangesRepeaterChangesChangedNationalPublishingDateChangedNationalPublishingDateCell1ImgChangeElement);
				
				return result;
		
        }
	
		/// <summary>
		/// Returns the change icon image. The item parameter is not read here, so the icon is the
		/// same for every change of this kind.
		/// </summary>
		public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedNationalPublishingDateChangedNationalPublishingDateCell1ImgChangeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
		
				// Source is the result of GenerateContentUrl for the pencil icon path under the
				// content folder. The Id adds "_imgImgChange" to the Id of the cell that contains
				// it.
				var result = new MVCViewImage(null)
				{
					
					Controller = this,
					
				 Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedNationalPublishingDate_trChangedNationalPublishingDate_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges),
				
					ParentElement = parent,
				
				Source = new StringValueWrapper(this.GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png")),
				};
				return result;
		
        }
	
		/// <summary>
		/// Builds the second cell. Its only child is the sentence span built by
		/// InitializeTheRequestsNationalPublishingDGenElement.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedNationalPublishingDateChangedNationalPublishingDateCell2Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
		
				var result = new MVCViewTableCell(null)
				{
					
					Controller = this,
					
				 Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedNationalPublishingDate_trChangedNationalPublishingDate_{0}_tdCell2", rowIdxRepeaterChanges),
				
					ParentElement = parent,
				
				};
				result.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// This cell is passed as the span's parent, so the span's ParentElement points to
				// this cell, not to the row.
				var elementFieldSetChangesP2GenTableChangesRepeaterChangesChangedNationalPublishingDateChangedNationalPublishingDateCell2Element = InitializeTheRequestsNationalPublishingDGenElement(result, item, rowIdxRepeaterChanges);
				result.ChildElements.Add(elementFieldSetChangesP2GenTableChangesRepeaterChangesChangedNationalPublishingDateChangedNationalPublishingDateCell2Element);
				
				return result;
		
        }
	
		/// <summary>
		/// Follows the same pattern as the international publishing span, but with the national
		/// publishing date sentence and a key and Id based on
		/// "spnTheRequestsNationalPublishingDGen".
		/// </summary>
		public virtual MVCViewSpan InitializeTheRequestsNationalPublishingDGenElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
		
				// The wrapper is again shared by HelpText and Title, and Text is built separately
				// from the same format string and value.
				StringFormatValueWrapper fullMsg = new StringFormatValueWrapper { FormatString = new StringValueWrapper("The request's national publishing date was changed to {0}"), Values = new CustomList<IValueWrapper<string>> { FormatToHowLongDateTimePattern(item.Value.NewValue) } };
				var result = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnTheRequestsNationalPublishingDGen@")
				{
					
					Controller = this,
					
				 Id = string.Format("spnTheRequestsNationalPublishingDGen_{0}", rowIdxRepeaterChanges),
				
					ParentElement = parent,
				
				HelpText = fullMsg,
				Title = fullMsg,
				Text = new StringFormatValueWrapper { FormatString = new StringValueWrapper("The request's national publishing date was changed to {0}"), Values = new CustomList<IValueWrapper<string>> { FormatToHowLongDateTimePattern(item.Value.NewValue) } }
				};
				// Only a format-wrapper Text gets its values attribute.
				if (result.Text is StringFormatValueWrapper)
				{
					var nl = new List<object>
					{
					new {Format = String.Empty, Value = (FormatToHowLongDateTimePattern(item.Value.NewValue).HasValue)? FormatToHowLongDateTimePattern(item.Value.NewValue).Value.ToString():String.Empty }
					
					};
					result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(nl);
				}
				return result;
		
        }
	
		/// <summary>
		/// Builds the row for a changed delivery execution start date. Its structure matches the
		/// national publishing date row, including the icon first and the sentence second.
		/// </summary>
		public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedDeliveryExecutionStartDateChangedDeliveryExecutionStartDateElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
		
				var result = new MVCViewTableRow(null)
				{
					
					Controller = this,
					
				 Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDeliveryExecutionStartDate_trChangedDeliveryExecutionStartDate_{0}", rowIdxRepeaterChanges),
				
					ParentElement = parent,
				
				};
				// Created before the cells are added.
				result.Cells = new MVCViewTableCellCollection();
				
				var cell1 = InitializeChangesP2GenTableChangesRepeaterChangesChangedDeliveryExecutionStartDateChangedDeliveryExecutionStartDateCell1Element(result, item, rowIdxRepeaterChanges);
				result.Cells.Add(cell1);
				
				var cell2 = InitializeChangesP2GenTableChangesRepeaterChangesChangedDeliveryExecutionStartDateChangedDeliveryExecutionStartDateCell2Element(result, item, rowIdxRepeaterChanges);
				result.Cells.Add(cell2);

				return result;
		
        }
	
		/// <summary>
		/// Cell1 of the delivery start row holds only the change icon. Its Id ends in
		/// "_{index}_tdCell1".
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedDeliveryExecutionStartDateChangedDeliveryExecutionStartDateCell1Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
		
				var result = new MVCViewTableCell(null)
				{
					
					Controller = this,
					
				 Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDeliveryExecutionStartDate_trChangedDeliveryExecutionStartDate_{0}_tdCell1", rowIdxRepeaterChanges),
				
					ParentElement = parent,
				
				};
				// A new collection is made so that this cell owns its single image child.
				result.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				var elementFieldSetChangesP2GenTableChangesRepeaterChangesChangedDeliveryExecutionStartDateChangedDeliveryExecutionStartDateCell1ImgChangeElement = InitializeChangesP2GenTableChangesRepeaterChangesChangedDeliveryExecutionStartDateChangedDeliveryExecutionStartDateCell1ImgChangeElement(result, item, rowIdxRepeaterChanges);
				result.ChildElements.Add(elementFieldSetChangesP2GenTableChangesRepeaterChangesChangedDeliveryExecutionStartDateChangedDeliveryExecutionStartDateCell1ImgChangeElement);
				
				return result;
		
        }
	
		/// <summary>
		/// Returns the same pencil icon as the other rows; only the Id path differs, here
		/// "rpteChangedDeliveryExecutionStartDate".
		/// </summary>
		public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedDeliveryExecutionStartDateChangedDeliveryExecutionStartDateCell1ImgChangeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
		
				var result = new MVCViewImage(null)
				{
					
					Controller = this,
					
				 Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDeliveryExecutionStartDate_trChangedDeliveryExecutionStartDate_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges),
				
					ParentElement = parent,
				
				Source = new StringValueWrapper(this.GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png")),
				};
				return result;
		
        }
	
		/// <summary>
		/// Cell2 of the delivery start row is a container for the delivery execution start sentence
		/// span.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedDeliveryExecutionStartDateChangedDeliveryExecutionStartDateCell2Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
		
				var result = new MVCViewTableCell(null)
				{
					
					Controller = this,
					
				 Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDeliveryExecutionStartDate_trChangedDeliveryExecutionStartDate_{0}_tdCell2", rowIdxRepeaterChanges),
				
					ParentElement = parent,
				
				};
				result.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// This cell becomes the span's ParentElement.
				var elementFieldSetChangesP2GenTableChangesRepeaterChangesChangedDeliveryExecutionStartDateChangedDeliveryExecutionStartDateCell2Element = InitializeTheRequestsDeliveryExecutionStGenElement(result, item, rowIdxRepeaterChanges);
				result.ChildElements.Add(elementFieldSetChangesP2GenTableChangesRepeaterChangesChangedDeliveryExecutionStartDateChangedDeliveryExecutionStartDateCell2Element);
				
				return result;
		
        }
	
		/// <summary>
		/// Builds the delivery execution start date sentence, for example "The request's delivery
		/// execution start date was changed to {0}" with the formatted new value in place of {0}.
		/// </summary>
		public virtual MVCViewSpan InitializeTheRequestsDeliveryExecutionStGenElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
		
				StringFormatValueWrapper fullMsg = new StringFormatValueWrapper { FormatString = new StringValueWrapper("The request's delivery execution start date was changed to {0}"), Values = new CustomList<IValueWrapper<string>> { FormatToHowLongDateTimePattern(item.Value.NewValue) } };
				var result = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnTheRequestsDeliveryExecutionStGen@")
				{
					
					Controller = this,
					
				 Id = string.Format("spnTheRequestsDeliveryExecutionStGen_{0}", rowIdxRepeaterChanges),
				
					ParentElement = parent,
				
				HelpText = fullMsg,
				Title = fullMsg,
				Text = new StringFormatValueWrapper { FormatString = new StringValueWrapper("The request's delivery execution start date was changed to {0}"), Values = new CustomList<IValueWrapper<string>> { FormatToHowLongDateTimePattern(item.Value.NewValue) } }
				};
				// The same JSON attribute step is used, written only when Text is a format
				// wrapper.
				if (result.Text is StringFormatValueWrapper)
				{
					var nl = new List<object>
					{
					new {Format = String.Empty, Value = (FormatToHowLongDateTimePattern(item.Value.NewValue).HasValue)? FormatToHowLongDateTimePattern(item.Value.NewValue).Value.ToString():String.Empty }
					
					};
					result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(nl);
				}
				return result;
		
        }
	
		/// <summary>
		/// Builds the row for a changed delivery execution end date. Like the other rows, it
		/// creates the row with this controller, the parent and an index-suffixed Id, then adds two
		/// cells in order.
		/// </summary>
		public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedDeliveryExecutionEndDateChangedDeliveryExecutionEndDateElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
		
				var result = new MVCViewTableRow(null)
				{
					
					Controller = this,
					
				 Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDeliveryExecutionEndDate_trChangedDeliveryExecutionEndDate_{0}", rowIdxRepeaterChanges),
				
					ParentElement = parent,
				
				};
				// Created before the cells are added.
				result.Cells = new MVCViewTableCellCollection();
				
				var cell1 = InitializeChangesP2GenTableChangesRepeaterChangesChangedDeliveryExecutionEndDateChangedDeliveryExecutionEndDateCell1Element(result, item, rowIdxRepeaterChanges);
				result.Cells.Add(cell1);
				
				// The second cell is added after the first, so it renders in the second column.
				var cell2 = InitializeChangesP2GenTableChangesRepeaterChangesChangedDeliveryExecutionEndDateChangedDeliveryExecutionEndDateCell2Element(result, item, rowIdxRepeaterChanges);
				result.Cells.Add(cell2);

				return result;
		
        }
	}
}
