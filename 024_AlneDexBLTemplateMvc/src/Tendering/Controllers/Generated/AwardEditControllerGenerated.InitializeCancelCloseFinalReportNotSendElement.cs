/*
 * Builds the view elements for two modal dialogs on the award edit page: the cancel link and OK
 * button of the "final report not send" dialog, and the whole "confirm cancel award" dialog with
 * its nested content. Each Initialize method checks its backing field for null, creates the
 * element once, sets its parent, text and click triggers, and registers it with
 * AddViewElementInstance under a key. Container methods call their children's Initialize methods
 * and then add the children, so the tree dialog → table → row → cell → div → span is built from
 * the top down. A child reads its parent's field as ParentElement, so a parent's field must be
 * assigned before its child's Initialize runs.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.ServiceModel;
using System.Web.Routing;
using System.Security.Permissions;
using System.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Web.UI.HtmlControls;
using System.Web.Security;
using System.Resources;
using System.Security.AccessControl;
using System.Security.Principal;

// Fenlalio library references
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Controllers;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Reporting;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Client;
using Fenlalio.ReferenceData.Common;
using Fenlalio.CommonLibrary.ReferenceData;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Mvc.Security;
using Fenlalio.CommonLibrary.Mvc;
using Fenlalio.CommonLibrary.Mvc.Controllers;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.CommonLibrary.EntitiesBase;

// Customer customizations here -->
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.ServiceModel;
using System.Web.Routing;
using System.Security.Permissions;
using System.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Web.UI.HtmlControls;
using System.Web.Security;
using System.Resources;
using System.Security.AccessControl;
using System.Security.Principal;

//- Fenlalio custom references -->
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;

// <!-- Customer customizations here

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class AwardEditControllerGenerated
        : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>
    {
        /// <summary>
        /// Creates the "Cancel" link of the final-report-not-send dialog; its only click action is
        /// client-side, so it closes the dialog without calling the server.
        /// </summary>
        public virtual void InitializeCancelCloseFinalReportNotSendElement()
        {
            // The null check makes repeated calls do nothing, so the element is built and
            // registered at most once per controller instance.
            if (_lnkCancelCloseFinalReportNotSend == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text below, so the tooltip
                // and the visible text are the same "Cancel" value.
                var initialTextValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Cancel");
                // ParentElement is taken from _mdboxFinalReportNotSend as it stands at this
                // moment; if that field is still null, the link gets no parent.
                this._lnkCancelCloseFinalReportNotSend = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.AwardEdit.lnkCancelCloseFinalReportNotSend")
                {
                    Controller = this,
                    Id = "lnkCancelCloseFinalReportNotSend",
                    CssClass = @"Underline",
                    ParentElement = this._mdboxFinalReportNotSend,
                    HelpText = initialTextValue,
                    Title = initialTextValue,
                    Text = initialTextValue,
                    OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false)
                };
                // When the text is a format wrapper, its placeholder values are written into a
                // data-sentencevalues HTML attribute for client-side use. A plain
                // StringValueWrapper, as assigned above, leaves the attribute unset.
                if (_lnkCancelCloseFinalReportNotSend.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var textFormat = _lnkCancelCloseFinalReportNotSend.Text as StringFormatValueWrapper;
                    foreach (var valueWrapper in textFormat.Values)
                    {
                        // Each format value becomes an object with an empty LabelCode, and a value
                        // with no content becomes an empty string. For example, values ("5",
                        // unset) give [{LabelCode:"",Value:"5"},{LabelCode:"",Value:""}].
                        values.Add(new { LabelCode = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
                    }
                    _lnkCancelCloseFinalReportNotSend.Attributes["data-sentencevalues"] = values.SerializeToHtmlAttribute();
                }

                // Adds a call to the page script CloseModalDialog, with the clicked element's this
                // passed as the first argument, so the script can find the dialog to close from
                // the clicked element.
                _lnkCancelCloseFinalReportNotSend.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalDialog",
                    InsertThisLiteralAsFirstArgument = true
                });
                // The registration key drops the "lnk" prefix used in Id, so lookups by key and
                // lookups by HTML id use different strings.
                AddViewElementInstance("CancelCloseFinalReportNotSend", this._lnkCancelCloseFinalReportNotSend);
            }
        }
        /// <summary>
        /// Creates the "Ok" button of the final-report-not-send dialog. A click posts to the server
        /// and also closes the dialog on the client.
        /// </summary>
        public virtual void InitializeCloseFinalReportNotSendElement()
        {
            if (_btnCloseFinalReportNotSend == null)
            {
                // As in the link, a single wrapper feeds the help text, title and caption.
                var initialTextValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Ok");
                this._btnCloseFinalReportNotSend = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.AwardEdit.btnCloseFinalReportNotSend")
                {
                    Controller = this,
                    Id = "btnCloseFinalReportNotSend",
                    CssClass = @"btn btn-sm btn-main ",
                    ParentElement = this._mdboxFinalReportNotSend,
                    HelpText = initialTextValue,
                    Title = initialTextValue,
                    Text = initialTextValue,
                };
                // The same format-value serialization as in the link; it only adds the attribute
                // when Text is a StringFormatValueWrapper.
                if (_btnCloseFinalReportNotSend.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var textFormat = _btnCloseFinalReportNotSend.Text as StringFormatValueWrapper;
                    foreach (var valueWrapper in textFormat.Values)
                    {
                        values.Add(new { LabelCode = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
                    }
                    _btnCloseFinalReportNotSend.Attributes["data-sentencevalues"] = values.SerializeToHtmlAttribute();
                }

                // Adds an Ajax POST to AwardEdit/Continue2ndConfirmAward in this controller's
                // area, with the form blocked during the request. It is added to OnClick before
                // the close-dialog trigger.
                _btnCloseFinalReportNotSend.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "AwardEdit",
                    ActionName = "Continue2ndConfirmAward",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post
                });
                // A second click trigger after the POST trigger closes the enclosing modal through
                // the same CloseModalDialog script call that the cancel link uses.
                _btnCloseFinalReportNotSend.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalDialog",
                    InsertThisLiteralAsFirstArgument = true
                });

                // The key "AwardEdit.Continue2ndConfirmAward" repeats the controller and action of
                // the POST trigger above. If that action is renamed, both places must change to
                // stay consistent.
                GetServiceActionConfiguration(new[]
                {
                    "AwardEdit.Continue2ndConfirmAward"
                }, this._btnCloseFinalReportNotSend);
                AddViewElementInstance("CloseFinalReportNotSend", this._btnCloseFinalReportNotSend);
            }
        }
        /// <summary>
        /// Creates the "Confirm cancel award" dialog, 650 wide and 250 high, and its whole content
        /// tree. It does not open by itself, and Esc and modal close are switched off, so a user
        /// closes it through the title close button or the action elements added below.
        /// AddActionsAreaCloseBtn is false, so the actions area holds only the link and button
        /// added here.
        /// </summary>
        public virtual void InitializeCancelAwardDialogElement()
        {
            if (_mdboxCancelAwardDialog == null)
            {
                // An empty wrapper serves as help text and title; the visible heading comes from
                // DialogTitle instead.
                var initialTextValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                this._mdboxCancelAwardDialog = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewModalDialog("BusinessLine.Tendering.AwardEdit.mdboxCancelAwardDialog")
                {
                    Controller = this,
                    Id = "mdboxCancelAwardDialog",
                    CssClass = @"FenlalioModalDialogBox",
                    HelpText = initialTextValue,
                    Title = initialTextValue,
                    DialogTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Confirm cancel award"),
                    AddTitle = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE,
                    AddTitleCloseButton = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE,
                    AddActionsArea = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE,
                    AddActionsAreaCloseBtn = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE,
                    AutoOpen = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE,
                    ScrollBar = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE,
                    EscClose = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE,
                    ModalClose = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE,
                    DialogHeight = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(250),
                    DialogWidth = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(650),
                };
                // The actions collection is created before anything is added. The order of the Add
                // calls (cancel link first, then close button) sets the order of the elements in
                // the collection.
                this._mdboxCancelAwardDialog.ActionsAreaElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Each child is initialized just before it is added, so the field passed to Add
                // already holds the created element. If the child already existed, the same
                // instance is reused.
                InitializeCancelCloseCancelAwardElement();
                this._mdboxCancelAwardDialog.ActionsAreaElements.Add(this._lnkCancelCloseCancelAward);
                InitializeCloseCancelAwardElement();
                this._mdboxCancelAwardDialog.ActionsAreaElements.Add(this._btnCloseCancelAward);
                // The content collection holds a single table, which wraps the warning message.
                _mdboxCancelAwardDialog.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // _mdboxCancelAwardDialog was assigned above, before this call. This is required
                // because the table reads that field as its ParentElement.
                this.InitializeCancelAwardDialogmodalContentTableElement();
                _mdboxCancelAwardDialog.ChildElements.Add(this._mdboxCancelAwardDialogTblmodalContentTable);
                // An inline display:none keeps the dialog hidden in the rendered page until
                // something opens it.
                _mdboxCancelAwardDialog.Attributes["Style"] = "display:none";
                // The dialog is also exposed through ViewData under its Id, so a view can get it
                // without the registration key used on the next line.
                base.ViewData["mdboxCancelAwardDialog"] = _mdboxCancelAwardDialog;
                // The dialog is registered after its whole subtree is built, so by registration
                // time its children are in place.
                AddViewElementInstance("CancelAwardDialog", this._mdboxCancelAwardDialog);
            }
        }
        /// <summary>
        /// Creates the layout table inside the cancel-award dialog. Its Id is the dialog Id plus a
        /// suffix, which keeps it unique per dialog.
        /// </summary>
        public virtual void InitializeCancelAwardDialogmodalContentTableElement()
        {
            if (_mdboxCancelAwardDialogTblmodalContentTable == null)
            {
                // The constructor gets null, not a qualified key like the text-bearing elements
                // receive; this table has no text of its own.
                this._mdboxCancelAwardDialogTblmodalContentTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
                {
                    Controller = this,
                    Id = "mdboxCancelAwardDialog_tblmodalContentTable",
                    ParentElement = this._mdboxCancelAwardDialog
                };
                _mdboxCancelAwardDialogTblmodalContentTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The single row is built before it is added, following the same top-down pattern
                // as the dialog.
                this.InitializeCancelAwardDialogmodalContentTablerow1Element();
                _mdboxCancelAwardDialogTblmodalContentTable.ChildElements.Add(this._mdboxCancelAwardDialogTblmodalContentTableTrrow1);
                AddViewElementInstance("CancelAwardDialogmodalContentTable", this._mdboxCancelAwardDialogTblmodalContentTable);
            }
        }
        /// <summary>
        /// Creates the table's only row. Its content goes into Cells rather than ChildElements,
        /// because a row holds cells and not general elements.
        /// </summary>
        public virtual void InitializeCancelAwardDialogmodalContentTablerow1Element()
        {
            if (_mdboxCancelAwardDialogTblmodalContentTableTrrow1 == null)
            {
                this._mdboxCancelAwardDialogTblmodalContentTableTrrow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "mdboxCancelAwardDialog_tblmodalContentTable_trrow1",
                    ParentElement = this._mdboxCancelAwardDialogTblmodalContentTable
                };
                // The cell collection must exist before the Add call below; otherwise that call
                // would have no collection to add to.
                _mdboxCancelAwardDialogTblmodalContentTableTrrow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeCancelAwardDialogmodalContentTablerow1cell1Element();
                _mdboxCancelAwardDialogTblmodalContentTableTrrow1.Cells.Add(this._mdboxCancelAwardDialogTblmodalContentTableTrrow1Tdcell1);
                AddViewElementInstance("CancelAwardDialogmodalContentTablerow1", this._mdboxCancelAwardDialogTblmodalContentTableTrrow1);
            }
        }
        /// <summary>
        /// Creates the row's only cell. The cell carries the bWarning CSS class, which styles the
        /// area around the message.
        /// </summary>
        public virtual void InitializeCancelAwardDialogmodalContentTablerow1cell1Element()
        {
            if (_mdboxCancelAwardDialogTblmodalContentTableTrrow1Tdcell1 == null)
            {
                this._mdboxCancelAwardDialogTblmodalContentTableTrrow1Tdcell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "mdboxCancelAwardDialog_tblmodalContentTable_trrow1_tdcell1",
                    CssClass = @"bWarning",
                    ParentElement = this._mdboxCancelAwardDialogTblmodalContentTableTrrow1
                };
                // The cell's single child is the div that holds the warning span.
                _mdboxCancelAwardDialogTblmodalContentTableTrrow1Tdcell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeCancelAwardDialogmodalContentTablerow1cell1Warning1Element();
                _mdboxCancelAwardDialogTblmodalContentTableTrrow1Tdcell1.ChildElements.Add(this._mdboxCancelAwardDialogTblmodalContentTableTrrow1Tdcell1DivWarning1);
                AddViewElementInstance("CancelAwardDialogmodalContentTablerow1cell1", this._mdboxCancelAwardDialogTblmodalContentTableTrrow1Tdcell1);
            }
        }
        /// <summary>
        /// Creates the div that wraps the warning text and gives it a fixed inline layout.
        /// </summary>
        public virtual void InitializeCancelAwardDialogmodalContentTablerow1cell1Warning1Element()
        {
            if (_mdboxCancelAwardDialogTblmodalContentTableTrrow1Tdcell1DivWarning1 == null)
            {
                this._mdboxCancelAwardDialogTblmodalContentTableTrrow1Tdcell1DivWarning1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "mdboxCancelAwardDialog_tblmodalContentTable_trrow1_tdcell1_divWarning1",
                    ParentElement = this._mdboxCancelAwardDialogTblmodalContentTableTrrow1Tdcell1
                };
                // Unlike the dialog, which sets Attributes["Style"] with plain strings, this style
                // goes through AddAttributes with wrapper keys and values. The 30px top padding
                // and 30px height place the single message line below the top of the cell.
                _mdboxCancelAwardDialogTblmodalContentTableTrrow1Tdcell1DivWarning1.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper(@"overflow: auto; height: 30px; width:100%; position: relative; padding-top:30px;");
                _mdboxCancelAwardDialogTblmodalContentTableTrrow1Tdcell1DivWarning1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The span reads this div's field as its parent, so the field is already assigned
                // here before the span is initialized.
                this.InitializeCancelAwardWarningMessageElement();
                _mdboxCancelAwardDialogTblmodalContentTableTrrow1Tdcell1DivWarning1.ChildElements.Add(this._spnCancelAwardWarningMessage);
                AddViewElementInstance("CancelAwardDialogmodalContentTablerow1cell1Warning1", this._mdboxCancelAwardDialogTblmodalContentTableTrrow1Tdcell1DivWarning1);
            }
        }
        /// <summary>
        /// Creates the span that holds the confirmation question shown in the cancel-award dialog.
        /// </summary>
        public virtual void InitializeCancelAwardWarningMessageElement()
        {
            if (_spnCancelAwardWarningMessage == null)
            {
                // The question doubles as help text and title, so hovering over it shows the same
                // wording.
                var initialTextValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Are you sure you want to cancel the award?");
                this._spnCancelAwardWarningMessage = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.AwardEdit.spnCancelAwardWarningMessage")
                {
                    Controller = this,
                    Id = "spnCancelAwardWarningMessage",
                    CssClass = @"bMessage",
                    ParentElement = this._mdboxCancelAwardDialogTblmodalContentTableTrrow1Tdcell1DivWarning1,
                    HelpText = initialTextValue,
                    Title = initialTextValue,
                    Text = initialTextValue,
                };
                // As with the link and button, placeholder values are serialized only when the
                // text is a format wrapper.
                if (_spnCancelAwardWarningMessage.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var textFormat = _spnCancelAwardWarningMessage.Text as StringFormatValueWrapper;
                    foreach (var valueWrapper in textFormat.Values)
                    {
                        values.Add(new { LabelCode = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
                    }
                    _spnCancelAwardWarningMessage.Attributes["data-sentencevalues"] = values.SerializeToHtmlAttribute();
                }

                // The span is registered last in the chain, after its parent div has set it as a
                // child.
                AddViewElementInstance("CancelAwardWarningMessage", this._spnCancelAwardWarningMessage);
            }
        }
    }
}
