/*
 * Builds part of the buyer dossier work area view: a "No replies" span and a filter table holding
 * a request dropdown and a Filter button. Each Initialize method creates one element, sets its
 * Controller, an Id suffixed with rowIdxWidgets and its ParentElement, then calls the next method
 * down and adds the result to its ChildElements or Cells. The nesting therefore runs table, row,
 * two cells, then select and button. Visibility and option selection are lambdas over this.Model,
 * so they see the model as it is when the wrapper is evaluated rather than when the element is
 * built. The dropdown and the button each call a BuyerDossierWorkArea action by AJAX GET and
 * register that action through GetServiceActionConfiguration.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common.Model;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Configuration;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Localization;
    using Fenlalio.CommonLibrary.MvcLib.ModelState;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Paging;
    using Fenlalio.CommonLibrary.MvcLib.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.Translator.Services.Contracts;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Services.Contracts;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    
    public abstract partial class BuyerDossierWorkAreaControllerGenerated : BuyerDossierDocumentControllerBase<BuyerDossierWorkAreaModel>
    {
        
        /// <summary>
        /// Builds the empty-state span for the reply analysis widget in row rowIdxWidgets; parent
        /// becomes its ParentElement and item is not read here.
        /// </summary>
        public virtual MVCViewSpan InitializeNoReplyAnalysisListGenElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // One wrapper instance is shared by HelpText, Title and Text, so all three show the
            // same sentence.
            StringValueWrapper helpTextSafeSentence_spnNoReplyAnalysisListGen = new StringValueWrapper("No replies");
            MVCViewSpan spnNoReplyAnalysisListGen_persistent = new MVCViewSpan("BusinessLine.Tendering.BuyerDossierWorkArea.spnNoReplyAnalysisListGen@");
            spnNoReplyAnalysisListGen_persistent.Controller = this;
            // The row suffix keeps ids distinct across widget rows; for example, row 2 gives
            // "spnNoReplyAnalysisListGen_2".
            spnNoReplyAnalysisListGen_persistent.Id = string.Format("spnNoReplyAnalysisListGen_{0}", rowIdxWidgets);
            spnNoReplyAnalysisListGen_persistent.CssClass = "WidgetNoContent";
            // Shown when ReplyAnalysisList has no value or has zero child nodes. The short-circuit
            // OR means Value is read only when HasValue is true, and object.Equals on the boxed
            // count is true only for 0.
            spnNoReplyAnalysisListGen_persistent.IsVisible = new DelegateValueWrapper<bool?>(() => (!(this.Model.ReplyAnalysisList.HasValue) || object.Equals(this.Model.ReplyAnalysisList.Value.ChildNodesCount, 0)));
            spnNoReplyAnalysisListGen_persistent.ParentElement = parent;
            spnNoReplyAnalysisListGen_persistent.HelpText = helpTextSafeSentence_spnNoReplyAnalysisListGen;
            spnNoReplyAnalysisListGen_persistent.Title = helpTextSafeSentence_spnNoReplyAnalysisListGen;
            spnNoReplyAnalysisListGen_persistent.Text = helpTextSafeSentence_spnNoReplyAnalysisListGen;
            MVCViewSpan spnNoReplyAnalysisListGen = spnNoReplyAnalysisListGen_persistent;
            // Runs only when Text is a StringFormatValueWrapper; each format value becomes an
            // entry with an empty ContextId, and the list is written to the element as JSON.
            if ((spnNoReplyAnalysisListGen.Text is StringFormatValueWrapper))
            {
                List<dynamic> sentenceValues = new List<dynamic>();
                StringFormatValueWrapper sentenceFormatValues = spnNoReplyAnalysisListGen.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> tempSentenceValueWrapper in sentenceFormatValues.Values)
                {
                    // An unset value wrapper contributes an empty string, so each format slot
                    // still gets an entry.
                    sentenceValues.Add(new
                    {
                        ContextId = string.Empty,
                        SentenceValue = ((tempSentenceValueWrapper.HasValue) ? tempSentenceValueWrapper.Value : string.Empty),
                    });
                }
                spnNoReplyAnalysisListGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return spnNoReplyAnalysisListGen;
        }
        
        /// <summary>
        /// Builds the filter table for widget row rowIdxWidgets and attaches its single row.
        /// </summary>
        public virtual MVCViewTable InitializeWidgetRequestRepliesCell1RequestRepliesPaddingFilterTableElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewTable tblFilterTable_persistent = new MVCViewTable();
            tblFilterTable_persistent.Controller = this;
            // For row 0 this yields
            // "trWidgetRequestReplies_0_tdCell1_sumRequestReplies_divPadding_tblFilterTable"; the
            // row and cell ids below extend this prefix.
            tblFilterTable_persistent.Id = string.Format("trWidgetRequestReplies_{0}_tdCell1_sumRequestReplies_divPadding_tblFilterTable", rowIdxWidgets);
            tblFilterTable_persistent.CssClass = "FullWidth";
            // The filter appears only with at least two requests: a RequestList with 1 child hides
            // it, and one with 3 shows it.
            tblFilterTable_persistent.IsVisible = new DelegateValueWrapper<bool?>(() => (this.Model.RequestList.Value.ChildNodesCount > 1));
            tblFilterTable_persistent.ParentElement = parent;
            MVCViewTable tblFilterTable = tblFilterTable_persistent;
            // The collection is created here because the Add on the next lines needs it to exist.
            tblFilterTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The table itself is passed as parent, so the row's ParentElement points back to it.
            MVCViewTableRow trRow1 = InitializeWidgetRequestRepliesCell1RequestRepliesPaddingFilterTableRow1Element(tblFilterTable, item, rowIdxWidgets);
            tblFilterTable.ChildElements.Add(trRow1);
            return tblFilterTable;
        }
        
        /// <summary>
        /// Builds the filter row with two cells, added in order: the request dropdown cell, then
        /// the Filter button cell.
        /// </summary>
        public virtual MVCViewTableRow InitializeWidgetRequestRepliesCell1RequestRepliesPaddingFilterTableRow1Element(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewTableRow trRow1_persistent = new MVCViewTableRow();
            trRow1_persistent.Controller = this;
            trRow1_persistent.Id = string.Format("trWidgetRequestReplies_{0}_tdCell1_sumRequestReplies_divPadding_tblFilterTable_trRow1", rowIdxWidgets);
            trRow1_persistent.ParentElement = parent;
            MVCViewTableRow trRow1 = trRow1_persistent;
            // Cells must be initialized before the two Add calls below.
            trRow1.Cells = new MVCViewTableCellCollection();
            MVCViewTableCell tdCell1 = InitializeWidgetRequestRepliesCell1RequestRepliesPaddingFilterTableRow1Cell1Element(trRow1, item, rowIdxWidgets);
            trRow1.Cells.Add(tdCell1);
            MVCViewTableCell tdCell2 = InitializeWidgetRequestRepliesCell1RequestRepliesPaddingFilterTableRow1Cell2Element(trRow1, item, rowIdxWidgets);
            trRow1.Cells.Add(tdCell2);
            return trRow1;
        }
        
        /// <summary>
        /// Builds the first filter cell, whose only child is the request dropdown.
        /// </summary>
        public virtual MVCViewTableCell InitializeWidgetRequestRepliesCell1RequestRepliesPaddingFilterTableRow1Cell1Element(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewTableCell tdCell1_persistent = new MVCViewTableCell();
            tdCell1_persistent.Controller = this;
            tdCell1_persistent.Id = string.Format("trWidgetRequestReplies_{0}_tdCell1_sumRequestReplies_divPadding_tblFilterTable_trRow1_tdCell1", rowIdxWidgets);
            tdCell1_persistent.ParentElement = parent;
            MVCViewTableCell tdCell1 = tdCell1_persistent;
            tdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewSelect selRequests = InitializeRequestsElement(tdCell1, item, rowIdxWidgets);
            tdCell1.ChildElements.Add(selRequests);
            return tdCell1;
        }
        
        /// <summary>
        /// Builds the request dropdown. Its options come from Model.RequestList, and it is bound to
        /// Model.SelectedRequestUniqueIdentifier.
        /// </summary>
        public virtual MVCViewSelect InitializeRequestsElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // Empty help text, shared by HelpText and Title.
            StringValueWrapper helpTextSafeSentence_selRequests = new StringValueWrapper("");
            MVCViewSelect selRequests_persistent = new MVCViewSelect("BusinessLine.Tendering.BuyerDossierWorkArea.selRequests@");
            selRequests_persistent.Controller = this;
            selRequests_persistent.Id = string.Format("selRequests_{0}", rowIdxWidgets);
            // Name and Id get the same row-suffixed value, which is reused below as the name of
            // the model node identifier.
            selRequests_persistent.Name = string.Format("selRequests_{0}", rowIdxWidgets);
            // The delegate returns the model node at call time, so it reflects any later change to
            // SelectedRequestUniqueIdentifier.
            selRequests_persistent.ValueNode = delegate() 
            {
                return this.Model.SelectedRequestUniqueIdentifier;
            }
            ;
            selRequests_persistent.ParentElement = parent;
            selRequests_persistent.HelpText = helpTextSafeSentence_selRequests;
            selRequests_persistent.Title = helpTextSafeSentence_selRequests;
            // Turns off the extra dropdown script and orientation for this select.
            selRequests_persistent.LoadMSDropdownScript = false;
            selRequests_persistent.DropDownOrientation = MVCViewEnumDropDownOrientation.None;
            // Creates one option per RequestList node, with the request Name as text and
            // UniqueIdentifier as value. An option is Selected only when the model has a selected
            // identifier equal to that node's identifier; with no selection, no option is marked.
            selRequests_persistent.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelValueNode, GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModel>(this.Model.RequestList, new MVCViewOptionValueNodeCreator<GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelValueNode, GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModel>(requestsItem => new MVCViewOption()
            {
                Text = requestsItem.Value.Name,
                Value = requestsItem.Value.UniqueIdentifier,
                Selected = ((this.Model.SelectedRequestUniqueIdentifier.HasValue) && this.Model.SelectedRequestUniqueIdentifier.Value.Equals(requestsItem.Value.UniqueIdentifier.Value)),
            }));
            MVCViewSelect selRequests = selRequests_persistent;
            // On change, calls SelectedRequestChanged by AJAX GET and passes the select's current
            // value as requestUniqueIdentifier, URI-encoded.
            selRequests.OnChange.Add(new MVCViewElementCallActionTrigger()
            {
                AreaName = AREA_NAME,
                ControllerName = "BuyerDossierWorkArea",
                ActionName = "SelectedRequestChanged",
                UseAjax = true,
                BlockForm = true,
                Method = System.Web.Mvc.HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection()
                {
                    new MVCViewArgument()
                    {
                        Name = "requestUniqueIdentifier",
                        Value = new MVCViewFormElementArgumentValue()
                        {
                            Element = delegate() 
                            {
                                // Returns the local selRequests, which is already assigned before
                                // this trigger is built, so the argument reads the dropdown's own
                                // value.
                                return selRequests;
                            }
                            ,
                            AddEncodeUri = true,
                        },
                    },
                },
            });
            // The null check keeps IsEnabled from being read on a missing node, and only an
            // enabled node gets an identifier.
            if (((this.Model.SelectedRequestUniqueIdentifier != null) 
                        && this.Model.SelectedRequestUniqueIdentifier.IsEnabled))
            {
                // Links the model node to the form field by giving its identifier the select's
                // row-specific name.
                MVCViewElementNodeIdentifier selectRequestNodeIdentifier_existingProcedureTags = new MVCViewElementNodeIdentifier(this.Model.SelectedRequestUniqueIdentifier);
                selectRequestNodeIdentifier_existingProcedureTags.Name = string.Format("selRequests_{0}", rowIdxWidgets);
                this.Model.SelectedRequestUniqueIdentifier.NodeId = selectRequestNodeIdentifier_existingProcedureTags;
            }
            // Registers the SelectedRequestChanged action configuration on the select after its
            // trigger has been added.
            GetServiceActionConfiguration(new List<string>() {
                    "BuyerDossierWorkArea.SelectedRequestChanged"}, selRequests);
            return selRequests;
        }
        
        /// <summary>
        /// Builds the second filter cell, whose only child is the Filter button.
        /// </summary>
        public virtual MVCViewTableCell InitializeWidgetRequestRepliesCell1RequestRepliesPaddingFilterTableRow1Cell2Element(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewTableCell tdCell2_persistent = new MVCViewTableCell();
            tdCell2_persistent.Controller = this;
            tdCell2_persistent.Id = string.Format("trWidgetRequestReplies_{0}_tdCell1_sumRequestReplies_divPadding_tblFilterTable_trRow1_tdCell2", rowIdxWidgets);
            tdCell2_persistent.ParentElement = parent;
            MVCViewTableCell tdCell2 = tdCell2_persistent;
            // ChildElements is created before the button is added.
            tdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewButton btnFilterGen = InitializeFilterGenElement(tdCell2, item, rowIdxWidgets);
            tdCell2.ChildElements.Add(btnFilterGen);
            return tdCell2;
        }
        
        /// <summary>
        /// Builds the Filter button for row rowIdxWidgets; it is labelled the same way as the
        /// empty-state span.
        /// </summary>
        public virtual MVCViewButton InitializeFilterGenElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // One wrapper instance serves as HelpText, Title and Text.
            StringValueWrapper helpTextSafeSentence_btnFilterGen = new StringValueWrapper("Filter");
            MVCViewButton btnFilterGen_persistent = new MVCViewButton("BusinessLine.Tendering.BuyerDossierWorkArea.btnFilterGen@");
            btnFilterGen_persistent.Controller = this;
            btnFilterGen_persistent.Id = string.Format("btnFilterGen_{0}", rowIdxWidgets);
            btnFilterGen_persistent.ParentElement = parent;
            btnFilterGen_persistent.HelpText = helpTextSafeSentence_btnFilterGen;
            btnFilterGen_persistent.Title = helpTextSafeSentence_btnFilterGen;
            btnFilterGen_persistent.Text = helpTextSafeSentence_btnFilterGen;
            MVCViewButton btnFilterGen = btnFilterGen_persistent;
            // Same format-value handling as the span: used only for a StringFormatValueWrapper
            // text, with unset values stored as empty strings in the JSON attribute.
            if ((btnFilterGen.Text is StringFormatValueWrapper))
            {
                List<dynamic> sentenceValues = new List<dynamic>();
                StringFormatValueWrapper sentenceFormatValues = btnFilterGen.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> tempSentenceValueWrapper in sentenceFormatValues.Values)
                {
                    sentenceValues.Add(new
                    {
                        ContextId = string.Empty,
                        SentenceValue = ((tempSentenceValueWrapper.HasValue) ? tempSentenceValueWrapper.Value : string.Empty),
                    });
                }
                btnFilterGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // On click, calls FilterReplyAnalysisByRequest by AJAX GET. Unlike the dropdown
            // trigger, it passes no explicit arguments.
            btnFilterGen.OnClick.Add(new MVCViewElementCallActionTrigger()
            {
                AreaName = AREA_NAME,
                ControllerName = "BuyerDossierWorkArea",
                ActionName = "FilterReplyAnalysisByRequest",
                UseAjax = true,
                BlockForm = true,
                Method = System.Web.Mvc.HttpVerbs.Get,
            });
            // Registers the FilterReplyAnalysisByRequest action configuration on the button after
            // its click trigger has been added.
            GetServiceActionConfiguration(new List<string>() {
                    "BuyerDossierWorkArea.FilterReplyAnalysisByRequest"}, btnFilterGen);
            return btnFilterGen;
        }
    }
}
