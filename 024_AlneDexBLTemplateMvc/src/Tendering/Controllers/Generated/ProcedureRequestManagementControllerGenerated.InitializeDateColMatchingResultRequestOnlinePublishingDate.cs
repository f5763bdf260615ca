/*
 * Builds the read-only cells for one row of the procedure-request result grid. Each method takes
 * the column element, the row's result-set node and the row index, and returns a configured view
 * element. Element Ids end in the row index, so each row gets distinct Ids. Two methods bind date
 * boxes to the row's online-publishing date and reply due date. Two other methods build a state
 * span and a cancel link over the same state label. Their visibility conditions are mutually
 * exclusive, so at most one of them shows for a row.
 */
using Fenlalio.CommonLibrary.MvcLib;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.ServiceModel;
    using System.ComponentModel.DataAnnotations;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.BLTemplate.Services.Contracts;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.Mvc.Marketplace;
    using AlneDex.BLTemplate.Mvc.Tendering;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.Expression;
    using Fenlalio.CommonLibrary.MvcLib.Util;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enumerations;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
   using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
   using AlneDex.Mvc.Marketplace.Tendering;

    public abstract partial class ProcedureRequestManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementModel>
    {
        /// <summary>
        /// Creates the disabled date box for the request's online-publishing date. Its Id and Name
        /// both use the same format string, so for rowIdxResultList = 3 each becomes the long
        /// prefix followed by "_3". ValueNode is a lambda, so it reads item.Value when invoked
        /// rather than when this method runs. Value, by contrast, is copied from the row right
        /// away.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListRequestOnlinePublishingDateColMatchingResultRequestOnlinePublishingDateElement(MVCViewElement requestOnlinePublishingDateColColumn, ProcedureRequestSearchQueryResultSetModelValueNode item, Int32 rowIdxResultList)
        {
	        // A single empty wrapper instance is shared by HelpText and Title.
	        StringValueWrapper emptyText = new StringValueWrapper("");
                
            var listItemRequestOnlinePublishingDateResponseColColumnRequestOnlinePublishingDateElement = new MVCViewDateTimeBox("BusinessLine.Tendering.ProcedureRequestManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRequestOnlinePublishingDateCol_dtmbMatchingResultRequestOnlinePublishingDate@")
            {
                Controller = this,
                Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRequestOnlinePublishingDateCol_dtmbMatchingResultRequestOnlinePublishingDate_{0}", rowIdxResultList),
                Name = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRequestOnlinePublishingDateCol_dtmbMatchingResultRequestOnlinePublishingDate_{0}", rowIdxResultList),
                ValueNode = () => item.Value.RequestOnlinePublishingDate,
                
                IsEnabled = false,
                        
                ParentElement = requestOnlinePublishingDateColColumn,
                HelpText = emptyText,
                Title = emptyText,
                Value = item.Value.RequestOnlinePublishingDate,
            };
            
            // Runs only after the initializer has finished, because ValidateWorkingHours receives
            // the fully built element together with the "item_RequestOnlinePublishingDate" key.
            // Its boolean result is wrapped and stored on the element.
            listItemRequestOnlinePublishingDateResponseColColumnRequestOnlinePublishingDateElement.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(listItemRequestOnlinePublishingDateResponseColColumnRequestOnlinePublishingDateElement, "item_RequestOnlinePublishingDate"));
            
            // The node gets a text-control identifier only when the row has a value, the date node
            // is present and that node is enabled. Otherwise its NodeId is left as it was. The
            // date box itself is created with IsEnabled = false in every case, so this check looks
            // at the model node, not the element.
            if(item.HasValue && item.Value.RequestOnlinePublishingDate != null && item.Value.RequestOnlinePublishingDate.IsEnabled)
            {
                var listItemRequestOnlinePublishingDateResponseColColumnRequestOnlinePublishingDateTextControlIdentifier = new MVCViewElementNodeIdentifier(item.Value.RequestOnlinePublishingDate);
                // The identifier name adds "_txt" before the row index. For row 3 it ends in
                // "_txt_3", which keeps it apart from the element's own Id ending in "_3".
                listItemRequestOnlinePublishingDateResponseColColumnRequestOnlinePublishingDateTextControlIdentifier.Name = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRequestOnlinePublishingDateCol_dtmbMatchingResultRequestOnlinePublishingDate_txt_{0}", rowIdxResultList);
                // Assigning the identifier to the model node links the node to this row's text
                // control by name.
                item.Value.RequestOnlinePublishingDate.NodeId = listItemRequestOnlinePublishingDateResponseColColumnRequestOnlinePublishingDateTextControlIdentifier;
            }
    
            return listItemRequestOnlinePublishingDateResponseColColumnRequestOnlinePublishingDateElement;
        }

        /// <summary>
        /// Builds the due-date-for-replies cell. It follows the same steps as the publishing-date
        /// method: a disabled date box, working-hours validation under the
        /// "item_DueDateForReceivingReplies" key, and a "_txt_{row}" identifier when the node is
        /// enabled.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDueDateForReceivingRepliesColMatchingResultDueDateForReceivingRepliesElement(MVCViewElement dueDateForReceivingRepliesColColumn, ProcedureRequestSearchQueryResultSetModelValueNode item, Int32 rowIdxResultList)
        {
	        StringValueWrapper emptyText = new StringValueWrapper("");
                
            var listItemDueDateForReceivingRepliesResponseColColumnDueDateForReceivingRepliesElement = new MVCViewDateTimeBox("BusinessLine.Tendering.ProcedureRequestManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDueDateForReceivingRepliesCol_dtmbMatchingResultDueDateForReceivingReplies@")
            {
                Controller = this,
                Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDueDateForReceivingRepliesCol_dtmbMatchingResultDueDateForReceivingReplies_{0}", rowIdxResultList),
                Name = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDueDateForReceivingRepliesCol_dtmbMatchingResultDueDateForReceivingReplies_{0}", rowIdxResultList),
                ValueNode = () => item.Value.DueDateForReceivingReplies,
                
                IsEnabled = false,
                        
                ParentElement = dueDateForReceivingRepliesColColumn,
                HelpText = emptyText,
                Title = emptyText,
                Value = item.Value.DueDateForReceivingReplies,
            };
            
            // The element is passed only after construction, so that ValidateWorkingHours sees the
            // final Id and Value.
            listItemDueDateForReceivingRepliesResponseColColumnDueDateForReceivingRepliesElement.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(listItemDueDateForReceivingRepliesResponseColColumnDueDateForReceivingRepliesElement, "item_DueDateForReceivingReplies"));
            
            // Skipped when the row has no value or the due-date node is null or disabled, which
            // leaves that node's NodeId unchanged.
            if(item.HasValue && item.Value.DueDateForReceivingReplies != null && item.Value.DueDateForReceivingReplies.IsEnabled)
            {
                var listItemDueDateForReceivingRepliesResponseColColumnDueDateForReceivingRepliesTextControlIdentifier = new MVCViewElementNodeIdentifier(item.Value.DueDateForReceivingReplies);
                listItemDueDateForReceivingRepliesResponseColColumnDueDateForReceivingRepliesTextControlIdentifier.Name = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDueDateForReceivingRepliesCol_dtmbMatchingResultDueDateForReceivingReplies_txt_{0}", rowIdxResultList);
                item.Value.DueDateForReceivingReplies.NodeId = listItemDueDateForReceivingRepliesResponseColColumnDueDateForReceivingRepliesTextControlIdentifier;
            }
    
            return listItemDueDateForReceivingRepliesResponseColColumnDueDateForReceivingRepliesElement;
        }



            /// <summary>
            /// Builds the span that displays the row's state label whenever the request is not
            /// waiting for modification.
            /// </summary>
            public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColumnStateElement(MVCViewElement stateColumnColumn, ProcedureRequestSearchQueryResultSetModelValueNode item, Int32 rowIdxResultList)
            {
            
                
                // IsVisible is a delegate, so it is evaluated when the wrapper is read. It is true
                // only when BaseState and its Value are both non-null and the state differs from
                // WaitingForModification. A row with a null BaseState therefore shows neither this
                // span nor the cancel link. A row in WaitingForModification shows the link
                // instead.
                var listItemStateColumnResponseColColumnStateElement = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateColumn_spnState_{0}", rowIdxResultList),
                    IsVisible = new DelegateValueWrapper<bool?>(() => 
                                item.Value.BaseState != null &&
                                item.Value.BaseState.Value != null &&
                                (
                                    (
                        
                        item.Value.BaseState.Value.Value != ProcedureRequestStateDataContract.WaitingForModification
                        
                                    )
                                )
                            ),
                    ParentElement = stateColumnColumn,
                    
                    
                    
                    Text = item.Value.StateLabel,
                    
                    
                };
                
                // Only a formatted label carries sections. A plain text label skips this block and
                // gets no data-sentencevalues attribute.
                if(listItemStateColumnResponseColColumnStateElement.Text is StringFormatValueWrapper)
                {
                    // The list holds one entry per section, in the same order as the wrapper's
                    // Values.
                    var listItemStateColumnResponseColColumnStateElement_parameterValues = new List<object>();
                    var listItemStateColumnResponseColColumnStateElement_formatValueWrapper = listItemStateColumnResponseColColumnStateElement.Text as StringFormatValueWrapper;
                    foreach(var stateColumnResponseColColumnStateElement_sentenceSection in listItemStateColumnResponseColColumnStateElement_formatValueWrapper.Values)
                    {
                        // Each entry has an empty Key, and its Value is the section's value, or an
                        // empty string when the section has none. For example, sections ("Open",
                        // no value) become two entries whose Values are "Open" and "".
                        var listItemStateColumnResponseColColumnStateElement_sentenceElementPair = new { Key = String.Empty, Value = stateColumnResponseColColumnStateElement_sentenceSection.HasValue ? stateColumnResponseColColumnStateElement_sentenceSection.Value : String.Empty};
                        listItemStateColumnResponseColColumnStateElement_parameterValues.Add(listItemStateColumnResponseColColumnStateElement_sentenceElementPair);
                    }
                    
                    // The entries are serialized through JsonHelper's HTML-attribute method and
                    // stored under "data-sentencevalues" on the element.
                    listItemStateColumnResponseColColumnStateElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(listItemStateColumnResponseColColumnStateElement_parameterValues);
                    
                }
                
                
                // The span is returned with its visibility still unevaluated, so the state is
                // checked whenever IsVisible is read.
                return listItemStateColumnResponseColColumnStateElement;
            }

            /// <summary>
            /// Builds the link that replaces the state span for requests in WaitingForModification.
            /// It shows the same state label and opens a cancellation-reason popup when clicked.
            /// </summary>
            public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColumnRequestCancelElement(MVCViewElement stateColumnColumn, ProcedureRequestSearchQueryResultSetModelValueNode item, Int32 rowIdxResultList)
            {
            
                
                // The visibility test is the exact complement of the span's test, except that both
                // are false when BaseState or its Value is null. OpenInNewWindow is a delegate
                // that always yields false.
                var listItemStateColumnResponseColColumnRequestCancelElement = new MVCViewLink(null)
                {
                    Controller = this,
                    Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateColumn_lnkRequestCancel_{0}", rowIdxResultList),
                    IsVisible = new DelegateValueWrapper<bool?>(() => 
                                item.Value.BaseState != null &&
                                item.Value.BaseState.Value != null &&
                                (
                                    (item.Value.BaseState.Value.Value == ProcedureRequestStateDataContract.WaitingForModification)
                                )
                            ),
                    ParentElement = stateColumnColumn,
                    
                    
                    Text = item.Value.StateLabel,OpenInNewWindow  = new DelegateValueWrapper<bool>(() => false),
                    
                };
                
                // This is the same sentence-section handling as the span, so a formatted label
                // gets an identical "data-sentencevalues" attribute here.
                if(listItemStateColumnResponseColColumnRequestCancelElement.Text is StringFormatValueWrapper)
                {
                    var listItemStateColumnResponseColColumnRequestCancelElement_parameterValues = new List<object>();
                    var listItemStateColumnResponseColColumnRequestCancelElement_formatValueWrapper = listItemStateColumnResponseColColumnRequestCancelElement.Text as StringFormatValueWrapper;
                    foreach(var stateColumnResponseColColumnRequestCancelElement_sentenceSection in listItemStateColumnResponseColColumnRequestCancelElement_formatValueWrapper.Values)
                    {
                        // As in the span, a missing section value is replaced by an empty string,
                        // so every section still produces an entry.
                        var listItemStateColumnResponseColColumnRequestCancelElement_sentenceElementPair = new { Key = String.Empty, Value = stateColumnResponseColColumnRequestCancelElement_sentenceSection.HasValue ? stateColumnResponseColColumnRequestCancelElement_sentenceSection.Value : String.Empty};
                        listItemStateColumnResponseColColumnRequestCancelElement_parameterValues.Add(listItemStateColumnResponseColColumnRequestCancelElement_sentenceElementPair);
                    }
                    
                    // The attribute is set before the click trigger is added. It describes the
                    // label, not the popup.
                    listItemStateColumnResponseColColumnRequestCancelElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(listItemStateColumnResponseColColumnRequestCancelElement_parameterValues);
                    
                }
                
                
                                // Clicking the link opens the Index action of
                                // ProcedureRequestCancelationReasonPopup in area AREA_NAME. The
                                // popup is 400 by 250, with no scroll bars, and cannot be resized.
                                listItemStateColumnResponseColColumnRequestCancelElement.OnClick.Add(new MVCViewElementOpenPopupViewTrigger
                                {
                                    AreaName = AREA_NAME,ControllerName = "ProcedureRequestCancelationReasonPopup",
                                    ActionName = "Index",
                                    PopupWidth = 400,
                                    PopupHeight = 250,
                                
                                    ShowScrollBars = false,
                                    
                                    PopupResizable = false,
                                    
                                    Arguments = new MVCViewArgumentCollection
                                    {
                                        new MVCViewArgument()
                                        {
                                            // The row's UniqueIdentifier is passed under the
                                            // argument name "uniqueIdentifier". It is read when
                                            // the trigger is built, not when the link is clicked.
                                            Name = "uniqueIdentifier",
                                            Value = item.Value.UniqueIdentifier,
                                        },
                                    }
                                });
                                // Called after the popup trigger is attached. It passes the
                                // "Controller.Action" key of that popup together with the link
                                // element.
                                this.GetServiceActionConfiguration(new []{ "ProcedureRequestCancelationReasonPopup.Index", }, listItemStateColumnResponseColColumnRequestCancelElement);
                            // The link is returned with its click trigger attached.
                            return listItemStateColumnResponseColColumnRequestCancelElement;
            }
    }
}
