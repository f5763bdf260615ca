/*
 * Builds the markup tree for the "reply not accepted" part of one negotiation reply in the
 * supplier replies widget. The tree is a table row holding a single cell that spans six columns, a
 * master div inside it, a message line made of a span, a link and a trailing dot, and an action
 * div holding a reject button and an accept button. Each Initialize method creates its element,
 * sets the controller and parent, then calls the initializers for its children and appends them in
 * a fixed order. The repeater row index flows unchanged down every call and suffixes every element
 * id. The reply node flows down the same way and is read by the link, whose click redirects to the
 * round notice view.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.DataLayer;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.ProcurementProcedureDocuments.Services.Contracts;
using Fenlalio.Common.Services;
using AlneDex.ReferenceData.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class WidgetRepliesForSupplierControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetRepliesForSupplierModel>
    {
      	#region Methods
      	/// <summary>
      	/// Entry point for one repeater row: returns a row whose only cell is built by
      	/// InitializeNegotiationReplyNotAcceptedElement. Being virtual, a subclass can replace the
      	/// whole row or any single level below it.
      	/// </summary>
      	public virtual MVCViewTableRow InitializeRowNegotiationRepliesNotAcceptedElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyForReplyWidgetModelValueNode item, int rowIdxRepliesRepeater)
        {
            // The id embeds the row index, so row 3 gets "trRowNegotiationRepliesNotAccepted_3";
            // ids stay unique only while each row passes its own index.
            MVCViewTableRow trRowNegotiationRepliesNotAccepted = new MVCViewTableRow()
            {Controller = this,
                            Id = string.Format("trRowNegotiationRepliesNotAccepted_{0}",rowIdxRepliesRepeater),
                            CssClass = "WidgetTableBorderSolidStyle",
                            ParentElement = parent
            };

            // The cell collection must exist before the child cell is added to it below.
            trRowNegotiationRepliesNotAccepted.Cells = new  MVCViewTableCellCollection();
			{
              // The row is passed as parent, so the cell's ParentElement links back up the tree.
              MVCViewTableCell tdNegotiationReplyNotAccepted = InitializeNegotiationReplyNotAcceptedElement(trRowNegotiationRepliesNotAccepted, item, rowIdxRepliesRepeater);
              trRowNegotiationRepliesNotAccepted.Cells.Add(tdNegotiationReplyNotAccepted);
            
            }
            return trRowNegotiationRepliesNotAccepted;
        }
        
      	
      	/// <summary>
      	/// Builds the single cell of the row; it wraps the master div and spans six columns so it
      	/// can cover the width of a six-column replies table.
      	/// </summary>
      	public virtual MVCViewTableCell InitializeNegotiationReplyNotAcceptedElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyForReplyWidgetModelValueNode item, int rowIdxRepliesRepeater)
        {
            // Width is set to 100% and ColumnSpan to 6 here, at construction time.
            MVCViewTableCell tdNegotiationReplyNotAccepted = new MVCViewTableCell()
            {Controller = this,
                            Id = string.Format("tdNegotiationReplyNotAccepted_{0}",rowIdxRepliesRepeater),
                            Width = new Unit("100%"),
                            ParentElement = parent,
                            ColumnSpan = new IntValueWrapper(6)
            };

            tdNegotiationReplyNotAccepted.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			{
              MVCViewDiv divNegotiationReplyNotAcceptedDiv = InitializeNegotiationReplyNotAcceptedDivElement(tdNegotiationReplyNotAccepted, item, rowIdxRepliesRepeater);
              tdNegotiationReplyNotAccepted.ChildElements.Add(divNegotiationReplyNotAcceptedDiv);
            
            }
            // ColumnSpan is assigned 6 again after the children are added, so the returned cell
            // spans six columns whatever the child initializers did.
            tdNegotiationReplyNotAccepted.ColumnSpan = new IntValueWrapper(6);
            return tdNegotiationReplyNotAccepted;
        }
        
      	
      	/// <summary>
      	/// Builds the master div that stacks the message line above the action buttons.
      	/// </summary>
      	public virtual MVCViewDiv InitializeNegotiationReplyNotAcceptedDivElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyForReplyWidgetModelValueNode item, int rowIdxRepliesRepeater)
        {
            MVCViewDiv divNegotiationReplyNotAcceptedDiv = new MVCViewDiv()
            {Controller = this,
                            Id = string.Format("divNegotiationReplyNotAcceptedDiv_{0}",rowIdxRepliesRepeater),
                            CssClass = "NegotiationWidgetRepliesTableDivMasterRow MainColor9",
                            ParentElement = parent
            };

            // Order of addition sets sibling order: the message div goes first, then the buttons
            // div.
            divNegotiationReplyNotAcceptedDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			{
              MVCViewDiv divNegotiationReplyNotAcceptedMessage = InitializeNegotiationReplyNotAcceptedMessageElement(divNegotiationReplyNotAcceptedDiv, item, rowIdxRepliesRepeater);
              divNegotiationReplyNotAcceptedDiv.ChildElements.Add(divNegotiationReplyNotAcceptedMessage);
            
            // The buttons div gets the same parent, item and row index as the message, so both ids
            // share the row suffix.
            MVCViewDiv divNegotiationReplyNotAcceptedActionButtonsDiv = InitializeNegotiationReplyNotAcceptedActionButtonsDivElement(divNegotiationReplyNotAcceptedDiv, item, rowIdxRepliesRepeater);
              divNegotiationReplyNotAcceptedDiv.ChildElements.Add(divNegotiationReplyNotAcceptedActionButtonsDiv);
            
            }
            return divNegotiationReplyNotAcceptedDiv;
        }
        
      	
      	/// <summary>
      	/// Builds the sentence line from three inline pieces in reading order: the message span,
      	/// the "see detail" link, and the closing dot span.
      	/// </summary>
      	public virtual MVCViewDiv InitializeNegotiationReplyNotAcceptedMessageElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyForReplyWidgetModelValueNode item, int rowIdxRepliesRepeater)
        {
            MVCViewDiv divNegotiationReplyNotAcceptedMessage = new MVCViewDiv()
            {Controller = this,
                            Id = string.Format("divNegotiationReplyNotAcceptedMessage_{0}",rowIdxRepliesRepeater),
                            CssClass = "WidgetRepliesTableDivRow Italic",
                            ParentElement = parent
            };

            // Each child receives this div as parent and is appended straight after it is created;
            // reordering these calls reorders the sentence.
            divNegotiationReplyNotAcceptedMessage.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			{
              MVCViewSpan spnNegotiationReplyNotAcceptedMessageSpan = InitializeNegotiationReplyNotAcceptedMessageSpanElement(divNegotiationReplyNotAcceptedMessage, item, rowIdxRepliesRepeater);
              divNegotiationReplyNotAcceptedMessage.ChildElements.Add(spnNegotiationReplyNotAcceptedMessageSpan);
            
            MVCViewLink lnkNegotiationReplyNotAcceptedMessage_link = InitializeNegotiationReplyNotAcceptedMessage_linkElement(divNegotiationReplyNotAcceptedMessage, item, rowIdxRepliesRepeater);
              divNegotiationReplyNotAcceptedMessage.ChildElements.Add(lnkNegotiationReplyNotAcceptedMessage_link);
            
            MVCViewSpan spnNegotiationReplyNotAcceptedMessageSpan_Dot = InitializeNegotiationReplyNotAcceptedMessageSpan_DotElement(divNegotiationReplyNotAcceptedMessage, item, rowIdxRepliesRepeater);
              divNegotiationReplyNotAcceptedMessage.ChildElements.Add(spnNegotiationReplyNotAcceptedMessageSpan_Dot);
            
            }
            return divNegotiationReplyNotAcceptedMessage;
        }
        
      	
      	/// <summary>
      	/// Creates the leading text span of the message; the text is a fixed English string wrapped
      	/// as a value.
      	/// </summary>
      	public virtual MVCViewSpan InitializeNegotiationReplyNotAcceptedMessageSpanElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyForReplyWidgetModelValueNode item, int rowIdxRepliesRepeater)
        {
            // One wrapper instance is shared by HelpText, Title and Text, so all three carry the
            // same value.
            IValueWrapper<string> helpText = new StringValueWrapper("The buyer as invited to Negotiate this Reply throught the round notice, ");
            // The constructor receives a dotted key string; the fixed text is still set directly
            // on the span.
            MVCViewSpan spnNegotiationReplyNotAcceptedMessageSpan = new MVCViewSpan("BusinessLine.Tendering.WidgetRepliesForSupplier.spnNegotiationReplyNotAcceptedMessageSpan@")
            {Controller = this,
                            Id = string.Format("spnNegotiationReplyNotAcceptedMessageSpan_{0}",rowIdxRepliesRepeater),
                            ParentElement = parent,
                            HelpText = helpText,
                            Title = helpText,
                            Text = helpText
                };
            // Only a format wrapper carries placeholder values, so the data-sentencevalues
            // attribute is written only when Text is of that type.
            if (spnNegotiationReplyNotAcceptedMessageSpan.Text is StringFormatValueWrapper)
            {
                var lst = new List<object>(); 
                var stringFormatStatement = spnNegotiationReplyNotAcceptedMessageSpan.Text as StringFormatValueWrapper;
                foreach (var value in stringFormatStatement.Values)
                {
                    // Each placeholder becomes an object with an empty label; a value without
                    // HasValue becomes an empty string, so values "A" and none give
                    // [{label:"",value:"A"},{label:"",value:""}].
                    lst.Add(new { label = string.Empty, value = value.HasValue ? value.Value : string.Empty});
                }
                // The list is serialized through JsonHelper for use as an HTML attribute value and
                // stored under data-sentencevalues.
                spnNegotiationReplyNotAcceptedMessageSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lst);
            }
            return spnNegotiationReplyNotAcceptedMessageSpan;
        }
        
      	
      	/// <summary>
      	/// Builds the "see detail" link that sends the supplier to the negotiation round notice for
      	/// this reply, carrying the current page as return context.
      	/// </summary>
      	public virtual MVCViewLink InitializeNegotiationReplyNotAcceptedMessage_linkElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyForReplyWidgetModelValueNode item, int rowIdxRepliesRepeater)
        {
            IValueWrapper<string> helpText = new StringValueWrapper("see detail");
            // OpenInNewWindow is given as a delegate that always yields false.
            MVCViewLink lnkNegotiationReplyNotAcceptedMessage_link = new MVCViewLink("BusinessLine.Tendering.WidgetRepliesForSupplier.lnkNegotiationReplyNotAcceptedMessage_link@")
            {Controller = this,
                            Id = string.Format("lnkNegotiationReplyNotAcceptedMessage_link_{0}",rowIdxRepliesRepeater),
                            CssClass = "MarginLeft2 Underline",
                            ParentElement = parent,
                            HelpText = helpText,
                            Title = helpText,
                            Text = helpText,
                            OpenInNewWindow = new DelegateValueWrapper<bool>( () => 
                                {
                                return false;
                                })
                };
            // Same placeholder handling as the message span: only a format wrapper produces
            // data-sentencevalues.
            if (lnkNegotiationReplyNotAcceptedMessage_link.Text is StringFormatValueWrapper)
            {
                var lst = new List<object>(); 
                var stringFormatStatement = lnkNegotiationReplyNotAcceptedMessage_link.Text as StringFormatValueWrapper;
                foreach (var value in stringFormatStatement.Values)
                {
                    lst.Add(new { label = string.Empty, value = value.HasValue ? value.Value : string.Empty});
                }
                lnkNegotiationReplyNotAcceptedMessage_link.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lst);
            }
            // The click trigger redirects to NegotiationRoundNoticeView.Index in AREA_NAME. It
            // passes three arguments: notice, taken from the reply node's value after a cast to
            // the generated reply model (a value of another type makes the cast throw
            // InvalidCastException), and prevCtxUrl and prevCtxLbl, taken from the controller
            // model's CurrentUrl and CurrentPageName.
            lnkNegotiationReplyNotAcceptedMessage_link.OnClick
                   .Add(new MVCViewElementRedirectToActionTrigger() {Controller = this, AreaName=AREA_NAME, ControllerName="NegotiationRoundNoticeView", ActionName="Index",Arguments=new MVCViewArgumentCollection(new MVCViewArgument[] {new MVCViewArgument {Name = "notice", Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyForReplyWidgetModelGenerated)item.Value).NegotiationRoundNoticeUniqueIdentifier}, new MVCViewArgument {Name = "prevCtxUrl", Value = base.Model.CurrentUrl}, new MVCViewArgument {Name = "prevCtxLbl", Value = base.Model.CurrentPageName}})});
            // The action key passed here, "NegotiationRoundNoticeView.Index", names the same
            // controller and action as the redirect above. Keep the two in step when the target
            // changes.
            this.GetServiceActionConfiguration(new List<string>{"NegotiationRoundNoticeView.Index"}, lnkNegotiationReplyNotAcceptedMessage_link);
            return lnkNegotiationReplyNotAcceptedMessage_link;
        }
        
      	
      	/// <summary>
      	/// Builds the span holding the full stop that ends the sentence after the link.
      	/// </summary>
      	public virtual MVCViewSpan InitializeNegotiationReplyNotAcceptedMessageSpan_DotElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyForReplyWidgetModelValueNode item, int rowIdxRepliesRepeater)
        {
            MVCViewSpan spnNegotiationReplyNotAcceptedMessageSpan_Dot = new MVCViewSpan()
            {Controller = this,
                            Id = string.Format("spnNegotiationReplyNotAcceptedMessageSpan_Dot_{0}",rowIdxRepliesRepeater),
                            ParentElement = parent
            };
            // Text is assigned after construction here, unlike the other spans, and the check
            // below must follow this assignment to see it.
            spnNegotiationReplyNotAcceptedMessageSpan_Dot.Text = new StringValueWrapper(".");
            // The placeholder handling again runs only when Text is a format wrapper.
            if (spnNegotiationReplyNotAcceptedMessageSpan_Dot.Text is StringFormatValueWrapper)
            {
                var lst = new List<object>(); 
                var stringFormatStatement = spnNegotiationReplyNotAcceptedMessageSpan_Dot.Text as StringFormatValueWrapper;
                foreach (var value in stringFormatStatement.Values)
                {
                    lst.Add(new { label = string.Empty, value = value.HasValue ? value.Value : string.Empty});
                }
                spnNegotiationReplyNotAcceptedMessageSpan_Dot.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lst);
            }
            return spnNegotiationReplyNotAcceptedMessageSpan_Dot;
        }
        
      	
      	/// <summary>
      	/// Builds the div that holds the two action buttons for this reply row.
      	/// </summary>
      	public virtual MVCViewDiv InitializeNegotiationReplyNotAcceptedActionButtonsDivElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyForReplyWidgetModelValueNode item, int rowIdxRepliesRepeater)
        {
            MVCViewDiv divNegotiationReplyNotAcceptedActionButtonsDiv = new MVCViewDiv()
            {Controller = this,
                            Id = string.Format("divNegotiationReplyNotAcceptedActionButtonsDiv_{0}",rowIdxRepliesRepeater),
                            CssClass = "WidgetRepliesTableDivRow",
                            ParentElement = parent
            };

            divNegotiationReplyNotAcceptedActionButtonsDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			{
              // The reject button is created and appended first, so it comes before accept in the
              // child list.
              MVCViewButton butNegotiationReplyNotAcceptedActionButtonReject = InitializeNegotiationReplyNotAcceptedActionButtonRejectElement(divNegotiationReplyNotAcceptedActionButtonsDiv, item, rowIdxRepliesRepeater);
              divNegotiationReplyNotAcceptedActionButtonsDiv.ChildElements.Add(butNegotiationReplyNotAcceptedActionButtonReject);
            
            // The accept button gets the same parent, item and row index, so its id carries the
            // same row suffix as reject.
            MVCViewButton butNegotiationReplyNotAcceptedActionButtonAccept = InitializeNegotiationReplyNotAcceptedActionButtonAcceptElement(divNegotiationReplyNotAcceptedActionButtonsDiv, item, rowIdxRepliesRepeater);
              divNegotiationReplyNotAcceptedActionButtonsDiv.ChildElements.Add(butNegotiationReplyNotAcceptedActionButtonAccept);
            
            }
            return divNegotiationReplyNotAcceptedActionButtonsDiv;
        }
        
      	#endregion Methods

      }
}
