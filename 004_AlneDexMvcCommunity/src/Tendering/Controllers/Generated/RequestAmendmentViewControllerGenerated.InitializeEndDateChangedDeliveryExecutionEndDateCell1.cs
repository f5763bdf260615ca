/*
 * Builds the view-element tree for several kinds of row in the changes table of the request
 * amendment view, one element per method. Each method creates one element and sets its Controller
 * to this controller, its ParentElement to the caller's element and an Id that includes the
 * repeater row index. Parent builders call their child builders, passing the new element as parent
 * plus the same item and row index, and add each result to ChildElements or Cells. The text spans
 * read the amended value from item.Value.NewValue, and every builder is virtual so a derived
 * controller can replace any single node.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Security;
using System.Web.Mvc;
using System.Web.Routing;


using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Paging;
using Fenlalio.CommonLibrary.MvcLib.Modals;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Common.Services;
using Fenlalio.CommonLibrary.Common.Validation;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Data;
using Fenlalio.CommonLibrary.Filtering;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Notifications;
using Fenlalio.CommonLibrary.Utility;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;

using AlneDex.CommonBusiness.Services;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Entities;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Mvc.ViewElements.Elements;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Models;
using AlneDex.Archive.Client;
using AlneDex.CertificateValidator.Client;
using AlneDex.Mvc.ReferenceData;
using AlneDex.Mvc.Community.Models;


namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class RequestAmendmentViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.RequestAmendmentViewModel>
	{
		/// <summary>
		/// Builds the first cell of the delivery-execution-end-date change row, whose only child is
		/// the change icon. Each id embeds rowIdxRepeaterChanges, so for row 3 this cell gets an id
		/// ending in "_3_tdCell1", which keeps ids unique across repeated rows.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedDeliveryExecutionEndDateChangedDeliveryExecutionEndDateCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// Renders tableCell
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)(null))
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDeliveryExecutionEndDate_trChangedDeliveryExecutionEndDate_{0}_tdCell1", rowIdxRepeaterChanges),
				ParentElement = parent,
			};
			
			// The collection has to exist before the Add below, because the initializer above
			// leaves ChildElements unset.
			result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
			
			// The cell is passed as the image's parent, so the image's ParentElement points back
			// to this cell.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage childtd0child = InitializeChangesP2GenTableChangesRepeaterChangesChangedDeliveryExecutionEndDateChangedDeliveryExecutionEndDateCell1ImgChangeElement(result, item, rowIdxRepeaterChanges);
			result.ChildElements.Add(childtd0child);
			
			return result;
		}

		/// <summary>
		/// Creates the icon image for the end-date row, with an id that extends the cell's id by
		/// "_imgImgChange". The source is a fixed content path run through GenerateContentUrl, so
		/// it does not depend on item.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedDeliveryExecutionEndDateChangedDeliveryExecutionEndDateCell1ImgChangeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// Renders img
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage((string)(null))
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDeliveryExecutionEndDate_trChangedDeliveryExecutionEndDate_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges),
				ParentElement = parent,
				// Render Static image
				Source = new StringValueWrapper(GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png")),
			};
			
			return result;
		}

		/// <summary>
		/// Builds the second cell of the end-date row, which holds one span with the sentence
		/// describing the new end date.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedDeliveryExecutionEndDateChangedDeliveryExecutionEndDateCell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// Renders tableCell
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)(null))
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDeliveryExecutionEndDate_trChangedDeliveryExecutionEndDate_{0}_tdCell2", rowIdxRepeaterChanges),
				ParentElement = parent,
			};
			
			result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
			
			// The span builder receives the same item and row index, so the sentence shows this
			// row's new value.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan childtd1child0 = InitializeTheRequestsDeliveryExecutionEnGenElement(result, item, rowIdxRepeaterChanges);
			result.ChildElements.Add(childtd1child0);
			
			return result;
		}

		/// <summary>
		/// Builds the span that reads "The request's delivery execution end date was changed to
		/// {0}", with {0} filled from the new value. Unlike the cell ids, this id is only the span
		/// name plus the row index, for example "spnTheRequestsDeliveryExecutionEnGen_3" for row 3.
		/// The span is built with a dotted key string, whereas the structural elements are built
		/// with null.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeTheRequestsDeliveryExecutionEnGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// The help text and title share this wrapper object, while Text is given its own
			// wrapper with the same format string and value. FormatToHowLongDateTimePattern turns
			// NewValue into the value that replaces {0}.
			var formatWrapper0 = new StringFormatValueWrapper()
			{
				// Render format
				FormatString = new StringValueWrapper("The request's delivery execution end date was changed to {0}"),
				Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
					FormatToHowLongDateTimePattern(item.Value.NewValue),
				}),
			};
			
			// Renders span
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.RequestAmendmentView.spnTheRequestsDeliveryExecutionEnGen@")
			{
				Controller = this,
				Id = string.Format("spnTheRequestsDeliveryExecutionEnGen_{0}", rowIdxRepeaterChanges),
				ParentElement = parent,
				// Render tooltip
				HelpText = formatWrapper0,
				Title = formatWrapper0,
				// Render format
				Text = new StringFormatValueWrapper()
				{
					// Render format
					FormatString = new StringValueWrapper("The request's delivery execution end date was changed to {0}"),
					Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
						FormatToHowLongDateTimePattern(item.Value.NewValue),
					}),
				},
			};
			
			// Collects the values sent to the page in the data-sentencevalues attribute.
			var sentenceTranslationValues0 = new List<object>();
			// Text was just set to a StringFormatValueWrapper, so this branch runs for this span.
			if(result.Text is StringFormatValueWrapper)
			{
			    // Adds one entry for the single {0} placeholder: PD is empty and oldv is the
			    // formatted new value as a string. When the formatter reports no value, oldv is an
			    // empty string. FormatToHowLongDateTimePattern is called again for the check and
			    // again for the read, rather than reusing the wrapper already placed in Text.
			    sentenceTranslationValues0.Add(new { PD = string.Empty, oldv = FormatToHowLongDateTimePattern(item.Value.NewValue).HasValue ? FormatToHowLongDateTimePattern(item.Value.NewValue).Value.ToString() : string.Empty });
				// The list is serialized with JsonHelper's HTML-attribute method and stored on the
				// span, so the page receives a JSON array with one object.
				result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceTranslationValues0);
			}
			
			return result;
		}

		/// <summary>
		/// Builds the table row for a changed bid maintenance term and fills it with two cells: the
		/// icon cell, then the text cell.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedBidMaintenanceTermChangedBidMaintenanceTermElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// Renders tableRow
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow((string)(null))
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedBidMaintenanceTerm_trChangedBidMaintenanceTerm_{0}", rowIdxRepeaterChanges),
				ParentElement = parent,
			};
			
			// Cells must be created before either Add call. The order of the two Add calls is the
			// order of the cells in the row.
			result.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedBidMaintenanceTermChangedBidMaintenanceTermCell1Tmp0 = InitializeChangesP2GenTableChangesRepeaterChangesChangedBidMaintenanceTermChangedBidMaintenanceTermCell1Element(result, item, rowIdxRepeaterChanges);
			result.Cells.Add(InitializeChangesP2GenTableChangesRepeaterChangesChangedBidMaintenanceTermChangedBidMaintenanceTermCell1Tmp0);
			
			// The row passes itself as the parent, so both cells point back to it.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedBidMaintenanceTermChangedBidMaintenanceTermCell2Tmp0 = InitializeChangesP2GenTableChangesRepeaterChangesChangedBidMaintenanceTermChangedBidMaintenanceTermCell2Element(result, item, rowIdxRepeaterChanges);
			result.Cells.Add(InitializeChangesP2GenTableChangesRepeaterChangesChangedBidMaintenanceTermChangedBidMaintenanceTermCell2Tmp0);
			
			return result;
		}

		/// <summary>
		/// Builds the icon cell of the bid-maintenance-term row, in the same way as the end-date
		/// icon cell but under the row-specific id path.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedBidMaintenanceTermChangedBidMaintenanceTermCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// Renders tableCell
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)(null))
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedBidMaintenanceTerm_trChangedBidMaintenanceTerm_{0}_tdCell1", rowIdxRepeaterChanges),
				ParentElement = parent,
			};
			
			result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
			
			// The only child is the change icon.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage childtd0child = InitializeChangesP2GenTableChangesRepeaterChangesChangedBidMaintenanceTermChangedBidMaintenanceTermCell1ImgChangeElement(result, item, rowIdxRepeaterChanges);
			result.ChildElements.Add(childtd0child);
			
			return result;
		}

		/// <summary>
		/// Creates the same pencil icon as the end-date row, under this row's id path with the
		/// "_imgImgChange" suffix.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedBidMaintenanceTermChangedBidMaintenanceTermCell1ImgChangeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// Renders img
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage((string)(null))
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedBidMaintenanceTerm_trChangedBidMaintenanceTerm_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges),
				ParentElement = parent,
				// Render Static image
				Source = new StringValueWrapper(GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png")),
			};
			
			return result;
		}

		/// <summary>
		/// Builds the text cell of the bid-maintenance-term row from three spans in a fixed order:
		/// the fixed label, a single-space separator, and the value itself. Together they read as
		/// "…was changed to" followed by a space and then the new term.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedBidMaintenanceTermChangedBidMaintenanceTermCell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// Renders tableCell
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)(null))
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedBidMaintenanceTerm_trChangedBidMaintenanceTerm_{0}_tdCell2", rowIdxRepeaterChanges),
				ParentElement = parent,
			};
			
			result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
			
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan childtd1child0 = InitializeTheRequestsBidMaintenanceTermWGenElement(result, item, rowIdxRepeaterChanges);
			result.ChildElements.Add(childtd1child0);
			
			// The space span keeps the label and the value from running together when the page is
			// rendered.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan childtd1child1 = InitializeChangesP2GenTableChangesRepeaterChangesChangedBidMaintenanceTermChangedBidMaintenanceTermCell2SpanBreakerElement(result, item, rowIdxRepeaterChanges);
			result.ChildElements.Add(childtd1child1);
			
			// The value span is bound to item.Value.NewValue, whereas the label before it is a
			// fixed string.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan childtd1child2 = InitializeTheRequestsBidMaintenanceTermValueGenElement(result, item, rowIdxRepeaterChanges);
			result.ChildElements.Add(childtd1child2);
			
			return result;
		}

		/// <summary>
		/// Creates the fixed label "The request's bid maintenance term was changed to", which has
		/// no placeholder because the value is shown in a separate span.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeTheRequestsBidMaintenanceTermWGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// A plain StringValueWrapper with no format values. The same instance serves as help
			// text, title and text.
			var formatWrapper0 = new StringValueWrapper("The request's bid maintenance term was changed to");
			
			// Renders span
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.RequestAmendmentView.spnTheRequestsBidMaintenanceTermWGen@")
			{
				Controller = this,
				Id = string.Format("spnTheRequestsBidMaintenanceTermWGen_{0}", rowIdxRepeaterChanges),
				ParentElement = parent,
				// Render tooltip
				HelpText = formatWrapper0,
				Title = formatWrapper0,
				Text = formatWrapper0,
			};
			
			var sentenceTranslationValues0 = new List<object>();
			if(result.Text is StringFormatValueWrapper)
			{
			    var stringFormatWrapper0 = result.Text as StringFormatValueWrapper;
				foreach(var valueWrapper0 in stringFormatWrapper0.Values)
				{
				    sentenceTranslationValues0.Add(new { PD = string.Empty, oldv = valueWrapper0.HasValue ? valueWrapper0.Value : string.Empty });
				}
				result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceTranslationValues0);
			}
			
			return result;
		}

		/// <summary>
		/// Builds the separator span between the label and the value. It is built with a null key,
		/// like the structural elements, so it carries no translation key.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeChangesP2GenTableChangesRepeaterChangesChangedBidMaintenanceTermChangedBidMaintenanceTermCell2SpanBreakerElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// Renders span
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan((string)(null))
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedBidMaintenanceTerm_trChangedBidMaintenanceTerm_{0}_tdCell2_spnSpanBreaker", rowIdxRepeaterChanges),
				ParentElement = parent,
			};
			
			// Text is set after construction to a fixed single space.
			result.Text = new StringValueWrapper(" ");
			
			var sentenceTranslationValues0 = new List<object>();
			if(result.Text is StringFormatValueWrapper)
			{
			    var stringFormatWrapper0 = result.Text as StringFormatValueWrapper;
				foreach(var valueWrapper0 in stringFormatWrapper0.Values)
				{
				    sentenceTranslationValues0.Add(new { PD = string.Empty, oldv = valueWrapper0.HasValue ? valueWrapper0.Value : string.Empty });
				}
				result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceTranslationValues0);
			}
			return result;
		}

		/// <summary>
		/// Builds the span that shows the new bid maintenance term. ValueNode is a lambda, so
		/// NewValue is read from item when the framework evaluates it, not when the span is built.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeTheRequestsBidMaintenanceTermValueGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// Renders span
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan((string)(null))
			{
				Controller = this,
				Id = string.Format("spnTheRequestsBidMaintenanceTermValueGen_{0}", rowIdxRepeaterChanges),
				ValueNode = () => item.Value.NewValue,
				ParentElement = parent,
				Text = (item.HasValue && item.Value.NewValue.HasValue)?item.Value.NewValue:null,
			};
			
			// The values list and attribute step here follows the same pattern as in the other
			// span builders.
			var sentenceTranslationValues0 = new List<object>();
			if(result.Text is StringFormatValueWrapper)
			{
			    var stringFormatWrapper0 = result.Text as StringFormatValueWrapper;
				foreach(var valueWrapper0 in stringFormatWrapper0.Values)
				{
				    sentenceTranslationValues0.Add(new { PD = string.Empty, oldv = valueWrapper0.HasValue ? valueWrapper0.Value : string.Empty });
				}
				result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceTranslationValues0);
			}
			
			// Add additional properties to element that is rendered by NodeObjectCollection<T>
			if(item.HasValue && item.Value.NewValue != null && item.Value.NewValue.IsEnabled)
			{
				// Runs only when item has a value, NewValue is not null and NewValue is enabled.
				// Otherwise NewValue keeps whatever NodeId it already had.
				var nodeId0 = new MVCViewElementNodeIdentifier(item.Value.NewValue);
				// The identifier's name is set to exactly the span's Id, for example
				// "spnTheRequestsBidMaintenanceTermValueGen_3" for row 3, so the model node and
				// the rendered span share one name.
				nodeId0.Name = string.Format("spnTheRequestsBidMaintenanceTermValueGen_{0}", rowIdxRepeaterChanges);
				// Attaching the identifier to NewValue is a side effect on the model: the node now
				// refers to this span element.
				item.Value.NewValue.NodeId = nodeId0;
			}
			return result;
		}

		/// <summary>
		/// Builds the table row for a changed time zone with the same two-cell layout, an icon cell
		/// followed by a text cell, each under the "trChangedTimeZone" id path.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedTimeZoneChangedTimeZoneElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// Renders tableRow
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow((string)(null))
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedTimeZone_trChangedTimeZone_{0}", rowIdxRepeaterChanges),
				ParentElement = parent,
			};
			
			// Cells must exist before the two Add calls, and the order of the calls sets the order
			// of the cells in the row.
			result.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedTimeZoneChangedTimeZoneCell1Tmp0 = InitializeChangesP2GenTableChangesRepeaterChangesChangedTimeZoneChangedTimeZoneCell1Element(result, item, rowIdxRepeaterChanges);
			result.Cells.Add(InitializeChangesP2GenTableChangesRepeaterChangesChangedTimeZoneChangedTimeZoneCell1Tmp0);
			
			// The second cell builder gets the same row as parent, plus the same item and row
			// index, as the first.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedTimeZoneChangedTimeZoneCell2Tmp0 = InitializeChangesP2GenTableChangesRepeaterChangesChangedTimeZoneChangedTimeZoneCell2Element(result, item, rowIdxRepeaterChanges);
			result.Cells.Add(InitializeChangesP2GenTableChangesRepeaterChangesChangedTimeZoneChangedTimeZoneCell2Tmp0);
			
			// Only the row is returned. Callers reach its cells through result.Cells.
			return result;
		}
	}
}
