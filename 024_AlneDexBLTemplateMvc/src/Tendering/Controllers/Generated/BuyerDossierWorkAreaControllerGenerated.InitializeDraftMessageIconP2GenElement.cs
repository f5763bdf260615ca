/*
 * Builds the view elements for one message row of a widget's message list: a draft icon, a "From"
 * cell holding the supplier code, and a row whose cell holds links that open the message. Each
 * initializer creates an element, binds it to this controller and its parent, and builds its Id
 * from the widget row index and the message row index, so Ids stay unique across widgets and
 * messages. Container initializers create their child collection first, then call the child
 * initializers and add what they return. Visibility is decided by delegates evaluated later, while
 * click targets are chosen once from the message state when the link is built.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Base;
using Fenlalio.CommonLibrary.Entity;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.MetaData;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// BuyerDossierWorkAreaController controller class
    /// </summary>
    public abstract partial class BuyerDossierWorkAreaControllerGenerated : BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel>
    {



        /// <summary>
        /// Initializes imgDraftMessageIconP2GenElement control
        /// </summary>
        /// <returns>Initialized control</returns>
        public virtual MVCViewImage InitializeDraftMessageIconP2GenElement(MVCViewElement parent, BuyerDossierGetDocumentsSentRecipientQueryResultSetModelValueNode messageRepeaterItem, int rowIdxMessageRepeater, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewImage imgDraftMessageIconP2GenElement;

            // One wrapper instance is shared by HelpText and Title below, so both carry the same
            // "Draft" text. Alt gets its own separate wrapper with the same text.
            StringValueWrapper __commonStringWrapperWithValue_66e3fdfdac6b4f6dac6933d5a1449923 = new StringValueWrapper("Draft");

            MVCViewImage __imgDraftMessageIconP2GenElementCurrentItem =
                new MVCViewImage("BusinessLine.Tendering.BuyerDossierWorkArea.imgDraftMessageIconP2Gen@@Alt");

            __imgDraftMessageIconP2GenElementCurrentItem.Controller = this;

            // For widget row 2 and message row 5 this gives "imgDraftMessageIconP2Gen_2_5". The
            // row and cell initializers use the same two indexes in the same order.
            __imgDraftMessageIconP2GenElementCurrentItem.Id = string.Format("imgDraftMessageIconP2Gen_{0}_{1}", rowIdxWidgets, rowIdxMessageRepeater);

            __imgDraftMessageIconP2GenElementCurrentItem.CssClass = "WidgetIcon";

            // The lambda captures the message node, so the state is read each time visibility is
            // evaluated, not when the icon is built. The icon shows only when the state equals
            // Draft. object.Equals compares the values without calling a method on the state value
            // itself.
            __imgDraftMessageIconP2GenElementCurrentItem.IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(messageRepeaterItem.Value.MessageState.Value, MessageStateDataContract.Draft));

            __imgDraftMessageIconP2GenElementCurrentItem.Alt = new StringValueWrapper("Draft");

            __imgDraftMessageIconP2GenElementCurrentItem.ParentElement = parent;

            __imgDraftMessageIconP2GenElementCurrentItem.HelpText = __commonStringWrapperWithValue_66e3fdfdac6b4f6dac6933d5a1449923;

            __imgDraftMessageIconP2GenElementCurrentItem.Title = __commonStringWrapperWithValue_66e3fdfdac6b4f6dac6933d5a1449923;

            // The image path is resolved to a URL once, here, through the controller's
            // GenerateContentUrl.
            __imgDraftMessageIconP2GenElementCurrentItem.Source = new StringValueWrapper(GenerateContentUrl(@"Images\Mail\draft.png"));

            imgDraftMessageIconP2GenElement = __imgDraftMessageIconP2GenElementCurrentItem;

            return imgDraftMessageIconP2GenElement;
        }

        /// <summary>
        /// Initializes tdcellFrom control
        /// </summary>
        /// <returns>Initialized control</returns>
        public virtual MVCViewTableCell InitializeSupplierDocumentTableTableConElementsSupplierDocumentFromcellFromElement(MVCViewElement parent, BuyerDossierGetDocumentsSentRecipientQueryResultSetModelValueNode messageRepeaterItem, int rowIdxMessageRepeater, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewTableCell tdcellFromElement;

            MVCViewTableCell tdcellFromElementCurrentItem =
                new MVCViewTableCell(null);

            tdcellFromElementCurrentItem.Controller = this;

            // For widget row 0 and message row 3 this gives
            // "rpteSupplierDocumentTableTableConElements_0_trSupplierDocumentFrom_3_tdcellFrom".
            // The child span's Id is this string with "_spnspanFrom" appended.
            tdcellFromElementCurrentItem.Id = string.Format("rpteSupplierDocumentTableTableConElements_{0}_trSupplierDocumentFrom_{1}_tdcellFrom", rowIdxWidgets, rowIdxMessageRepeater);

            tdcellFromElementCurrentItem.ParentElement = parent;

            tdcellFromElement = tdcellFromElementCurrentItem;

            // Create instance of MVCViewElementCollection for child elements
            tdcellFromElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            // The cell is passed as the span's parent, so the span's ParentElement points back to
            // it. The collection created just above must exist before Add is called.
            MVCViewSpan spanFromElement = InitializeSupplierDocumentTableTableConElementsSupplierDocumentFromcellFromspanFromElement(tdcellFromElement, messageRepeaterItem, rowIdxMessageRepeater, item, rowIdxWidgets);
            tdcellFromElement.ChildElements.Add(spanFromElement);

            return tdcellFromElement;
        }

        /// <summary>
        /// Initializes spanFrom control
        /// </summary>
        /// <returns>Initialized control</returns>
        public virtual MVCViewSpan InitializeSupplierDocumentTableTableConElementsSupplierDocumentFromcellFromspanFromElement(MVCViewElement parent, BuyerDossierGetDocumentsSentRecipientQueryResultSetModelValueNode messageRepeaterItem, int rowIdxMessageRepeater, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewSpan spanFromElement;

            MVCViewSpan spanFromElementCurrentItem =
                new MVCViewSpan(null);

            spanFromElementCurrentItem.Controller = this;

            // Keeps the cell's Id pattern and appends "_spnspanFrom", with the same two index
            // placeholders in the same order.
            spanFromElementCurrentItem.Id = string.Format("rpteSupplierDocumentTableTableConElements_{0}_trSupplierDocumentFrom_{1}_tdcellFrom_spnspanFrom", rowIdxWidgets, rowIdxMessageRepeater);

            spanFromElementCurrentItem.ParentElement = parent;

            spanFromElement = spanFromElementCurrentItem;

            // Unlike the other initializers, this one checks both the node and its SupplierCode
            // for a value. If either is missing, Text is null and the span shows no supplier code.
            spanFromElement.Text =
            (messageRepeaterItem.HasValue && messageRepeaterItem.Value.SupplierCode.HasValue) ? ((messageRepeaterItem.Value.SupplierCode)) : null;

            // This statement adds support for translation sentences to be used with javascript.
            if (spanFromElement.Text is StringFormatValueWrapper)
            {
                // Runs only when Text is a format wrapper. A null Text fails the type test, so no
                // attribute is added.
                List<object> __sentenceValues = new List<object>();

                StringFormatValueWrapper __currentWrapper = spanFromElement.Text as StringFormatValueWrapper;

                foreach (var __objValue in __currentWrapper.Values)
                {
                    // Each format value becomes an entry with an empty name, and a missing value
                    // becomes an empty string. For example, values "A" and none give
                    // [{name:"",value:"A"},{name:"",value:""}].
                    __sentenceValues.Add(new { name = string.Empty, value = (__objValue.HasValue ? __objValue.Value : string.Empty) });
                }

                // The list is serialized with JsonHelper for use as an HTML attribute value and
                // stored under data-sentencevalues.
                spanFromElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
            }

            return spanFromElement;
        }

        /// <summary>
        /// Initializes trSupplierDocumentRow control
        /// </summary>
        /// <returns>Initialized control</returns>
        public virtual MVCViewTableRow InitializeSupplierDocumentRowElement(MVCViewElement parent, BuyerDossierGetDocumentsSentRecipientQueryResultSetModelValueNode messageRepeaterItem, int rowIdxMessageRepeater, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewTableRow trSupplierDocumentRowElement;

            MVCViewTableRow trSupplierDocumentRowElementCurrentItem =
                new MVCViewTableRow(null);

            trSupplierDocumentRowElementCurrentItem.Controller = this;

            // Uses the same widget-then-message index order as the icon Id, for example
            // "trSupplierDocumentRow_2_5".
            trSupplierDocumentRowElementCurrentItem.Id = string.Format("trSupplierDocumentRow_{0}_{1}", rowIdxWidgets, rowIdxMessageRepeater);

            trSupplierDocumentRowElementCurrentItem.ParentElement = parent;

            trSupplierDocumentRowElement = trSupplierDocumentRowElementCurrentItem;

            // The inline style is added through AddAttributes, keyed and valued by string
            // wrappers, rather than through CssClass.
            trSupplierDocumentRowElement.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("line-height:10px");

            // Create instance of MVCViewTableCellCollection for child cells
            trSupplierDocumentRowElement.Cells = new MVCViewTableCellCollection();

            // The row always gets exactly this one cell, built with the row as its parent.
            MVCViewTableCell cellSupplierDocumentRowElement = InitializeSupplierDocumentCellElement(trSupplierDocumentRowElement, messageRepeaterItem, rowIdxMessageRepeater, item, rowIdxWidgets);
            trSupplierDocumentRowElement.Cells.Add(cellSupplierDocumentRowElement);

            return trSupplierDocumentRowElement;
        }

        /// <summary>
        /// Initializes tdSupplierDocumentCell control
        /// </summary>
        /// <returns>Initialized control</returns>
        public virtual MVCViewTableCell InitializeSupplierDocumentCellElement(MVCViewElement parent, BuyerDossierGetDocumentsSentRecipientQueryResultSetModelValueNode messageRepeaterItem, int rowIdxMessageRepeater, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewTableCell tdSupplierDocumentCellElement;

            MVCViewTableCell tdSupplierDocumentCellElementCurrentItem =
                new MVCViewTableCell(null);

            tdSupplierDocumentCellElementCurrentItem.Controller = this;

            // The detail link's Id extends this string with "_lnkDetailLinkEdit".
            tdSupplierDocumentCellElementCurrentItem.Id = string.Format("tdSupplierDocumentCell_{0}_{1}", rowIdxWidgets, rowIdxMessageRepeater);

            tdSupplierDocumentCellElementCurrentItem.ParentElement = parent;

            tdSupplierDocumentCellElement = tdSupplierDocumentCellElementCurrentItem;

            // Create instance of MVCViewElementCollection for child elements
            tdSupplierDocumentCellElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // Two links are added to the cell in this order, the detail link first, and both
            // receive the same node and indexes.
            MVCViewLink linklnkDetailLinkEditElement = InitializeSupplierDocumentCellDetailLinkEditElement(tdSupplierDocumentCellElement, messageRepeaterItem, rowIdxMessageRepeater, item, rowIdxWidgets);
            tdSupplierDocumentCellElement.ChildElements.Add(linklnkDetailLinkEditElement);
            MVCViewLink linkDetailLinkEditNoSubjectP3GenElement = InitializeDetailLinkEditNoSubjectP3GenElement(tdSupplierDocumentCellElement, messageRepeaterItem, rowIdxMessageRepeater, item, rowIdxWidgets);
            tdSupplierDocumentCellElement.ChildElements.Add(linkDetailLinkEditNoSubjectP3GenElement);

            return tdSupplierDocumentCellElement;
        }

        /// <summary>
        /// Initializes lnkDetailLinkEdit control
        /// </summary>
        /// <returns>Initialized control</returns>
        public virtual MVCViewLink InitializeSupplierDocumentCellDetailLinkEditElement(MVCViewElement parent, BuyerDossierGetDocumentsSentRecipientQueryResultSetModelValueNode messageRepeaterItem, int rowIdxMessageRepeater, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewLink lnkDetailLinkEditElement;

            MVCViewLink lnkDetailLinkEditElementCurrentItem =
                new MVCViewLink(null);

            lnkDetailLinkEditElementCurrentItem.Controller = this;

            lnkDetailLinkEditElementCurrentItem.Id = string.Format("tdSupplierDocumentCell_{0}_{1}_lnkDetailLinkEdit", rowIdxWidgets, rowIdxMessageRepeater);

            lnkDetailLinkEditElementCurrentItem.CssClass = "FenlalioBlueButton";

            // Visibility is deferred through a delegate: the link shows only while the message has
            // a subject. The node's Value is read without a HasValue check here.
            lnkDetailLinkEditElementCurrentItem.IsVisible = new DelegateValueWrapper<bool?>(() => messageRepeaterItem.Value.MessageSubject.HasValue);

            // Alt is assigned the message date wrapper itself, as is Text with the subject below.
            lnkDetailLinkEditElementCurrentItem.Alt = messageRepeaterItem.Value.MessageDate;

            lnkDetailLinkEditElementCurrentItem.ParentElement = parent;

            lnkDetailLinkEditElement = lnkDetailLinkEditElementCurrentItem;

            lnkDetailLinkEditElement.Text =
            ((messageRepeaterItem.Value.MessageSubject));

            // The delegate always returns false, so this link never opens in a new window.
            lnkDetailLinkEditElement.OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
            {
                return false;
            });

            // This statement adds support for translation sentences to be used with javascript.
            if (lnkDetailLinkEditElement.Text is StringFormatValueWrapper)
            {
                // Same sentence-value handling as the "From" span: each format value goes into
                // data-sentencevalues, with an empty name and missing values turned into empty
                // strings.
                List<object> __sentenceValues = new List<object>();

                StringFormatValueWrapper __currentWrapper = lnkDetailLinkEditElement.Text as StringFormatValueWrapper;

                foreach (var __objValue in __currentWrapper.Values)
                {
                    __sentenceValues.Add(new { name = string.Empty, value = (__objValue.HasValue ? __objValue.Value : string.Empty) });
                }

                lnkDetailLinkEditElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
            }

            // The message state is read once, at build time. For a draft, the click redirects to
            // the "Edit" action of "ProcedureMessage" in this area.
            if (object.Equals(messageRepeaterItem.Value.MessageState.Value, MessageStateDataContract.Draft))
            {
                MVCViewElementRedirectToActionTrigger triggerlnkDetailLinkEditEditProcedureMessage =
                    new MVCViewElementRedirectToActionTrigger();

                triggerlnkDetailLinkEditEditProcedureMessage.Controller = this;

                triggerlnkDetailLinkEditEditProcedureMessage.AreaName = AREA_NAME;

                triggerlnkDetailLinkEditEditProcedureMessage.ControllerName = "ProcedureMessage";

                triggerlnkDetailLinkEditEditProcedureMessage.ActionName = "Edit";

                // Each argument value is read from the node or the model when the link is built:
                // the message id, the current dossier's unique identifier, and the current URL and
                // page name as prevCtxUrl and prevCtxLbl.
                triggerlnkDetailLinkEditEditProcedureMessage.Arguments = new MVCViewArgumentCollection (new MVCViewArgument[] 
                {
                    new MVCViewArgument {Name = "id", Value = messageRepeaterItem.Value.MessageId},
                    new MVCViewArgument {Name = "buyerDossierUniqueIdentifier", Value = Model.CurrentDossier.Value.UniqueIdentifier},                      
                    new MVCViewArgument {Name = "prevCtxUrl", Value = Model.CurrentUrl},
                    new MVCViewArgument {Name = "prevCtxLbl", Value = Model.CurrentPageName}
                });
                lnkDetailLinkEditElement.OnClick.Add(triggerlnkDetailLinkEditEditProcedureMessage);
            }

            // This condition is the exact negation of the draft check above, so the link gets
            // exactly one of the two click triggers. Any state other than Draft leads to the
            // "Index" action of "ProcedureMessageDisplay".
            if (!object.Equals(messageRepeaterItem.Value.MessageState.Value, MessageStateDataContract.Draft))
            {
                MVCViewElementRedirectToActionTrigger triggerlnkDetailLinkEditDisplayProcedureMessage =
                    new MVCViewElementRedirectToActionTrigger();

                triggerlnkDetailLinkEditDisplayProcedureMessage.Controller = this;

                triggerlnkDetailLinkEditDisplayProcedureMessage.AreaName = AREA_NAME;

                triggerlnkDetailLinkEditDisplayProcedureMessage.ControllerName = "ProcedureMessageDisplay";

                triggerlnkDetailLinkEditDisplayProcedureMessage.ActionName = "Index";

                // Passes the same four arguments as the edit trigger, so both targets receive the
                // same id and context values.
                triggerlnkDetailLinkEditDisplayProcedureMessage.Arguments = new MVCViewArgumentCollection (new MVCViewArgument[] 
                {
                    new MVCViewArgument {Name = "id", Value = messageRepeaterItem.Value.MessageId},
                    new MVCViewArgument {Name = "buyerDossierUniqueIdentifier", Value = Model.CurrentDossier.Value.UniqueIdentifier},                      
                    new MVCViewArgument {Name = "prevCtxUrl", Value = Model.CurrentUrl},
                    new MVCViewArgument {Name = "prevCtxLbl", Value = Model.CurrentPageName}
                });
                lnkDetailLinkEditElement.OnClick.Add(triggerlnkDetailLinkEditDisplayProcedureMessage);
            }
            // Both action names are passed no matter which trigger was added, together with the
            // link element itself.
            GetServiceActionConfiguration(new string[] { "ProcedureMessage.Edit","ProcedureMessageDisplay.Index" }, lnkDetailLinkEditElement);

            return lnkDetailLinkEditElement;
        }
    }
}
