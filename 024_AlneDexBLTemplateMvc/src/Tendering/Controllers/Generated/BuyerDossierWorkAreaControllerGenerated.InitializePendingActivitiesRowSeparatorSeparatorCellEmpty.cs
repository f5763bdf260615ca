/*
 * Builds the view-element objects for part of the buyer dossier work area page: an empty literal
 * in a pending-activities separator cell, two buttons that open recipient-selection modal dialogs,
 * and a messages row holding a summary widget. Each Initialize method creates one element, sets
 * Controller to this, builds an Id from the row indices, links it to its parent and returns it.
 * Container methods call the initializers of their children and pass themselves as parent, which
 * forms the tree row, cell, summary widget, then header element and padding div, and inside the
 * div a no-messages span and a message table. Every method is virtual, so a derived controller can
 * replace any single node without rebuilding the rest of the tree. The messages widget reads
 * base.Model.CurrentDossier while it is being built, so the model must hold a dossier before that
 * subtree is initialized.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.MetaData;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.Archive.Azure;
using AlneDex.Archive.Azure.Storage;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Common.Logger;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.BusinessItemLibrary.Services.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Enumerations;
using AlneDex.Mvc.Marketplace.Tendering.Services;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Primitives;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Controllers;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Archive.Client;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierWorkAreaControllerGenerated : BuyerDossierDocumentControllerBase<BuyerDossierWorkAreaModel>
    {
        
        
        
        
        
        /// <summary>
        /// Builds the empty literal for one separator cell, nested in two repeaters. The Id places
        /// rowIdxWidgets first and rowIdxMessageRepeater second: widget row 2 and message row 5
        /// give
        /// "rpteSupplierDocumentTableTableConElements_2_trPendingActivitiesRowSeparator_5_tdSeparatorCell_litEmpty".
        /// Swapping the two arguments would give colliding or mismatched ids across rows.
        /// </summary>
        public virtual MVCViewLiteral InitializeSupplierDocumentTableTableConElementsPendingActivitiesRowSeparatorSeparatorCellEmptyElement(MVCViewElement parent, BuyerDossierGetDocumentsSentRecipientQueryResultSetModelValueNode messageRepeaterItem, int rowIdxMessageRepeater, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewLiteral result = new MVCViewLiteral(null);
            result.Controller = this;
            result.Id = string.Format("rpteSupplierDocumentTableTableConElements_{0}_trPendingActivitiesRowSeparator_{1}_tdSeparatorCell_litEmpty" +
                    "", rowIdxWidgets, rowIdxMessageRepeater);
            result.ParentElement = parent;
            MVCViewLiteral _result = result;
            // Attributes.
            if ((_result.Text is StringFormatValueWrapper))
            {
                // This method never assigns Text, so this branch runs only when the MVCViewLiteral
                // constructor leaves a format wrapper in Text. The same block appears in each leaf
                // initializer here.
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper textFormat = (_result.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> textValue in textFormat.Values)
                {
                    // Each format value becomes an entry with an empty parameterName, in the same
                    // order as textFormat.Values. A value without HasValue becomes an empty
                    // string, so the count of entries still matches the count of format values.
                    sentenceValues.Add(new {
                                parameterName = string.Empty,
                                parameterValue = (textValue.HasValue ? textValue.Value : string.Empty)});
                }
                // The list is stored as JSON under the key "data-sentencevalues". It is encoded
                // for use inside an HTML attribute, so the client can read the sentence parameters
                // back from the markup.
                _result.Attributes[string.Format("data-{0}", "sentencevalues")] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return _result;
        }
        
        public virtual MVCViewButton InitializebuttonOpenInterestedSuppliersElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // The same wrapper instance is given to HelpText, Title and Text, so the tooltip,
            // title and caption all show "Send (Interested)". Alt gets its own, longer text.
            StringValueWrapper labelText = new StringValueWrapper("Send (Interested)");
            MVCViewButton result = new MVCViewButton("BusinessLine.Tendering.BuyerDossierWorkArea.btnbuttonOpenInterestedSuppliers@");
            result.Controller = this;
            // The widget row index makes the Id unique per repeated widget row, e.g. row 0 gives
            // "btnbuttonOpenInterestedSuppliers_0". The string passed to the constructor carries
            // no index.
            result.Id = string.Format("btnbuttonOpenInterestedSuppliers_{0}", rowIdxWidgets);
            result.CssClass = "btn btn-sm btn-secondary";
            result.Alt = new StringValueWrapper("Send to Suppliers Interested");
            result.ParentElement = parent;
            result.HelpText = labelText;
            result.Title = labelText;
            result.Text = labelText;
            MVCViewButton _result = result;
            // Attributes.
            if ((_result.Text is StringFormatValueWrapper))
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper textFormat = (_result.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> textValue in textFormat.Values)
                {
                    sentenceValues.Add(new {
                                parameterName = string.Empty,
                                parameterValue = (textValue.HasValue ? textValue.Value : string.Empty)});
                }
                _result.Attributes[string.Format("data-{0}", "sentencevalues")] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // Triggers.
            // Triggers: OnClick.
            // Trigger: UIButtonClickNewModalTrigger.
            MVCViewElementOpenNewModalSupportViewTrigger trigger_0_1 = new MVCViewElementOpenNewModalSupportViewTrigger();
            // The modal dialog id, controller name and action name together choose the support
            // view that opens. They must stay consistent with the
            // SelectRecipientDocumentsInterestedSupport controller's Index action.
            trigger_0_1.ModalDialogId = "SelectRecipientDocumentsInterested";
            trigger_0_1.ScrollBar = false;
            // Escape is turned off for closing this modal. ScrollBar is off while IframeScrollBar
            // is on.
            trigger_0_1.EscClose = false;
            trigger_0_1.ModalClose = true;
            trigger_0_1.ShowTitle = true;
            trigger_0_1.IframeScrollBar = true;
            // AREA_NAME comes from the class hierarchy, so the support controller is resolved
            // inside this controller's own area.
            trigger_0_1.AreaName = AREA_NAME;
            trigger_0_1.ControllerName = "SelectRecipientDocumentsInterestedSupport";
            trigger_0_1.ActionName = "Index";
            // The trigger is attached only after the attributes are set, and it is the only
            // OnClick handler this method adds. result and _result refer to the same object.
            result.OnClick.Add(trigger_0_1);
            return result;
        }
        
        /// <summary>
        /// Same shape as the interested-suppliers button, but with another label and Alt text. It
        /// points at the SelectRecipientsForDocuments modal and its support controller, so edits to
        /// one button's trigger settings usually belong in both.
        /// </summary>
        public virtual MVCViewButton InitializebuttonOpenSuppliersElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            StringValueWrapper labelText = new StringValueWrapper("Send (Others)");
            MVCViewButton result = new MVCViewButton("BusinessLine.Tendering.BuyerDossierWorkArea.btnbuttonOpenSuppliers@");
            result.Controller = this;
            result.Id = string.Format("btnbuttonOpenSuppliers_{0}", rowIdxWidgets);
            result.CssClass = "btn btn-sm btn-secondary";
            result.Alt = new StringValueWrapper("Send to Suppliers");
            result.ParentElement = parent;
            result.HelpText = labelText;
            result.Title = labelText;
            result.Text = labelText;
            MVCViewButton _result = result;
            // Attributes.
            if ((_result.Text is StringFormatValueWrapper))
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper textFormat = (_result.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> textValue in textFormat.Values)
                {
                    sentenceValues.Add(new {
                                parameterName = string.Empty,
                                parameterValue = (textValue.HasValue ? textValue.Value : string.Empty)});
                }
                _result.Attributes[string.Format("data-{0}", "sentencevalues")] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // Triggers.
            // Triggers: OnClick.
            // Trigger: UIButtonClickNewModalTrigger.
            MVCViewElementOpenNewModalSupportViewTrigger trigger_0_1 = new MVCViewElementOpenNewModalSupportViewTrigger();
            // This modal id differs from the interested-suppliers one. That lets both dialogs
            // exist on the page without clashing.
            trigger_0_1.ModalDialogId = "SelectRecipientsForDocuments";
            trigger_0_1.ScrollBar = false;
            trigger_0_1.EscClose = false;
            trigger_0_1.ModalClose = true;
            trigger_0_1.ShowTitle = true;
            trigger_0_1.IframeScrollBar = true;
            trigger_0_1.AreaName = AREA_NAME;
            trigger_0_1.ControllerName = "SelectRecipientsForDocumentsSupport";
            trigger_0_1.ActionName = "Index";
            result.OnClick.Add(trigger_0_1);
            return result;
        }
        
        /// <summary>
        /// Root of the messages subtree. A fresh cell collection replaces whatever the constructor
        /// set, and it then holds exactly one cell.
        /// </summary>
        public virtual MVCViewTableRow InitializeWidgetMessagesElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // Root view element.
            MVCViewTableRow result = new MVCViewTableRow(null);
            result.Controller = this;
            result.Id = string.Format("trWidgetMessages_{0}", rowIdxWidgets);
            result.ParentElement = parent;
            MVCViewTableRow _result = result;
            // Cells.
            _result.Cells = new MVCViewTableCellCollection();
            // The same item and rowIdxWidgets are passed down, so child ids extend the row id,
            // e.g. "trWidgetMessages_3" becomes "trWidgetMessages_3_tdCell1".
            MVCViewTableCell viewElement_0_1 = InitializeWidgetMessagesCell1Element(_result, item, rowIdxWidgets);
            _result.Cells.Add(viewElement_0_1);
            return _result;
        }
        
        public virtual MVCViewTableCell InitializeWidgetMessagesCell1Element(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // Root view element.
            MVCViewTableCell result = new MVCViewTableCell(null);
            result.Controller = this;
            result.Id = string.Format("trWidgetMessages_{0}_tdCell1", rowIdxWidgets);
            result.ParentElement = parent;
            MVCViewTableCell _result = result;
            // Content elements.
            _result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The cell's only content is the message summary widget, parented to this cell.
            MVCViewSummaryWidget viewElement_0_1 = InitializeWidgetMessagesCell1MessageWidgetElement(_result, item, rowIdxWidgets);
            _result.ChildElements.Add(viewElement_0_1);
            return _result;
        }
        
        public virtual MVCViewSummaryWidget InitializeWidgetMessagesCell1MessageWidgetElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            StringValueWrapper labelText = new StringValueWrapper("Message");
            MVCViewSummaryWidget result = new MVCViewSummaryWidget("BusinessLine.Tendering.BuyerDossierWorkArea.trWidgetMessages@_tdCell1_sumMessageWi" +
                    "dget");
            result.Controller = this;
            result.Id = string.Format("trWidgetMessages_{0}_tdCell1_sumMessageWidget", rowIdxWidgets);
            // The width is fixed in pixels, so it does not follow the cell's size.
            result.Width = new Unit("300px");
            result.ParentElement = parent;
            result.HelpText = labelText;
            result.Title = labelText;
            MVCViewSummaryWidget _result = result;
            // Content elements and HeaderElements.
            _result.HeaderChildElements = new MVCViewElementCollection<MVCViewElement>();
            _result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // WidgetTitle is a separate wrapper from Title and HelpText, though all three read
            // "Message". Changing the visible heading means changing each one.
            _result.WidgetTitle = new StringValueWrapper("Message");
            _result.UseElevator = BooleanValueWrapper.FALSE;
            _result.ShowTitle = BooleanValueWrapper.TRUE;
            // The content starts open and opens to the right of the widget. No elevator is used.
            _result.ContentStartsClosed = new BooleanValueWrapper(false);
            _result.OpenContentPosition = SummaryWidgetOpenContentPosition.OpenContentRight;
            // Triggers.
            // Triggers: OnClick, 
            // Trigger: DynamicFormerTrigger.
            _result.SeeMore.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {
                        Controller = this,
                        AreaName = "Messages",
                        ControllerName = "MessageBoxManagement",
                        ActionName = "Index",
                        ReleaseName = "Marketplace",
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                new MVCViewArgument() {
                                        // The SeeMore link redirects to MessageBoxManagement.Index
                                        // in the Messages area under the Marketplace release. It
                                        // passes the dossier's general message box id and its
                                        // unique identifier. Both values are read from
                                        // CurrentDossier.Value when the element is built, not when
                                        // it is clicked.
                                        Name = "messageBoxId",
                                        Value = base.Model.CurrentDossier.Value.GeneralMessageBoxId},
                                new MVCViewArgument() {
                                        Name = "buyerDossierUniqueIdentifier",
                                        Value = base.Model.CurrentDossier.Value.UniqueIdentifier}})});
            // The "MessageBoxManagement.Index" key names the same controller and action the
            // redirect targets. The call runs after the trigger is attached to SeeMore.
            base.GetServiceActionConfiguration(new string[] {
                        "MessageBoxManagement.Index"}, _result.SeeMore);
            // InitializeNewGenElement returns the base MVCViewElement type and fills the widget
            // header. The padding div goes into the body collection instead.
            MVCViewElement viewElement_0_1_0_1 = InitializeNewGenElement(_result, item, rowIdxWidgets);
            _result.HeaderChildElements.Add(viewElement_0_1_0_1);
            MVCViewDiv viewElement_0_1_0_2 = InitializeWidgetMessagesCell1MessageWidgetPaddingElement(_result, item, rowIdxWidgets);
            _result.ChildElements.Add(viewElement_0_1_0_2);
            return _result;
        }
        
        /// <summary>
        /// Body container of the message widget. It combines the PaddingTable CSS class with an
        /// inline overflow:hidden style, added through AddAttributes with wrapper keys.
        /// </summary>
        public virtual MVCViewDiv InitializeWidgetMessagesCell1MessageWidgetPaddingElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // Root view element.
            MVCViewDiv result = new MVCViewDiv(null);
            result.Controller = this;
            result.Id = string.Format("trWidgetMessages_{0}_tdCell1_sumMessageWidget_divPadding", rowIdxWidgets);
            result.CssClass = "PaddingTable";
            result.ParentElement = parent;
            MVCViewDiv _result = result;
            // Attributes.
            _result.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("overflow:hidden");
            // Content elements.
            _result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The no-messages span is added before the message table, so it comes first in the
            // div's child order. Both children receive the div as parent and the same row index.
            MVCViewSpan viewElement_0_1 = InitializeNoMessagesGenElement(_result, item, rowIdxWidgets);
            _result.ChildElements.Add(viewElement_0_1);
            MVCViewTable viewElement_0_2 = InitializeMessageTableElement(_result, item, rowIdxWidgets);
            _result.ChildElements.Add(viewElement_0_2);
            return _result;
        }
    }
}
