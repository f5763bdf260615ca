/*
 * Builds, for one row of the widgets list, the view-element subtree of the errors-and-omissions
 * panel: a padding div holding a "No messages" span and a table whose repeater yields one table
 * row per message in the model's ErrorsAndOmissions node. Control flows top-down from
 * InitializeWidgetErrorsAndOmissionsCell1ErrorsAndOmissionsPaddingElement, where each method
 * creates one element, sets its ParentElement to the element passed in and calls the methods for
 * its children. Element ids are composed from rowIdxWidgets and, inside the repeater, the message
 * row index, so they differ per widget row and per message. Visibility is given as delegates that
 * read base.Model when evaluated, not when the tree is built.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI.WebControls;
using AlneDex.Archive.Client;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.ProcurementProcedureDocuments;
using AlneDex.ProcurementProcedureProfile.Engine;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.MetaModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Messages;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controlador BuyerDossierWorkAreaControllerGenerated
    /// </summary>
    public abstract partial class BuyerDossierWorkAreaControllerGenerated: BuyerDossierDocumentControllerBase<BuyerDossierWorkAreaModel>
    {
        /// <summary>
        /// Initializes the view element "errorsAndOmissionsPadding" of the type MVCViewDiv
        /// </summary>
        /// <param name="parent">The parent view element</param>
        /// <param name="item">The value node context item</param>
        /// <param name="rowIdxWidgets">The value node context row index</param>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv InitializeWidgetErrorsAndOmissionsCell1ErrorsAndOmissionsPaddingElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // The div is built with a null key and only an id, CSS class and parent; for example
            // rowIdxWidgets 3 gives the id
            // "trWidgetErrorsAndOmissions_3_tdCell1_sumErrorsAndOmissions_divPadding", which the
            // table and repeater ids below extend.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv result =
                       new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
                       {
                           Controller = this,
                           Id = string.Format("trWidgetErrorsAndOmissions_{0}_tdCell1_sumErrorsAndOmissions_divPadding", rowIdxWidgets),
                           CssClass = "PaddingTable",
                           ParentElement = parent
                       };
            // The child collection has to exist before the Add calls below; the span is added
            // first and the table second, and both are always added, leaving the choice of what
            // shows to the span's IsVisible delegate.
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The same parent div, context item and widget row index are passed on to each child
            // initializer so their ids carry the same row number.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan noMessages2GenElement = this.InitializeNoMessages2GenElement(result, item, rowIdxWidgets);
            result.ChildElements.Add(noMessages2GenElement);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable errorsAndOmissionsListElement = this.InitializeWidgetErrorsAndOmissionsCell1ErrorsAndOmissionsPaddingErrorsAndOmissionsListElement(result, item, rowIdxWidgets);
            result.ChildElements.Add(errorsAndOmissionsListElement);
            return result;
        }
        /// <summary>
        /// Initializes the view element "noMessages2Gen" of the type MVCViewSpan
        /// </summary>
        /// <param name="parent">The parent view element</param>
        /// <param name="item">The value node context item</param>
        /// <param name="rowIdxWidgets">The value node context row index</param>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeNoMessages2GenElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // One wrapper instance is shared by HelpText, Title and Text, so all three carry the
            // same "No messages" string.
            StringValueWrapper staticValueWrapper = new StringValueWrapper("No messages");
            // Unlike the div and table, the span is constructed with a key string instead of null.
            // IsVisible is true when ErrorsAndOmissions has no value or its ChildNodesCount equals
            // 0, so the span appears exactly when the repeater has nothing to list; the lambda
            // reads base.Model at evaluation time, so later model changes are reflected.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result =
                       new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.BuyerDossierWorkArea.spnNoMessages2Gen@")
                       {
                           Controller = this,
                           Id = string.Format("spnNoMessages2Gen_{0}", rowIdxWidgets),
                           IsVisible = new DelegateValueWrapper<bool?>(() => !base.Model.ErrorsAndOmissions.HasValue || object.Equals(base.Model.ErrorsAndOmissions.Value.ChildNodesCount, 0)),
                           ParentElement = parent,
                           HelpText = staticValueWrapper,
                           Title = staticValueWrapper,
                           Text = staticValueWrapper
                       };
            // The branch runs only when Text is a StringFormatValueWrapper; it then writes each
            // format value into the data-sentencevalues attribute, so with the StringValueWrapper
            // assigned above its outcome depends on how those two wrapper types relate.
            if (result.Text is StringFormatValueWrapper)
            {
                // Each entry is an anonymous object with an empty Content and the wrapped string
                // as Value, one entry per format value in the wrapper's order.
                List<object> sentenceValueContents = new List<object>();
                StringFormatValueWrapper sentenceValueWrapper = result.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> sentenceValue in sentenceValueWrapper.Values)
                {
                    // A value without HasValue becomes an empty string, so a wrapper with values
                    // "A" and one unset value yields two entries with Value "A" and Value "".
                    sentenceValueContents.Add(new
                    {
                        Content = string.Empty,
                        Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                    });
                }
                // JsonHelper.SerializeToHtmlAttribute turns the list into a string stored in the
                // element's attribute collection under data-sentencevalues, replacing any earlier
                // value under that key.
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValueContents);
            }
            return result;
        }
        /// <summary>
        /// Initializes the view element "errorsAndOmissionsList" of the type MVCViewTable
        /// </summary>
        /// <param name="parent">The parent view element</param>
        /// <param name="item">The value node context item</param>
        /// <param name="rowIdxWidgets">The value node context row index</param>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable InitializeWidgetErrorsAndOmissionsCell1ErrorsAndOmissionsPaddingErrorsAndOmissionsListElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // The table's id appends "_tblErrorsAndOmissionsList" to the padding div's id and it
            // reuses the "PaddingTable" class; like the div it has no visibility delegate of its
            // own.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable result =
                       new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
                       {
                           Controller = this,
                           Id = string.Format("trWidgetErrorsAndOmissions_{0}_tdCell1_sumErrorsAndOmissions_divPadding_tblErrorsAndOmissionsList", rowIdxWidgets),
                           CssClass = "PaddingTable",
                           ParentElement = parent
                       };
            // The table gets exactly one child, the repeater, which produces the message rows.
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater errorsAndOmissionsElement = this.InitializeWidgetErrorsAndOmissionsCell1ErrorsAndOmissionsPaddingErrorsAndOmissionsListErrorsAndOmissionsElement(result, item, rowIdxWidgets);
            result.ChildElements.Add(errorsAndOmissionsElement);
            return result;
        }
        /// <summary>
        /// Initializes the view element "errorsAndOmissions" of the type MVCViewRepeater
        /// </summary>
        /// <param name="parent">The parent view element</param>
        /// <param name="item">The value node context item</param>
        /// <param name="rowIdxWidgets">The value node context row index</param>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater InitializeWidgetErrorsAndOmissionsCell1ErrorsAndOmissionsPaddingErrorsAndOmissionsListErrorsAndOmissionsElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // ValueNode is a lambda, so the repeater reads base.Model.ErrorsAndOmissions each time
            // it asks for its node instead of holding the node present at build time.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater result =
                       new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater(null)
                       {
                           Controller = this,
                           Id = string.Format("trWidgetErrorsAndOmissions_{0}_tdCell1_sumErrorsAndOmissions_divPadding_tblErrorsAndOmissionsList_rptErrorsAndOmissions", rowIdxWidgets),
                           ValueNode = () => base.Model.ErrorsAndOmissions,
                           ParentElement = parent
                       };
            // The creator delegate is called with a message row index and that message's value
            // node; it builds a repeater element, one item inside it and the message row inside
            // that item, and returns the repeater element, while item and rowIdxWidgets come from
            // the enclosing call through the closure.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementCreator<GetMessagesByMessageBoxAddressQueryResultSetModelValueNode> repeaterElementCreator =
                       new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementCreator<GetMessagesByMessageBoxAddressQueryResultSetModelValueNode>(delegate(int rowIdxErrorsAndOmissions, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode errorsAndOmissionsItem)
                       {
                           // The repeater element takes the repeater itself and the message row
                           // index as constructor arguments, tying each generated element to its
                           // position in the list.
                           Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement result0 =
                                       new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement(result, rowIdxErrorsAndOmissions, null)
                                       {
                                           Controller = this
                                       };
                           Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement repeaterItemWidgetErrorsAndOmissionsCell1ErrorsAndOmissionsPaddingErrorsAndOmissionsListErrorsAndOmissionsElement = result0;
                           // The item's ParentElement points back to the repeater element, so the
                           // chain runs repeater, repeater element, item, table row.
                           Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem result1 =
                                       new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem(repeaterItemWidgetErrorsAndOmissionsCell1ErrorsAndOmissionsPaddingErrorsAndOmissionsListErrorsAndOmissionsElement, null)
                                       {
                                           ParentElement = repeaterItemWidgetErrorsAndOmissionsCell1ErrorsAndOmissionsPaddingErrorsAndOmissionsListErrorsAndOmissionsElement
                                       };
                           Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem item0 = result1;
                           // The item is placed in the element's Items before its row is built,
                           // and the row is created with item0 as its parent.
                           repeaterItemWidgetErrorsAndOmissionsCell1ErrorsAndOmissionsPaddingErrorsAndOmissionsListErrorsAndOmissionsElement.Items.Add(item0);
                           // Both index levels are handed on, so the row and its cells can compose
                           // ids from the widget row and the message row.
                           Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow messageErrorsAndOmissionsElementsMessageRowElement = this.InitializeMessageErrorsAndOmissionsElementsMessageRowElement(item0, errorsAndOmissionsItem, rowIdxErrorsAndOmissions, item, rowIdxWidgets);
                           item0.Elements.Add(messageErrorsAndOmissionsElementsMessageRowElement);
                           return repeaterItemWidgetErrorsAndOmissionsCell1ErrorsAndOmissionsPaddingErrorsAndOmissionsListErrorsAndOmissionsElement;
                       });
            // In contrast to ValueNode, base.Model.ErrorsAndOmissions is read here once, when the
            // tree is built, and that node object is what the elements creator receives together
            // with the per-row delegate.
            result.ElementCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterValueNodeElementsCreator<GetMessagesByMessageBoxAddressQueryResultSetModelValueNode, GetMessagesByMessageBoxAddressQueryResultSetModel>(base.Model.ErrorsAndOmissions, repeaterElementCreator);
            // The null test comes before IsEnabled so a missing node is skipped without touching
            // its members; when the node is null or disabled no NodeId is assigned.
            if (!object.ReferenceEquals(base.Model.ErrorsAndOmissions, null) && base.Model.ErrorsAndOmissions.IsEnabled)
            {
                // The identifier is built from the model node, then named with the same string as
                // the repeater's Id, so node and repeater share one name, for example
                // "..._divPadding_tblErrorsAndOmissionsList_rptErrorsAndOmissions" with 0 in place
                // of the row index when rowIdxWidgets is 0.
                MVCViewElementNodeIdentifier repeaterNodeId = new MVCViewElementNodeIdentifier(base.Model.ErrorsAndOmissions);
                repeaterNodeId.Name = string.Format("trWidgetErrorsAndOmissions_{0}_tdCell1_sumErrorsAndOmissions_divPadding_tblErrorsAndOmissionsList_rptErrorsAndOmissions", rowIdxWidgets);
                // This writes to the shared model node rather than to the view element; because
                // the node does not depend on rowIdxWidgets, calling this method for several
                // widget rows replaces the NodeId set by the earlier call each time.
                base.Model.ErrorsAndOmissions.NodeId = repeaterNodeId;
            }
            return result;
        }
        /// <summary>
        /// Initializes the view element "messageErrorsAndOmissionsElementsMessageRow" of the type MVCViewTableRow
        /// </summary>
        /// <param name="parent">The parent view element</param>
        /// <param name="errorsAndOmissionsItem">The value node context item</param>
        /// <param name="rowIdxErrorsAndOmissions">The value node context row index</param>
        /// <param name="item">The value node context item</param>
        /// <param name="rowIdxWidgets">The value node context row index</param>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeMessageErrorsAndOmissionsElementsMessageRowElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode errorsAndOmissionsItem, int rowIdxErrorsAndOmissions, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // The row id carries both indices, widget row first: rowIdxWidgets 2 and
            // rowIdxErrorsAndOmissions 5 give
            // "rpteMessageErrorsAndOmissionsElements_2_trMessageRow_5", which the icon cell and
            // image ids below extend.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow result =
                       new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                       {
                           Controller = this,
                           Id = string.Format("rpteMessageErrorsAndOmissionsElements_{0}_trMessageRow_{1}", rowIdxWidgets, rowIdxErrorsAndOmissions),
                           ParentElement = parent
                       };
            // The cell collection is created before the two cells are added in order, the icon
            // cell first and the detail cell second.
            result.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell messageErrorsAndOmissionsElementsMessageRowIconCellElement = this.InitializeMessageErrorsAndOmissionsElementsMessageRowIconCellElement(result, errorsAndOmissionsItem, rowIdxErrorsAndOmissions, item, rowIdxWidgets);
            result.Cells.Add(messageErrorsAndOmissionsElementsMessageRowIconCellElement);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell messageErrorsAndOmissionsElementsMessageRowDetailCellElement = this.InitializeMessageErrorsAndOmissionsElementsMessageRowDetailCellElement(result, errorsAndOmissionsItem, rowIdxErrorsAndOmissions, item, rowIdxWidgets);
            result.Cells.Add(messageErrorsAndOmissionsElementsMessageRowDetailCellElement);
            return result;
        }
        /// <summary>
        /// Initializes the view element "iconCell" of the type MVCViewTableCell
        /// </summary>
        /// <param name="parent">The parent view element</param>
        /// <param name="errorsAndOmissionsItem">The value node context item</param>
        /// <param name="rowIdxErrorsAndOmissions">The value node context row index</param>
        /// <param name="item">The value node context item</param>
        /// <param name="rowIdxWidgets">The value node context row index</param>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeMessageErrorsAndOmissionsElementsMessageRowIconCellElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode errorsAndOmissionsItem, int rowIdxErrorsAndOmissions, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // The icon cell is top-aligned through the "AlignTop" class and given a 1% width,
            // which keeps the icon column narrow next to the detail cell.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell result =
                       new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                       {
                           Controller = this,
                           Id = string.Format("rpteMessageErrorsAndOmissionsElements_{0}_trMessageRow_{1}_tdIconCell", rowIdxWidgets, rowIdxErrorsAndOmissions),
                           CssClass = "AlignTop",
                           Width = new Unit("1%"),
                           ParentElement = parent
                       };
            // Six image elements are created by their own initializers and all added in this fixed
            // order; whether each displays is left to that image's IsVisible, as shown for the New
            // icon below.
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage newMessageIcon3P2GenElement = this.InitializeNewMessageIcon3P2GenElement(result, errorsAndOmissionsItem, rowIdxErrorsAndOmissions, item, rowIdxWidgets);
            result.ChildElements.Add(newMessageIcon3P2GenElement);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage newMessageReplyIcon3P2GenElement = this.InitializeNewMessageReplyIcon3P2GenElement(result, errorsAndOmissionsItem, rowIdxErrorsAndOmissions, item, rowIdxWidgets);
            result.ChildElements.Add(newMessageReplyIcon3P2GenElement);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage readMessageIcon3P2GenElement = this.InitializeReadMessageIcon3P2GenElement(result, errorsAndOmissionsItem, rowIdxErrorsAndOmissions, item, rowIdxWidgets);
            result.ChildElements.Add(readMessageIcon3P2GenElement);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage readMessageReplyIcon3P2GenElement = this.InitializeReadMessageReplyIcon3P2GenElement(result, errorsAndOmissionsItem, rowIdxErrorsAndOmissions, item, rowIdxWidgets);
            result.ChildElements.Add(readMessageReplyIcon3P2GenElement);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage sentMessageIcon3P2GenElement = this.InitializeSentMessageIcon3P2GenElement(result, errorsAndOmissionsItem, rowIdxErrorsAndOmissions, item, rowIdxWidgets);
            result.ChildElements.Add(sentMessageIcon3P2GenElement);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage draftMessageIcon3P2GenElement = this.InitializeDraftMessageIcon3P2GenElement(result, errorsAndOmissionsItem, rowIdxErrorsAndOmissions, item, rowIdxWidgets);
            result.ChildElements.Add(draftMessageIcon3P2GenElement);
            return result;
        }
        /// <summary>
        /// Initializes the view element "newMessageIcon3P2Gen" of the type MVCViewImage
        /// </summary>
        /// <param name="parent">The parent view element</param>
        /// <param name="errorsAndOmissionsItem">The value node context item</param>
        /// <param name="rowIdxErrorsAndOmissions">The value node context row index</param>
        /// <param name="item">The value node context item</param>
        /// <param name="rowIdxWidgets">The value node context row index</param>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeNewMessageIcon3P2GenElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode errorsAndOmissionsItem, int rowIdxErrorsAndOmissions, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // The "New" wrapper is shared by HelpText and Title, while Alt gets its own wrapper
            // with the same text.
            StringValueWrapper staticValueWrapper = new StringValueWrapper("New");
            // IsVisible holds when the message's MessageState equals the default value of
            // MessageStateDataContract and its IsReply flag is false, reading both through the
            // row's errorsAndOmissionsItem captured by the lambda at evaluation time. Source, by
            // contrast, is computed once here from GenerateContentUrl with the relative image
            // path.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage result =
                       new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage("BusinessLine.Tendering.BuyerDossierWorkArea.imgNewMessageIcon3P2Gen@@Alt")
                       {
                           Controller = this,
                           Id = string.Format("imgNewMessageIcon3P2Gen_{0}_{1}", rowIdxWidgets, rowIdxErrorsAndOmissions),
                           CssClass = "WidgetIcon",
                           IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(errorsAndOmissionsItem.Value.MessageState.Value, default(MessageStateDataContract)) && !errorsAndOmissionsItem.Value.IsReply.Value.Value),
                           Alt = new StringValueWrapper("New"),
                           ParentElement = parent,
                           HelpText = staticValueWrapper,
                           Title = staticValueWrapper,
                           Source = new StringValueWrapper(base.GenerateContentUrl("Images\\Mail\\new.png"))
                       };
            return result;
        }
    }
}
