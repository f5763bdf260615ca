/*
 * Builds the view elements for one part of the procedure assessment edit screen: a span showing a
 * lot's acceptance state, an options cell whose link opens a modal for acting on that lot, and the
 * fourth row of the main form table, which holds the toolbar placeholder. The per-lot builders
 * receive the lot, envelope, all-envelopes and reply items with their row indices, and every
 * element id joins those indices in the order replies, all-envelopes, envelopes, lots, so each row
 * combination gets its own ids. The row and cell builders create their element once, cache it in a
 * field, and register it through AddViewElementInstance. Each builder fills a field that its
 * caller reads right after the call, so the call order inside each builder must be kept.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Base;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Result;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Results;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Modules;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureAssessmentEditControllerGenerated: AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<ProcedureAssessmentEditModel>
	{
		/// <summary>
		/// Builds the span that shows one lot's acceptance state, with its screen code and text
		/// taken from that state, and links the model node back to the span when the state is
		/// enabled.
		/// </summary>
		public virtual MVCViewSpan InitializeLotAcceptanceStateElement (MVCViewElement parent, InboxEnvelopeLotModelValueNode lotsItem, int rowIdxLots, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AssessmentInboxEnvelopeHelperModelValueNode allEnvelopesItem, int rowIdxAllEnvelopes, ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
		{
			// Many lots render this span, and AddIfNew keeps the shared screen code group from
			// being added more than once.
			base.IncludedScreenCodes.AddIfNew("Marketplace.Tendering.InboxEnvelopeAcceptanceState");

			const string screenCodePrefix = "Marketplace.Tendering.InboxEnvelopeAcceptanceState.";
			
			// The screen code is the prefix plus the state's string form; a state printing as
			// "Open" would give "Marketplace.Tendering.InboxEnvelopeAcceptanceState.Open".
			MVCViewSpan current_0 = new MVCViewSpan(screenCodePrefix + lotsItem.Value.AcceptanceState.Value.ToString());
			
			current_0.Controller = this;
			// The format arguments run in a different order from the parameters: replies 1,
			// all-envelopes 0, envelopes 2, lots 3 give "spnLotAcceptanceState_1_0_2_3".
			current_0.Id = string.Format("spnLotAcceptanceState_{0}_{1}_{2}_{3}", rowIdxAllReplys, rowIdxAllEnvelopes, rowIdxEnvelopes, rowIdxLots);
			// ValueNode is a delegate, so the state node is looked up when the element asks for
			// it, not at build time.
			current_0.ValueNode = () => lotsItem.Value.AcceptanceState;
			current_0.ParentElement = parent;
			
			// Text stays null when either the lot or its state has no value, so the span then
			// renders with no text.
			current_0.Text = lotsItem.HasValue && lotsItem.Value.AcceptanceState.HasValue ? lotsItem.Value.AcceptanceState : null;
			// When the text is a format wrapper, each of its values becomes an id/name pair in the
			// data-sentencevalues attribute, and values that are absent get an empty name.
			if (current_0.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper != null)
			{
				var sentenceValues = new List<object>();
				var vwv = current_0.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach(var value in vwv.Values)
				{
					sentenceValues.Add(new { id = string.Empty, name = value.HasValue ? value.Value : string.Empty });
				}
				current_0.Attributes["data-sentencevalues"] = (Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues));
			}{
				// Only an enabled, non-null state gets a node identifier, named the same as the
				// span id so the model node and the element can be matched.
				if (lotsItem.HasValue && lotsItem.Value.AcceptanceState != null && lotsItem.Value.AcceptanceState.IsEnabled)
				{
					var columnIdentifier_2 = new MVCViewElementNodeIdentifier(lotsItem.Value.AcceptanceState);
					
					columnIdentifier_2.Name = string.Format("spnLotAcceptanceState_{0}_{1}_{2}_{3}", rowIdxAllReplys, rowIdxAllEnvelopes, rowIdxEnvelopes, rowIdxLots);
					lotsItem.Value.AcceptanceState.NodeId = columnIdentifier_2;
				}
				return current_0;
			}
		}
		
		/// <summary>
		/// Builds the options cell for one lot row; it holds the options link as its only child.
		/// </summary>
		public virtual MVCViewTableCell InitializeLotDetailRowOptionsColElement (MVCViewElement parent, InboxEnvelopeLotModelValueNode lotsItem, int rowIdxLots, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AssessmentInboxEnvelopeHelperModelValueNode allEnvelopesItem, int rowIdxAllEnvelopes, ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
		{
			
			// IsVisible is a delegate read at render time; it is true only when the envelope's
			// IsIndivisible has a value and that value is false, so a null flag hides the cell.
			MVCViewTableCell current_0 =
				
				new MVCViewTableCell(null)
				{
					Controller = this,
					
					Id = string.Format("trLotDetailRow_{0}_{1}_{2}_{3}_tdOptionsCol", rowIdxAllReplys, rowIdxAllEnvelopes, rowIdxEnvelopes, rowIdxLots),
					
					IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => envelopesItem.Value.IsIndivisible.HasValue && object.Equals(envelopesItem.Value.IsIndivisible.Value, false)),
					
					ParentElement = parent
				};
			
			
			current_0.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
			// The same items and indices are passed through, so the link's id uses the same
			// four-index suffix as the cell.
			MVCViewLink child_lnkLotOptions = InitializeLotOptionsElement (current_0, lotsItem, rowIdxLots, envelopesItem, rowIdxEnvelopes, allEnvelopesItem, rowIdxAllEnvelopes, item, rowIdxAllReplys);
			current_0.ChildElements.Add(child_lnkLotOptions);
			return current_0;
		}
		
		/// <summary>
		/// Builds the lot "Options" link, whose click opens the act-over-lot modal for this lot.
		/// </summary>
		public virtual MVCViewLink InitializeLotOptionsElement (MVCViewElement parent, InboxEnvelopeLotModelValueNode lotsItem, int rowIdxLots, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AssessmentInboxEnvelopeHelperModelValueNode allEnvelopesItem, int rowIdxAllEnvelopes, ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
		{
			
			// One wrapper serves as help text, title and label, so all three always show the same
			// text.
			StringValueWrapper helpAndLabelValueWrapper = new StringValueWrapper("Options");
			// The link is hidden when the envelope's acceptance state is Rejected or
			// UpheldByCommission, and it never opens in a new window.
			MVCViewLink current_0 = 
				
				new MVCViewLink("BusinessLine.Tendering.ProcedureAssessmentEdit.lnkLotOptions@@@@")
				{
					Controller = this,
					
					Id = string.Format("lnkLotOptions_{0}_{1}_{2}_{3}", rowIdxAllReplys, rowIdxAllEnvelopes, rowIdxEnvelopes, rowIdxLots),
					
					IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => envelopesItem.Value.AcceptanceState.Value != AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeAcceptanceStateDataContract.Rejected && envelopesItem.Value.AcceptanceState.Value != AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeAcceptanceStateDataContract.UpheldByCommission),
					
					ParentElement = parent,
					
					HelpText = helpAndLabelValueWrapper,
					
					Title = helpAndLabelValueWrapper,
					
					Text = helpAndLabelValueWrapper,
					
					OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean>(() => false)
				};
			if (current_0.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper != null)
			{
				var sentenceValues = new List<object>();
				var vwv = current_0.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach(var value in vwv.Values)
				{
					sentenceValues.Add(new { id = string.Empty, name = value.HasValue ? value.Value : string.Empty });
				}
				current_0.Attributes["data-sentencevalues"] = (Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues));
			}
            // Clicking opens a 500 by 400 modal that loads the Act action of the ActOverLot
            // controller in the Support area; Esc does not close it and ModalClose allows closing.
            // The arguments are read from the items while the link is built and carry the lot and
            // envelope ids, the lot, envelope and phase indices, the lot's current acceptance
            // state and the envelope's indivisible flag. Casting to the generated model types
            // gives access to LotIndex, EnvelopeIndex and PhaseIndex.
            current_0.OnClick.Add(
                
                new MVCViewElementOpenNewModalSupportViewTrigger
                {
                    ModalDialogId = "ActOverLotModal",
                    DialogHeight = 400,
                    DialogWidth = 500,
                    ScrollBar = false,
                    EscClose = false,
                    ModalClose = true,
                    ShowTitle = true,
                    IframeScrollBar = true,
                    AreaName = "Support",
                    ControllerName = "ActOverLot",
                    ActionName = "Act",
                    Arguments = new MVCViewArgumentCollection(
                        
                        new MVCViewArgument
                        {
                            Name = "lotId", Value = lotsItem.Value.Id
                        }, 
                        
                        new MVCViewArgument
                        {
                            Name = "lotIndex", Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.InboxEnvelopeLotModelGenerated)lotsItem.Value).LotIndex
                        }, 
                        
                        new MVCViewArgument
                        {
                            Name = "envelopeId", Value = envelopesItem.Value.Id
                        }, 
                        
                        new MVCViewArgument
                        {
                            Name = "envelopeIndex", Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.InboxEnvelopeModelGenerated)envelopesItem.Value).EnvelopeIndex
                        }, 
                        
                        new MVCViewArgument
                        {
                            Name = "phaseIndex", Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.AssessmentInboxEnvelopeHelperModelGenerated)allEnvelopesItem.Value).PhaseIndex
                        }, 
                        
                        new MVCViewArgument
                        {
                            Name = "selectedAcceptanceState", Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.InboxEnvelopeLotModelGenerated)lotsItem.Value).AcceptanceState
                        }, 
                        
                        new MVCViewArgument
                        {
                            Name = "selectedEnvelopeIsIndivisible", Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.InboxEnvelopeModelGenerated)envelopesItem.Value).IsIndivisible
                        }
                
                    )
                }
                
            
            );
			return current_0;
		}
		
		/// <summary>
		/// Creates the fourth row of the main table only once; later calls do nothing because the
		/// field is already set.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow4Element ()
		{
			if (this._frmMainFormTblMainTableTrRow4 == null)
			{
				// The parent is whatever the main table field holds at this moment, so that table
				// should be built first or the row's parent stays null.
				this._frmMainFormTblMainTableTrRow4 = new MVCViewTableRow(null)
				{
					Controller = this,
					
					Id = "frmMainForm_tblMainTable_trRow4",
					
					ParentElement = this._frmMainFormTblMainTable
				};
				
				_frmMainFormTblMainTableTrRow4.Cells = new MVCViewTableCellCollection();
				// This call must stay after the row is assigned, because the cell takes the row
				// field as its parent, and before the Add below, because it fills the cell field
				// read there.
				InitializeMainFormMainTableRow4Cell1Element ();
				_frmMainFormTblMainTableTrRow4.Cells.Add(_frmMainFormTblMainTableTrRow4TdCell1);
				// Registers the row under this name in the controller's view element instances.
				AddViewElementInstance("MainFormMainTableRow4", _frmMainFormTblMainTableTrRow4 );
			}
			
		}
		
		/// <summary>
		/// Creates the row's single cell once; if it runs before the row exists, its ParentElement
		/// is null.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow4Cell1Element ()
		{
			if (this._frmMainFormTblMainTableTrRow4TdCell1 == null)
			{
				this._frmMainFormTblMainTableTrRow4TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					
					Id = "frmMainForm_tblMainTable_trRow4_tdCell1",
					
					ParentElement = this._frmMainFormTblMainTableTrRow4
				};
				
				_frmMainFormTblMainTableTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// This call fills _tbToolBarPlaceHolder, which the next line adds, so the two
				// lines must stay in this order.
				InitializeToolBarPlaceHolderElement ();
				_frmMainFormTblMainTableTrRow4TdCell1.ChildElements.Add(_tbToolBarPlaceHolder);
				// Registers the cell under its own name, separate from the row.
				AddViewElementInstance("MainFormMainTableRow4Cell1", _frmMainFormTblMainTableTrRow4TdCell1 );
			}
			
		}
	}
}
