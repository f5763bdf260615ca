/*
 * Builds the view-element tree for one row of the received-offers area on the procedure inbox edit
 * page. That tree is a bold table cell holding a title span and a counter span, spans for the
 * warning and the no-replies message, and a repeater over the row's inbox envelopes. Every builder
 * takes the parent element, the opening-phase node and the row index, and puts that index into
 * each element Id so that repeated rows stay distinct. Visibility is given as delegates that read
 * the model's ShowReceivedOffers flag and the envelope count when they are evaluated, not when the
 * tree is built.
 */
#pragma warning disable CS0436 // Duplicate type name within an assembly
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using Fenlalio.CommonLibrary.EntitiesBase.References;
    using Fenlalio.CommonLibrary.EntitiesBase.Interfaces;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Contexts;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Invokers;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.CommonBusiness.Services.Contracts;
    using AlneDex.Mvc.Community;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;
    using Models;
    using AlneDex.ProcurementProcedureProfile.Engine;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.Services.Contracts;
    using AlneDex.Mvc.Marketplace.Tendering.Filters;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Archive.Client;
    using AlneDex.Archive.Azure.Storage;
    using AlneDex.CommonBusiness.Mvc.Models;
    using AlneDex.CommonBusiness.MetaModels.Entities;
    using AlneDex.Mvc.Community.Models;
    using AlneDex.ReferenceData.Mvc.Client.Filters;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Utilities;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using AlneDex.ProcurementProcedureProfile.Engine.MasterData;
    using AlneDex.ProcurementProcedureProfile.Engine.TabbedPages;
    using AlneDex.ReferenceData.Mvc.Client;
    public abstract partial class ProcedureInboxEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureInboxEditModel> {
        /// <summary>
        /// The cell Id embeds the row index, so row 3 gives
        /// "tblReceivedOffersTable_3_trRow1_tdCell1Title". The cell holds exactly two children, the
        /// title span first and the counter span second.
        /// </summary>
        public virtual MVCViewTableCell InitializeReceivedOffersTableRow1Cell1TitleElement(MVCViewElement parent, OpeningPhaseModelValueNode item, int rowIdxAllEnvelopesLeftArea) {
            MVCViewTableCell wrapper_1 = new MVCViewTableCell(null) {
                Controller=this,
                Id=string.Format("tblReceivedOffersTable_{0}_trRow1_tdCell1Title", rowIdxAllEnvelopesLeftArea),
                CssClass=@"Bold12",
                ParentElement=parent
            };
            // The collection is assigned before the Add calls below so they have a target. Each
            // child also receives wrapper_1 as its parent, so the link runs both ways.
            wrapper_1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewSpan temp_1_1 = this.InitializeReceivedOffersTitleElement(wrapper_1, item, rowIdxAllEnvelopesLeftArea);
            wrapper_1.ChildElements.Add(temp_1_1);
            MVCViewSpan temp_1_2 = this.InitializeReceivedOffersCounterElement(wrapper_1, item, rowIdxAllEnvelopesLeftArea);
            wrapper_1.ChildElements.Add(temp_1_2);
            return wrapper_1;
        }
        public virtual MVCViewSpan InitializeReceivedOffersTitleElement(MVCViewElement parent, OpeningPhaseModelValueNode item, int rowIdxAllEnvelopesLeftArea) {
            // One wrapper instance serves as help text, tooltip title and visible text, so all
            // three show the same string.
            StringValueWrapper __helpText = new StringValueWrapper(@"RECEIVED OFFERS");
            MVCViewSpan wrapper = new MVCViewSpan(@"BusinessLine.Tendering.ProcedureInboxEdit.spnReceivedOffersTitle@") {
                Controller=this,
                Id=string.Format("spnReceivedOffersTitle_{0}", rowIdxAllEnvelopesLeftArea),
                ParentElement=parent,
                HelpText=__helpText,
                Title=__helpText,
                Text=__helpText
            };
            if (wrapper.Text is StringFormatValueWrapper) {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper stringFormat = wrapper.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> sentenceSubPart in stringFormat.Values) {
                    sentenceValues.Add(new {
                        key = string.Empty,
                        value = sentenceSubPart.HasValue ? sentenceSubPart.Value : string.Empty
                    });
                }
                wrapper.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return wrapper;
        }
        public virtual MVCViewSpan InitializeReceivedOffersCounterElement(MVCViewElement parent, OpeningPhaseModelValueNode item, int rowIdxAllEnvelopesLeftArea) {
            // The counter is visible only while ShowReceivedOffers holds true; a false or null
            // flag fails the object.Equals test and hides it. The delegate is re-run on each read,
            // so a later change to the flag is picked up.
            MVCViewSpan wrapper_1 = new MVCViewSpan(null) {
                Controller=this,
                Id=string.Format("spnReceivedOffersCounter_{0}", rowIdxAllEnvelopesLeftArea),
                IsVisible=(new DelegateValueWrapper<bool?>(() => object.Equals(this.Model.ShowReceivedOffers.Value.Value, true))),
                ParentElement=parent
            };
            // The text is the format " ({0})" filled with the row's NumberOfEnvelopes node. For 5
            // envelopes this span renders " (5)" right after the title span in the same cell.
            wrapper_1.Text = new StringFormatValueWrapper() {
                FormatString=(new StringValueWrapper(@" ({0})")),
                Values=new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                    item.Value.NumberOfEnvelopes})
            };
            // Text was set to a StringFormatValueWrapper just above, so this branch always runs
            // here. It emits one entry per format argument, with an empty key and the envelope
            // count as a string, or an empty string when the count has no value. The list is
            // serialized into the data-sentencevalues attribute.
            if (wrapper_1.Text is StringFormatValueWrapper) {
                List<object> sentenceValues = new List<object>() {
                    new {
                        key = string.Empty,
                        value = (item.Value.NumberOfEnvelopes.HasValue ? item.Value.NumberOfEnvelopes.Value.ToString() : string.Empty)
                    }
                };
                wrapper_1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return wrapper_1;
        }
        public virtual MVCViewSpan InitializeReceivedOffersWarningElement(MVCViewElement parent, OpeningPhaseModelValueNode item, int rowIdxAllEnvelopesLeftArea) {
            // This text is shown before opening has started, in place of the received replies.
            StringValueWrapper __helpText = new StringValueWrapper(@"Received replies will only be available after start opening.");
            MVCViewSpan wrapper = new MVCViewSpan(@"BusinessLine.Tendering.ProcedureInboxEdit.spnReceivedOffersWarning@") {
                Controller=this,
                Id=string.Format("spnReceivedOffersWarning_{0}", rowIdxAllEnvelopesLeftArea),
                CssClass=@"GrayFont BoldGray",
                IsVisible=(new DelegateValueWrapper<bool?>(() => object.Equals(this.Model.ShowReceivedOffers.Value.Value, false))),
                ParentElement=parent,
                HelpText=__helpText,
                Title=__helpText,
                Text=__helpText
            };
            if (wrapper.Text is StringFormatValueWrapper) {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper stringFormat = wrapper.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> sentenceSubPart in stringFormat.Values) {
                    sentenceValues.Add(new {
                        key = string.Empty,
                        value = sentenceSubPart.HasValue ? sentenceSubPart.Value : string.Empty
                    });
                }
                wrapper.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return wrapper;
        }
        public virtual MVCViewSpan InitializeReceivedOffersNoEnvelopesElement(MVCViewElement parent, OpeningPhaseModelValueNode item, int rowIdxAllEnvelopesLeftArea) {
            StringValueWrapper __helpText = new StringValueWrapper(@"No received replies yet.");
            MVCViewSpan wrapper = new MVCViewSpan(@"BusinessLine.Tendering.ProcedureInboxEdit.spnReceivedOffersNoEnvelopes@") {
                Controller=this,
                Id=string.Format("spnReceivedOffersNoEnvelopes_{0}", rowIdxAllEnvelopesLeftArea),
                CssClass=@"GrayFont BoldGray",
                IsVisible=(new DelegateValueWrapper<bool?>(() => (item.Value.NumberOfEnvelopes.HasValue && object.Equals(item.Value.NumberOfEnvelopes.Value.Value, 0)) && object.Equals(this.Model.ShowReceivedOffers.Value.Value, true))),
                ParentElement=parent,
                HelpText=__helpText,
                Title=__helpText,
                Text=__helpText
            };
            if (wrapper.Text is StringFormatValueWrapper) {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper stringFormat = wrapper.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> sentenceSubPart in stringFormat.Values) {
                    sentenceValues.Add(new {
                        key = string.Empty,
                        value = sentenceSubPart.HasValue ? sentenceSubPart.Value : string.Empty
                    });
                }
                wrapper.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return wrapper;
        }
        public virtual MVCViewRepeater InitializeEnvelopesLeftAreaElement(MVCViewElement parent, OpeningPhaseModelValueNode item, int rowIdxAllEnvelopesLeftArea) {
            // ValueNode is a lambda, so the repeater reads item.Value.InboxEnvelopes when it asks
            // for its source rather than keeping the node seen at construction.
            MVCViewRepeater rptEnvelopesLeftArea = new MVCViewRepeater(null) {
                Controller=this,
                Id=string.Format("rptEnvelopesLeftArea_{0}", rowIdxAllEnvelopesLeftArea),
                ValueNode=(() => item.Value.InboxEnvelopes),
                ParentElement=parent
            };
            // The creator is called once per envelope with its index and node. It wraps each
            // envelope in a repeater element that holds a single item, and that item holds the
            // envelope table. Both the envelope index and the outer row index are passed to the
            // table builder.
            MVCViewRepeaterElementCreator<InboxEnvelopeModelValueNode> envelopesCreator =  (int rowIdxEnvelopes, InboxEnvelopeModelValueNode envelopesItem) => {
                // The repeater and envelope index go into the element's constructor. The item
                // below gets the element both as constructor argument and as ParentElement, so the
                // chain runs repeater, element, item, table.
                MVCViewRepeaterElement repeaterElementLevel2 = new MVCViewRepeaterElement(rptEnvelopesLeftArea, rowIdxEnvelopes, null) {
                    Controller=this
                };
                MVCViewRepeaterElementItem repeaterElementLevel2Item = new MVCViewRepeaterElementItem(repeaterElementLevel2, null) {
                    ParentElement=repeaterElementLevel2
                };
                // The item must be in the element's Items before the table is built, because the
                // table is created with the item as its parent.
                repeaterElementLevel2.Items.Add(repeaterElementLevel2Item);
                MVCViewTable temp_1_1 = this.InitializeEnvelopesLeftAreaInboxEnvelopesItemEnvelopesElement(repeaterElementLevel2Item, envelopesItem, rowIdxEnvelopes, item, rowIdxAllEnvelopesLeftArea);
                repeaterElementLevel2Item.Elements.Add(temp_1_1);
                return repeaterElementLevel2;
            };
            // The creator is bound to the same InboxEnvelopes node that ValueNode returns. The
            // repeater therefore gets its elements by running envelopesCreator against that node.
            rptEnvelopesLeftArea.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<InboxEnvelopeModelValueNode, InboxEnvelopeModel>(item.Value.InboxEnvelopes, envelopesCreator);
            // NodeId is set only when the row item has a value and its envelope node exists and is
            // enabled; otherwise any existing NodeId is left as it is.
            if (item.HasValue && !object.ReferenceEquals(item.Value.InboxEnvelopes, null) && item.Value.InboxEnvelopes.IsEnabled) {
                MVCViewElementNodeIdentifier viewIdentifier = new MVCViewElementNodeIdentifier(item.Value.InboxEnvelopes);
                // The identifier name matches the repeater's own Id, for example
                // "rptEnvelopesLeftArea_3", which ties the model node to the repeater for this
                // row.
                viewIdentifier.Name = string.Format("rptEnvelopesLeftArea_{0}", rowIdxAllEnvelopesLeftArea);
                item.Value.InboxEnvelopes.NodeId = viewIdentifier;
            }
            return rptEnvelopesLeftArea;
        }
    }
}
#pragma warning restore CS0436 // Duplicate type name within an assembly
