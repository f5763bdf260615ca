/*
 * Builds the view elements for cells 2 to 5 of the first row of each reply's table inside the
 * repeated list of replies on the procedure assessment edit page. Each cell method creates an
 * MVCViewTableCell whose Id embeds rowIdxAllReplys, so every repeated reply row gets distinct ids.
 * It then calls one child initializer, passing the cell as parent along with the same item and row
 * index, and adds the result. Cell 2 holds a link to the reply analysis, cell 3 a span with the
 * bidder name, cell 4 a read-only date-time box for the reply delivery time, and cell 5 a span
 * from its own initializer. Values read from the item are often wrapped in delegates, so they are
 * evaluated when the element reads them rather than when the tree is built.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MetaModels.Enumerations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MetaModels;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Generated controller for ProcedureAssessmentEdit
    /// </summary>
    public abstract partial class ProcedureAssessmentEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureAssessmentEditModel>
    {
		/// <summary>
		/// Returns a cell holding only the reply link. Row index 3, for example, gives an Id ending
		/// in "_tblReplyTable_3_trrow1_tdcell2", and the child link gets the same Id plus
		/// "_lnkReplyLink".
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeSinglePhaseViewTableSinglePhaseSinglePhaseRegionBidsContentrow2cell1DivAllEnvelopesAllReplysReplysReplyTablerow1cell2Element(MVCViewElement parent, ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
		{
			MVCViewTableCell tableCell = new MVCViewTableCell() { Controller = this, Id = $"divSinglePhaseView_divTableSinglePhase_sumSinglePhaseRegion_tblBidsContent_trrow2_tdcell1_divDivAllEnvelopes_rptAllReplys_rpteReplys_tblReplyTable_{rowIdxAllReplys}_trrow1_tdcell2", ParentElement = parent 
			};		
			// The collection is created here because the object initializer above does not set it,
			// and the Add below needs it.
			tableCell.ChildElements = new MVCViewElementCollection< MVCViewElement > ();
			
			var divReplyLink = InitializeSinglePhaseViewTableSinglePhaseSinglePhaseRegionBidsContentrow2cell1DivAllEnvelopesAllReplysReplysReplyTablerow1cell2ReplyLinkElement( tableCell, item, rowIdxAllReplys );
			tableCell.ChildElements.Add( divReplyLink );
			return tableCell;		
		}		
		
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeSinglePhaseViewTableSinglePhaseSinglePhaseRegionBidsContentrow2cell1DivAllEnvelopesAllReplysReplysReplyTablerow1cell2ReplyLinkElement(MVCViewElement parent, ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
		{
			// Visibility is a delegate, so the link hides whenever the reply analysis has no
			// unique identifier at the time it is read. The link text is the identifier's own
			// value wrapper, and OpenInNewWindow is fixed to false.
			MVCViewLink link = new MVCViewLink() { Controller = this, Id = $"divSinglePhaseView_divTableSinglePhase_sumSinglePhaseRegion_tblBidsContent_trrow2_tdcell1_divDivAllEnvelopes_rptAllReplys_rpteReplys_tblReplyTable_{rowIdxAllReplys}_trrow1_tdcell2_lnkReplyLink", CssClass = "TextDecoration8", IsVisible = new DelegateValueWrapper<bool?>( () => item.Value.ReplyAnalysisUniqueIdentifier.HasValue ), ParentElement = parent, 
				Text = item.Value.ReplyAnalysisUniqueIdentifier,
				OpenInNewWindow = new DelegateValueWrapper<bool>( () => false )
			};			
			
				// This block runs only when the text is a format wrapper. Each formatted part
				// becomes a {value, visual} object with an empty value and the part's text as
				// visual, or an empty string when the part has no value. The list is then
				// serialized into the data-sentencevalues HTML attribute.
				if (link.Text is StringFormatValueWrapper)
				{
					List<Object> sentenceValues = new List<Object>();
					StringFormatValueWrapper wrapperformatValue = link.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> wrapperText in wrapperformatValue.Values)
					{
						sentenceValues.Add(new { value = string.Empty, visual = wrapperText.HasValue ? wrapperText.Value : string.Empty });
					}
					
					link.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<Object>>(sentenceValues);	
				}
			
				// A click redirects to the Update action of ReplyAnalysisEdit in this controller's
				// area. It passes the reply analysis identifier as docUniqueIdentifier, and the
				// current page URL and name as prevCtxUrl and prevCtxLbl.
				link.OnClick.Add( new MVCViewElementRedirectToActionTrigger()
				{
					Controller = this,
					AreaName = AREA_NAME,
					ControllerName = "ReplyAnalysisEdit",
					ActionName = "Update",
					Arguments = new MVCViewArgumentCollection
							(
								new MVCViewArgument()
								{
									Name = "docUniqueIdentifier",
									Value = item.Value.ReplyAnalysisUniqueIdentifier
								},								
								new MVCViewArgument()
								{
									Name = "prevCtxUrl",
									Value = this.Model.CurrentUrl
								},								
								new MVCViewArgument()
								{
									Name = "prevCtxLbl",
									Value = this.Model.CurrentPageName
								}								
							)
				} );
			
			// The action key "ReplyAnalysisEdit.Update" matches the redirect target above. It is
			// applied to the link once the link and its click trigger are fully built.
			GetServiceActionConfiguration(new String [] {"ReplyAnalysisEdit.Update"}, link);

			return link;			
		}

		/// <summary>
		/// This follows the same cell pattern as cell 2, with an Id ending in "_tdcell3" and a
		/// bidder-name span as its only child.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeSinglePhaseViewTableSinglePhaseSinglePhaseRegionBidsContentrow2cell1DivAllEnvelopesAllReplysReplysReplyTablerow1cell3Element(MVCViewElement parent, ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
		{
			MVCViewTableCell tableCell = new MVCViewTableCell() { Controller = this, Id = $"divSinglePhaseView_divTableSinglePhase_sumSinglePhaseRegion_tblBidsContent_trrow2_tdcell1_divDivAllEnvelopes_rptAllReplys_rpteReplys_tblReplyTable_{rowIdxAllReplys}_trrow1_tdcell3", ParentElement = parent 
			};		
			tableCell.ChildElements = new MVCViewElementCollection< MVCViewElement > ();
			
			var span = InitializeSinglePhaseViewTableSinglePhaseSinglePhaseRegionBidsContentrow2cell1DivAllEnvelopesAllReplysReplysReplyTablerow1cell3span1Element( tableCell, item, rowIdxAllReplys );
			tableCell.ChildElements.Add( span );
			return tableCell;		
		}		
		
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeSinglePhaseViewTableSinglePhaseSinglePhaseRegionBidsContentrow2cell1DivAllEnvelopesAllReplysReplysReplyTablerow1cell3span1Element(MVCViewElement parent, ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
		{
			MVCViewSpan span = new MVCViewSpan() { Controller = this, Id = $"divSinglePhaseView_divTableSinglePhase_sumSinglePhaseRegion_tblBidsContent_trrow2_tdcell1_divDivAllEnvelopes_rptAllReplys_rpteReplys_tblReplyTable_{rowIdxAllReplys}_trrow1_tdcell3_spnspan1", ParentElement = parent 
			};
			
				// The text is the bidder name only when both the item and its BidderName have a
				// value; otherwise the span text is null and no name is shown.
				span.Text =	item.HasValue && item.Value.BidderName.HasValue ? item.Value.BidderName : null;	
			
			
				// With a null text the type check is false, so the sentence-values attribute is
				// set only for format-wrapper names.
				if (span.Text is StringFormatValueWrapper)
				{
					List<Object> sentenceValues = new List<Object>();
					StringFormatValueWrapper wrapperformatValue = span.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> wrapperText in wrapperformatValue.Values)
					{
						sentenceValues.Add(new { value = string.Empty, visual = wrapperText.HasValue ? wrapperText.Value : string.Empty });
					}
					
					span.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<Object>>(sentenceValues);	
				}
			
			return span;			
		}

		/// <summary>
		/// Cell 4 wraps the read-only delivery date box, built through an initializer whose ids use
		/// only the row index.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeSinglePhaseViewTableSinglePhaseSinglePhaseRegionBidsContentrow2cell1DivAllEnvelopesAllReplysReplysReplyTablerow1cell4Element(MVCViewElement parent, ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
		{
			MVCViewTableCell tableCell = new MVCViewTableCell() { Controller = this, Id = $"divSinglePhaseView_divTableSinglePhase_sumSinglePhaseRegion_tblBidsContent_trrow2_tdcell1_divDivAllEnvelopes_rptAllReplys_rpteReplys_tblReplyTable_{rowIdxAllReplys}_trrow1_tdcell4", ParentElement = parent 
			};		
			tableCell.ChildElements = new MVCViewElementCollection< MVCViewElement > ();
			
			var dtmbReplyDeliveryDateTime = InitializeReplyDeliveryDateTimeElement( tableCell, item, rowIdxAllReplys );
			tableCell.ChildElements.Add( dtmbReplyDeliveryDateTime );
			return tableCell;		
		}		
		
		/// <summary>
		/// Id and Name carry just the row index, for example "dtmbReplyDeliveryDateTime_0" for the
		/// first reply. HelpText and Title share one empty wrapper. The box is disabled, so it only
		/// displays the value. ValueNode reads the node lazily, while Value takes it at build time.
		/// TimeZoneCode comes from the procedure's time zone on the model.
		/// </summary>
		public virtual MVCViewDateTimeBox InitializeReplyDeliveryDateTimeElement(MVCViewElement parent, ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
		{
			var emptyHelpText = new StringValueWrapper("");
			MVCViewDateTimeBox dateTime = new MVCViewDateTimeBox("BusinessLine.Tendering.ProcedureAssessmentEdit.dtmbReplyDeliveryDateTime@"){ Controller = this, Id = $"dtmbReplyDeliveryDateTime_{rowIdxAllReplys}", Name = $"dtmbReplyDeliveryDateTime_{rowIdxAllReplys}", ValueNode = () => item.Value.ReplyDeliveryDateTime, IsEnabled = false, ParentElement = parent, HelpText = emptyHelpText, Title = emptyHelpText, 

			Value = item.Value.ReplyDeliveryDateTime,
			TimeZoneCode = this.Model.ProcedureTimeZoneCode};

			// Working-hours validation is computed once while the box is built, using the key
			// "item_ReplyDeliveryDateTime", and stored as a fixed boolean rather than a delegate.
			dateTime.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(dateTime, "item_ReplyDeliveryDateTime"));
			// The node gets an identifier only when the item exists and the delivery date node is
			// non-null and enabled. The node's IsEnabled is separate from the box's IsEnabled,
			// which is always false here. In the first row the name becomes
			// "dtmbReplyDeliveryDateTime_txt_0", which ties the model node to this row's box.
			if (item.HasValue && item.Value.ReplyDeliveryDateTime != null && item.Value.ReplyDeliveryDateTime.IsEnabled)
			{
				var nodeId = new MVCViewElementNodeIdentifier(item.Value.ReplyDeliveryDateTime);
				nodeId.Name = $"dtmbReplyDeliveryDateTime_txt_{rowIdxAllReplys}";
				item.Value.ReplyDeliveryDateTime.NodeId = nodeId;
			}
			return dateTime;		
		}

		/// <summary>
		/// Cell 5 follows the same pattern, with an Id ending in "_tdcell5" and its only child
		/// coming from the cell 5 span1 initializer.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeSinglePhaseViewTableSinglePhaseSinglePhaseRegionBidsContentrow2cell1DivAllEnvelopesAllReplysReplysReplyTablerow1cell5Element(MVCViewElement parent, ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
		{
			MVCViewTableCell tableCell = new MVCViewTableCell() { Controller = this, Id = $"divSinglePhaseView_divTableSinglePhase_sumSinglePhaseRegion_tblBidsContent_trrow2_tdcell1_divDivAllEnvelopes_rptAllReplys_rpteReplys_tblReplyTable_{rowIdxAllReplys}_trrow1_tdcell5", ParentElement = parent 
			};		
			tableCell.ChildElements = new MVCViewElementCollection< MVCViewElement > ();
			
			var span = InitializeSinglePhaseViewTableSinglePhaseSinglePhaseRegionBidsContentrow2cell1DivAllEnvelopesAllReplysReplysReplyTablerow1cell5span1Element( tableCell, item, rowIdxAllReplys );
			tableCell.ChildElements.Add( span );
			return tableCell;		
		}		
    }
}
