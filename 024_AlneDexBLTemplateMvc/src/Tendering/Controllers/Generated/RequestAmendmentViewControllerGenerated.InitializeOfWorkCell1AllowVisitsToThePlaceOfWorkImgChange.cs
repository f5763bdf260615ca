/*
 * Builds the view elements for rows of the request amendment changes table, with one row type per
 * changed field, for a single repeater row index. Each row method creates an MVCViewTableRow and
 * fills its Cells in order by calling the matching cell builders, which in turn call image or span
 * builders, passing the new element as parent along with the same item and row index. Every
 * builder sets Controller to this controller, ParentElement to the caller's element and an Id that
 * embeds rowIdxRepeaterChanges, so ids stay distinct across repeated rows. Text spans describe the
 * change from item.Value.NewValue and also carry the formatted argument as JSON in a
 * data-sentencevalues attribute.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MVC;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Action;
using Fenlalio.CommonLibrary.MvcLib.Binders;
using Fenlalio.CommonLibrary.MvcLib.Caching;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.DataActions;
using Fenlalio.CommonLibrary.MvcLib.DataLoad;
using Fenlalio.CommonLibrary.MvcLib.Documents;
using Fenlalio.CommonLibrary.MvcLib.EntityModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Structure;
using Fenlalio.CommonLibrary.MvcLib.ViewModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.MvcLib.View;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.UploadedFiles;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Services.ServiceAccess;
using Fenlalio.CommonLibrary.MvcLib.Entities;
using Fenlalio.CommonLibrary.Helpers;

using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewModel>
	{
		/// <summary>
		/// Builds the change icon shown in the first cell of the Allow Visits To The Place Of Work
		/// row; item is accepted to match the other builders' signature and is not read here.
		/// </summary>
		public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedAllowVisitsToThePlaceOfWorkChangedAllowVisitsToThePlaceOfWorkCell1AllowVisitsToThePlaceOfWorkImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var element = new MVCViewImage();
			element.Controller = this;
			// The row index fills the {0} slot, so for row 2 the id contains
			// "_trChangedAllowVisitsToThePlaceOfWork_2_tdCell1AllowVisitsToThePlaceOfWork_imgImgChange".
			element.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAllowVisitsToThePlaceOfWork_trChangedAllowVisitsToThePlaceOfWork_{0}_tdCell1AllowVisitsToThePlaceOfWork_imgImgChange", (rowIdxRepeaterChanges));
			element.ParentElement = parent;
			// The image source is the URL that GenerateContentUrl returns for the icon path,
			// wrapped as a fixed string value.
			element.Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"));
			return element;
		}
		/// <summary>
		/// Builds the second cell of the Allow Visits row, which holds only the sentence span
		/// describing the new value.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedAllowVisitsToThePlaceOfWorkChangedAllowVisitsToThePlaceOfWorkCell2AdditionalInformationElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var element = new MVCViewTableCell();
			element.Controller = this;
			element.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAllowVisitsToThePlaceOfWork_trChangedAllowVisitsToThePlaceOfWork_{0}_tdCell2AdditionalInformation", (rowIdxRepeaterChanges));
			element.ParentElement = parent;
			element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The cell is passed as parent so the span's ParentElement points back to it before it
			// is added to ChildElements.
			var theDocument0AllowVisitsToThePlaceOfWorkGenElement = InitializeTheDocument0AllowVisitsToThePlaceOfWorkGenElement(element, item, rowIdxRepeaterChanges);
			element.ChildElements.Add(theDocument0AllowVisitsToThePlaceOfWorkGenElement);
			return element;
		}
		/// <summary>
		/// Builds the span whose text reads "The request's field Allow Visits To The Place Of Work
		/// was changed to {0}", with {0} filled from item.Value.NewValue.
		/// </summary>
		public virtual MVCViewSpan InitializeTheDocument0AllowVisitsToThePlaceOfWorkGenElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// HelpText and Title share this one wrapper instance, while Text below gets its own
			// wrapper with the same format string and value.
			StringFormatValueWrapper _formatWrapper = new StringFormatValueWrapper { FormatString = new StringValueWrapper("The request's field Allow Visits To The Place Of Work was changed to {0}"), Values = new CustomList<IValueWrapper<String>>(new[] { item.Value.NewValue }) };
			var element = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheDocument0AllowVisitsToThePlaceOfWorkGen@")
			{
				Controller = this,
				Id = string.Format("spnTheDocument0AllowVisitsToThePlaceOfWorkGen_{0}", (rowIdxRepeaterChanges)),
				ParentElement = parent,
				HelpText = _formatWrapper,
				Title = _formatWrapper,
				Text = new StringFormatValueWrapper { FormatString = new StringValueWrapper("The request's field Allow Visits To The Place Of Work was changed to {0}"), Values = new CustomList<IValueWrapper<String>>(new[] { item.Value.NewValue }) },
			};
			// Text was just assigned a StringFormatValueWrapper, so this branch runs and records
			// the sentence argument for the client.
			if (element.Text is StringFormatValueWrapper)
			{
				// When NewValue has no value, the argument's value is an empty string instead of
				// calling ToString, so a missing value serializes as "" rather than failing.
				var arguments = new List<object> { new { prefix = string.Empty, value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty } };
				// The single argument object with prefix and value is serialized into a form fit
				// for an HTML attribute value.
				element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(arguments);
			}
			return element;
		}
		/// <summary>
		/// Builds the Due Date For Visits row, with two cells for the icon and the description.
		/// </summary>
		public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedDueDateForVisitsChangedDueDateForVisitsElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var element = new MVCViewTableRow();
			element.Controller = this;
			element.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDueDateForVisits_trChangedDueDateForVisits_{0}", (rowIdxRepeaterChanges));
			element.ParentElement = parent;
			// Cells must exist before the nested blocks add to it, and the add order fixes the
			// column order: the icon cell first, then the text cell.
			element.Cells = new MVCViewTableCellCollection();
			
			{
				var cell1Element = InitializeChangesP2GenTableChangesRepeaterChangesChangedDueDateForVisitsChangedDueDateForVisitsCell1Element(element, item, rowIdxRepeaterChanges);
				element.Cells.Add(cell1Element);
			}
			
			{
				var cell2Element = InitializeChangesP2GenTableChangesRepeaterChangesChangedDueDateForVisitsChangedDueDateForVisitsCell2Element(element, item, rowIdxRepeaterChanges);
				element.Cells.Add(cell2Element);
			}
			return element;
		}
		/// <summary>
		/// Builds the first cell of the Due Date For Visits row, holding only the change icon.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedDueDateForVisitsChangedDueDateForVisitsCell1Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var element = new MVCViewTableCell();
			element.Controller = this;
			element.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDueDateForVisits_trChangedDueDateForVisits_{0}_tdCell1", (rowIdxRepeaterChanges));
			element.ParentElement = parent;
			// ChildElements is created before the image builder runs so the returned image can be
			// added to it.
			element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			var imgChangeElement = InitializeChangesP2GenTableChangesRepeaterChangesChangedDueDateForVisitsChangedDueDateForVisitsCell1ImgChangeElement(element, item, rowIdxRepeaterChanges);
			element.ChildElements.Add(imgChangeElement);
			return element;
		}
		/// <summary>
		/// Builds the change icon for the Due Date For Visits row, using the same icon as the other
		/// change rows.
		/// </summary>
		public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedDueDateForVisitsChangedDueDateForVisitsCell1ImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var element = new MVCViewImage();
			element.Controller = this;
			element.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDueDateForVisits_trChangedDueDateForVisits_{0}_tdCell1_imgImgChange", (rowIdxRepeaterChanges));
			element.ParentElement = parent;
			element.Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"));
			return element;
		}
		/// <summary>
		/// Builds the second cell of the Due Date For Visits row, holding the date sentence span.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedDueDateForVisitsChangedDueDateForVisitsCell2Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var element = new MVCViewTableCell();
			element.Controller = this;
			element.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDueDateForVisits_trChangedDueDateForVisits_{0}_tdCell2", (rowIdxRepeaterChanges));
			element.ParentElement = parent;
			element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			var theDueDateForVisitsGenElement = InitializeTheDueDateForVisitsGenElement(element, item, rowIdxRepeaterChanges);
			element.ChildElements.Add(theDueDateForVisitsGenElement);
			return element;
		}
		/// <summary>
		/// Builds the span that describes the new due date; unlike the Allow Visits span, the value
		/// goes through FormatToHowLongDateTimePattern before being inserted.
		/// </summary>
		public virtual MVCViewSpan InitializeTheDueDateForVisitsGenElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// FormatToHowLongDateTimePattern is called separately for this wrapper, for Text and
			// twice more for the attribute, so each use gets the result of its own call.
			StringFormatValueWrapper _formatWrapper = new StringFormatValueWrapper { FormatString = new StringValueWrapper("The Due Date For Visits was changed to {0}"), Values = new CustomList<IValueWrapper<String>>(new[] { FormatToHowLongDateTimePattern(item.Value.NewValue) }) };
			var element = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheDueDateForVisitsGen@")
			{
				Controller = this,
				Id = string.Format("spnTheDueDateForVisitsGen_{0}", (rowIdxRepeaterChanges)),
				ParentElement = parent,
				HelpText = _formatWrapper,
				Title = _formatWrapper,
				Text = new StringFormatValueWrapper { FormatString = new StringValueWrapper("The Due Date For Visits was changed to {0}"), Values = new CustomList<IValueWrapper<String>>(new[] { FormatToHowLongDateTimePattern(item.Value.NewValue) }) },
			};
			if (element.Text is StringFormatValueWrapper)
			{
				// The formatter's result is cast to ValueWrapper<string> to read HasValue and
				// Value; if it returns any other wrapper type, the cast throws
				// InvalidCastException. When it has no value, the attribute value is an empty
				// string.
				var arguments = new List<object> { new { prefix = string.Empty, value = ((ValueWrapper<string>)FormatToHowLongDateTimePattern(item.Value.NewValue)).HasValue ? ((ValueWrapper<string>)FormatToHowLongDateTimePattern(item.Value.NewValue)).Value.ToString() : string.Empty } };
				element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(arguments);
			}
			return element;
		}
		/// <summary>
		/// Builds the Accepted Bids Format row in the same two-cell layout, the icon cell followed
		/// by the description cell.
		/// </summary>
		public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptedBidsFormatChangedAcceptedBidsFormatElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var element = new MVCViewTableRow();
			element.Controller = this;
			element.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptedBidsFormat_trChangedAcceptedBidsFormat_{0}", (rowIdxRepeaterChanges));
			element.ParentElement = parent;
			element.Cells = new MVCViewTableCellCollection();
			
			{
				// The row is passed as parent, so the cell's ParentElement refers to this row.
				var cell1Element = InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptedBidsFormatChangedAcceptedBidsFormatCell1Element(element, item, rowIdxRepeaterChanges);
				element.Cells.Add(cell1Element);
			}
			
			{
				var cell2Element = InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptedBidsFormatChangedAcceptedBidsFormatCell2Element(element, item, rowIdxRepeaterChanges);
				element.Cells.Add(cell2Element);
			}
			return element;
		}
		/// <summary>
		/// Builds the first cell of the Accepted Bids Format row. Its id ends in "_tdCell1" after
		/// the row index, for example "..._trChangedAcceptedBidsFormat_0_tdCell1" for row 0.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptedBidsFormatChangedAcceptedBidsFormatCell1Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var element = new MVCViewTableCell();
			element.Controller = this;
			element.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptedBidsFormat_trChangedAcceptedBidsFormat_{0}_tdCell1", (rowIdxRepeaterChanges));
			element.ParentElement = parent;
			element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The icon builder receives this cell as parent and the same row index, so the icon's
			// id extends this cell's id pattern.
			var imgChangeElement = InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptedBidsFormatChangedAcceptedBidsFormatCell1ImgChangeElement(element, item, rowIdxRepeaterChanges);
			element.ChildElements.Add(imgChangeElement);
			return element;
		}
	}

}
