/*
 * Builds the per-row view elements of a sales contracts grid: links that open a sales contract in
 * the same page or in a new tab, reply reference links, and a read-only date box paired with a
 * dash placeholder. Each method takes the grid column element as parent, the row's value node and
 * the row index. The row index is added to element ids, and to the date box's name, so each row's
 * elements stay distinct. Every element with text repeats one step: when its Text is a
 * StringFormatValueWrapper, the wrapped values are serialized into a data-sentencevalues
 * attribute. The date box and the dash span for the same column have opposite visibility
 * conditions, so each row shows exactly one of them.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Enums;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.Mvc;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Metadata;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Validation;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Generated;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Validation;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
    using AlneDex.BLTemplate.Services.Contracts.Helpers;

    public abstract partial class OpportunityDossierWorkspaceSpecificAreaGridsControllerGenerated : BusinessLineControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkspaceSpecificAreaGridsModel>
    {
        /// <summary>
        /// Initializes the 'SalesContractViewLink' link element.
        /// </summary>
        /// <param name="salesContractReferenceColumn">The 'salesContractReferenceColumn' view element.</param>
        /// <param name="item">The 'item' value node.</param>
        /// <param name="rowIdxSalesContracts">The 'rowIdxSalesContracts'.</param>
        public virtual MVCViewLink InitializeSalesContractViewLinkElement(MVCViewElement salesContractReferenceColumn, global::AlneDex.Mvc.Marketplace.Tendering.Models.SalesContractModelValueNode item, int rowIdxSalesContracts)
        {
            // The row index becomes the id suffix, so row 3 gets "lnkSalesContractViewLink_3". The
            // link text is the contract's own Reference taken from the row's value node, and the
            // OpenInNewWindow delegate always yields false, so this link navigates in the current
            // window.
            MVCViewLink salesContractViewLink = new MVCViewLink() { Controller = this, Id = string.Format("lnkSalesContractViewLink_{0}", rowIdxSalesContracts), CssClass = "FenlalioBlueButton FontSize12", ParentElement = salesContractReferenceColumn, Text = item.Value.Reference, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false) };
            // The attribute is only written when Text is a StringFormatValueWrapper; for any other
            // wrapper type the element is left without data-sentencevalues.
            if (salesContractViewLink.Text is StringFormatValueWrapper)
            {
                // One entry is collected per wrapped value, in the order the wrapper enumerates
                // them; a value whose wrapper has no value is sent as an empty string, and
                // VocabularyForTranslation is always empty.
                var sentenceValues = new List<object>();
                StringFormatValueWrapper sentenceWithValueWrappers = salesContractViewLink.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> valueWrapper in sentenceWithValueWrappers.Values)
                {
                    sentenceValues.Add(new
                                       {
                                            VocabularyForTranslation = string.Empty,
                                            Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                                       });
                }

                // The list is serialized for use inside an HTML attribute and stored under the
                // data-sentencevalues key, replacing anything already stored under that key.
                salesContractViewLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // Clicking issues an Ajax GET to RedirectToSalesContract on this area and controller,
            // blocking the form while the call runs, and passes the contract's UniqueIdentifier as
            // docUniqueIdentifier.
            salesContractViewLink.OnClick.Add(
                new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = ControllerName,
                    ActionName = "RedirectToSalesContract",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                                                              {
                                                                  new MVCViewArgument()
                                                                  {
                                                                      // The argument name must match the parameter name
                                                                      // the RedirectToSalesContract action expects,
                                                                      // otherwise the identifier will not bind.
                                                                      Name = "docUniqueIdentifier",
                                                                      Value = item.Value.UniqueIdentifier
                                                                  }
                                                              })
                });

            #region Events

            // Called after the trigger is attached, with the service action key that matches the
            // trigger's action name, passing this link as the element to configure.
            GetServiceActionConfiguration(new string[] { "OpportunityDossierWorkspaceSpecificAreaGrids.RedirectToSalesContract" }, salesContractViewLink);

            #endregion

            return salesContractViewLink;
        }
        
        /// <summary>
        /// Initializes the 'SalesContractViewLinkNewTab' link element.
        /// </summary>
        /// <param name="salesContractReferenceColumn">The 'salesContractReferenceColumn' view element.</param>
        /// <param name="item">The 'item' value node.</param>
        /// <param name="rowIdxSalesContracts">The 'rowIdxSalesContracts'.</param>
        public virtual MVCViewLink InitializeSalesContractViewLinkNewTabElement(MVCViewElement salesContractReferenceColumn, global::AlneDex.Mvc.Marketplace.Tendering.Models.SalesContractModelValueNode item, int rowIdxSalesContracts)
        {
            // One wrapper instance is shared by HelpText, Title and Text, so all three show the
            // same "Open in New Tab" text; Alt gets its own wrapper with the same string.
            var localizedText = new StringValueWrapper("Open in New Tab");
            // Unlike the first link, this one has OpenInNewWindow set to true and an icon style
            // instead of the contract reference as its visible content.
            MVCViewLink salesContractViewLinkNewTab = new MVCViewLink("BusinessLine.Tendering.OpportunityDossierWorkspaceSpecificAreaGrids.lnkSalesContractViewLinkNewTab@") { Controller = this, Id = string.Format("lnkSalesContractViewLinkNewTab_{0}", rowIdxSalesContracts), CssClass = "FenlalioImageOpenNewTabGrey", Alt = new StringValueWrapper("Open in New Tab"), ParentElement = salesContractReferenceColumn, HelpText = localizedText, Title = localizedText, Text = localizedText, OpenInNewWindow = new DelegateValueWrapper<bool>(() => true) };
            if (salesContractViewLinkNewTab.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                StringFormatValueWrapper sentenceWithValueWrappers = salesContractViewLinkNewTab.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> valueWrapper in sentenceWithValueWrappers.Values)
                {
                    sentenceValues.Add(new
                                       {
                                            VocabularyForTranslation = string.Empty,
                                            Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                                       });
                }

                salesContractViewLinkNewTab.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // The new-tab URL carries two query arguments: the current model's ModelKey as mkey
            // and the contract's UniqueIdentifier as docUniqueIdentifier.
            MVCViewArgumentCollection arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "mkey", Value = this.Model.ModelKey }
            , new MVCViewArgument() { Name = "docUniqueIdentifier", Value = item.Value.UniqueIdentifier }
            }
                                       );
            // Navigation for this link goes through a prebuilt Href to
            // RedirectToSalesContractInNewWindow rather than an OnClick trigger, so the browser
            // opens the URL in a new window directly.
            salesContractViewLinkNewTab.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, this.AreaName, this.ControllerName, "RedirectToSalesContractInNewWindow", arguments, false));

            #region Events

            // The service action key matches the action used in the Href, pairing this link with
            // its own service action configuration.
            GetServiceActionConfiguration(new string[] { "OpportunityDossierWorkspaceSpecificAreaGrids.RedirectToSalesContractInNewWindow" }, salesContractViewLinkNewTab);

            #endregion

            return salesContractViewLinkNewTab;
        }
        
        /// <summary>
        /// Initializes the 'SalesContractReplyReferenceLink' link element.
        /// </summary>
        /// <param name="salesContractReplyReferenceColumn">The 'salesContractReplyReferenceColumn' view element.</param>
        /// <param name="item">The 'item' value node.</param>
        /// <param name="rowIdxSalesContracts">The 'rowIdxSalesContracts'.</param>
        public virtual MVCViewLink InitializeSalesContractReplyReferenceLinkElement(MVCViewElement salesContractReplyReferenceColumn, global::AlneDex.Mvc.Marketplace.Tendering.Models.SalesContractModelValueNode item, int rowIdxSalesContracts)
        {
            // The text is the fixed string "ReplyReference", not data from the row, and is shared
            // by HelpText, Title and Text.
            var localizedText = new StringValueWrapper("ReplyReference");
            // This link gets no click trigger, no Href and no service action configuration, so the
            // element returned carries only its display settings and id.
            MVCViewLink salesContractReplyReferenceLink = new MVCViewLink("BusinessLine.Tendering.OpportunityDossierWorkspaceSpecificAreaGrids.lnkSalesContractReplyReferenceLink@") { Controller = this, Id = string.Format("lnkSalesContractReplyReferenceLink_{0}", rowIdxSalesContracts), CssClass = "FenlalioBlueButton FontSize12", ParentElement = salesContractReplyReferenceColumn, HelpText = localizedText, Title = localizedText, Text = localizedText, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false) };
            if (salesContractReplyReferenceLink.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                StringFormatValueWrapper sentenceWithValueWrappers = salesContractReplyReferenceLink.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> valueWrapper in sentenceWithValueWrappers.Values)
                {
                    sentenceValues.Add(new
                                       {
                                            VocabularyForTranslation = string.Empty,
                                            Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                                       });
                }

                salesContractReplyReferenceLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            return salesContractReplyReferenceLink;
        }
        
        /// <summary>
        /// Initializes the 'SalesContractReplyReferenceLinkNewTab' link element.
        /// </summary>
        /// <param name="salesContractReplyReferenceColumn">The 'salesContractReplyReferenceColumn' view element.</param>
        /// <param name="item">The 'item' value node.</param>
        /// <param name="rowIdxSalesContracts">The 'rowIdxSalesContracts'.</param>
        public virtual MVCViewLink InitializeSalesContractReplyReferenceLinkNewTabElement(MVCViewElement salesContractReplyReferenceColumn, global::AlneDex.Mvc.Marketplace.Tendering.Models.SalesContractModelValueNode item, int rowIdxSalesContracts)
        {
            // Same display setup as the sales contract new-tab link, but with no Href and no
            // service action configuration attached.
            var localizedText = new StringValueWrapper("Open in New Tab");
            MVCViewLink salesContractReplyReferenceLinkNewTab = new MVCViewLink("BusinessLine.Tendering.OpportunityDossierWorkspaceSpecificAreaGrids.lnkSalesContractReplyReferenceLinkNewTab@") { Controller = this, Id = string.Format("lnkSalesContractReplyReferenceLinkNewTab_{0}", rowIdxSalesContracts), CssClass = "FenlalioImageOpenNewTabGrey", Alt = new StringValueWrapper("Open in New Tab"), ParentElement = salesContractReplyReferenceColumn, HelpText = localizedText, Title = localizedText, Text = localizedText, OpenInNewWindow = new DelegateValueWrapper<bool>(() => true) };
            if (salesContractReplyReferenceLinkNewTab.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                StringFormatValueWrapper sentenceWithValueWrappers = salesContractReplyReferenceLinkNewTab.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> valueWrapper in sentenceWithValueWrappers.Values)
                {
                    sentenceValues.Add(new
                                       {
                                            VocabularyForTranslation = string.Empty,
                                            Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                                       });
                }

                salesContractReplyReferenceLinkNewTab.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            return salesContractReplyReferenceLinkNewTab;
        }
        
        /// <summary>
        /// Initializes the 'SalesContractSendToBuyerDate' date picker box element.
        /// </summary>
        /// <param name="salesContractSendToBuyerDateColumn">The 'salesContractSendToBuyerDateColumn' view element.</param>
        /// <param name="item">The 'item' value node.</param>
        /// <param name="rowIdxSalesContracts">The 'rowIdxSalesContracts'.</param>
        public virtual MVCViewDateTimeBox InitializeSalesContractSendToBuyerDateElement(MVCViewElement salesContractSendToBuyerDateColumn, global::AlneDex.Mvc.Marketplace.Tendering.Models.SalesContractModelValueNode item, int rowIdxSalesContracts)
        {
            // An empty text wrapper is shared by HelpText and Title, so the date box shows no
            // tooltip or help text.
            var localizedText = new StringValueWrapper("");
            // Id and Name share the same row suffix. The ValueNode lambda reads the row's
            // SendToBuyerDate when it is called rather than at build time. IsVisible is true only
            // when the date has a value. IsEnabled is false, so the box is display-only, and
            // DateOnly drops the time part.
            MVCViewDateTimeBox salesContractSendToBuyerDate = new MVCViewDateTimeBox("BusinessLine.Tendering.OpportunityDossierWorkspaceSpecificAreaGrids.dtmbSalesContractSendToBuyerDate@") { Controller = this, Id = string.Format("dtmbSalesContractSendToBuyerDate_{0}", rowIdxSalesContracts), Name = string.Format("dtmbSalesContractSendToBuyerDate_{0}", rowIdxSalesContracts), ValueNode = () => item.Value.SendToBuyerDate, IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.SendToBuyerDate.HasValue), IsEnabled = false, ParentElement = salesContractSendToBuyerDateColumn, HelpText = localizedText, Title = localizedText, Value = item.Value.SendToBuyerDate, Pattern = MVCViewDateBox.DatePattern.DateOnly };

            // ValidateWorkingHours is evaluated once, here, with the element and the
            // "item_SendToBuyerDate" key; the result is wrapped as a fixed boolean, so later
            // changes to the node do not re-run it.
            salesContractSendToBuyerDate.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(salesContractSendToBuyerDate, "item_SendToBuyerDate"));

            // The node's identifier is replaced only when the row has a value, the SendToBuyerDate
            // node exists and that node is enabled; otherwise the node keeps its existing NodeId.
            if (item.HasValue && item.Value.SendToBuyerDate != null && item.Value.SendToBuyerDate.IsEnabled)
            {
                // The new identifier starts from the date node itself, and only its Name is
                // overwritten next.
                MVCViewElementNodeIdentifier newIdentifier = new MVCViewElementNodeIdentifier(item.Value.SendToBuyerDate);
                // The name follows the date box's own name with "_txt" added before the row
                // suffix, so row 0 gets "dtmbSalesContractSendToBuyerDate_txt_0".
                newIdentifier.Name = string.Format("dtmbSalesContractSendToBuyerDate_txt_{0}", rowIdxSalesContracts);
                // The change is written onto the model node, not onto the returned element, so it
                // affects whatever later reads this node's NodeId.
                item.Value.SendToBuyerDate.NodeId = newIdentifier;
            }
            
            return salesContractSendToBuyerDate;
        }
        
        /// <summary>
        /// Initializes the 'SalesContractSendToBuyerDateNullable' text element.
        /// </summary>
        /// <param name="salesContractSendToBuyerDateColumn">The 'salesContractSendToBuyerDateColumn' view element.</param>
        /// <param name="item">The 'item' value node.</param>
        /// <param name="rowIdxSalesContracts">The 'rowIdxSalesContracts'.</param>
        public virtual MVCViewSpan InitializeSalesContractSendToBuyerDateNullableElement(MVCViewElement salesContractSendToBuyerDateColumn, global::AlneDex.Mvc.Marketplace.Tendering.Models.SalesContractModelValueNode item, int rowIdxSalesContracts)
        {
            // The span shows a "-" placeholder, and its visibility is the negation of the date
            // box's condition: a row with no SendToBuyerDate value shows this dash, and a row with
            // one shows the date box.
            MVCViewSpan salesContractSendToBuyerDateNullable = new MVCViewSpan() { Controller = this, Id = string.Format("spnSalesContractSendToBuyerDateNullable_{0}", rowIdxSalesContracts), IsVisible = new DelegateValueWrapper<bool?>(() => !item.Value.SendToBuyerDate.HasValue), ParentElement = salesContractSendToBuyerDateColumn, Text = new StringValueWrapper("-") };
            // Text here is a plain StringValueWrapper, so this block only writes the attribute if
            // that type is treated as a StringFormatValueWrapper.
            if (salesContractSendToBuyerDateNullable.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                StringFormatValueWrapper sentenceWithValueWrappers = salesContractSendToBuyerDateNullable.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> valueWrapper in sentenceWithValueWrappers.Values)
                {
                    sentenceValues.Add(new
                                       {
                                            VocabularyForTranslation = string.Empty,
                                            Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                                       });
                }

                salesContractSendToBuyerDateNullable.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            
            return salesContractSendToBuyerDateNullable;
        }
    }
}
