/*
 * Lazily builds the server-side view elements for two modal dialogs of the procedure edit screen:
 * the contents and buttons of a confirmation dialog, and the amortization plan removal dialog with
 * its table, row and cell. Each initializer builds its element only if its field is still null,
 * sets it up with this controller, an id and a parent element, and registers it with
 * AddViewElementInstance under a key. Composite initializers create their own element first and
 * then call their child initializers, so the children can take the parent from its field as their
 * ParentElement. Each one then adds the child field to its collection, which only works once the
 * child initializer has set that field.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Utilities;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Factories;
using Fenlalio.CommonLibrary.MvcLib.Providers;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Results;
using BIMM = AlneDex.BusinessItemLibrary.MetaModel;
using MVCViewElementBag = Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Renderers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel> {
        
        /// <summary>
        /// Each field holds one lazily built element; null means not built yet, so calling an
        /// initializer again reuses the existing instance.
        /// </summary>
        protected MVCViewModalDialog _mdboxConfirmDialog;
        protected MVCViewTableCell _mdboxConfirmDialogTblmodalContentTableTrrow1Tdcell1;
        protected MVCViewBreakline _mdboxConfirmDialogTblmodalContentTableTrrow1Tdcell1BrkBL3;
        protected MVCViewBreakline _mdboxConfirmDialogTblmodalContentTableTrrow1Tdcell1BrkBL4;
        protected MVCViewLabel _lblValidationDialoglblBottom;
        protected MVCViewButton _btnConfirmCancelDialogModal;
        protected MVCViewButton _btnConfirmConfirmDialogModal;
        /// <summary>
        /// The amortization plan removal dialog and its nested table, row, cell, span and buttons,
        /// built top-down by the initializers below.
        /// </summary>
        protected MVCViewModalDialog _mdboxAmortizationPlanRemoval;
        protected MVCViewTable _mdboxAmortizationPlanRemovalTblmodalContentTable;
        protected MVCViewTableRow _mdboxAmortizationPlanRemovalTblmodalContentTableTrrow1;
        protected MVCViewTableCell _mdboxAmortizationPlanRemovalTblmodalContentTableTrrow1Tdcell1;
        protected MVCViewSpan _spnAmortizationPlanRemovalContent;
        protected MVCViewButton _btnConfirmAmortizationPlanRemoval;
        protected MVCViewButton _btnCancelAmortizationPlanRemoval;

        /// <summary>
        /// Breakline3 Initializer
        /// </summary>
        public virtual void InitializeConfirmDialogmodalContentTablerow1cell1BL3Element() {
            // The null guard keeps repeat calls from replacing an element that has already been
            // registered.
            if (_mdboxConfirmDialogTblmodalContentTableTrrow1Tdcell1BrkBL3 == null) {
                // ParentElement takes whatever the cell field holds at this moment, so the
                // breakline gets a null parent if the cell has not been built before this call.
                _mdboxConfirmDialogTblmodalContentTableTrrow1Tdcell1BrkBL3 = new MVCViewBreakline(null) {
                    Controller = this,
                    Id = "mdboxConfirmDialog_tblmodalContentTable_trrow1_tdcell1_brkBL3",
                    ParentElement = _mdboxConfirmDialogTblmodalContentTableTrrow1Tdcell1
                };
                // The registration key differs from the element Id; lookups by key must use this
                // string, not the Id.
                AddViewElementInstance("ConfirmDialogmodalContentTablerow1cell1BL3", _mdboxConfirmDialogTblmodalContentTableTrrow1Tdcell1BrkBL3);
            }
        }

        /// <summary>
        /// Breakline4 Initializer
        /// </summary>
        public virtual void InitializeConfirmDialogmodalContentTablerow1cell1BL4Element() {
            // Same pattern as the BL3 breakline, under its own Id and key.
            if (_mdboxConfirmDialogTblmodalContentTableTrrow1Tdcell1BrkBL4 == null) {
                _mdboxConfirmDialogTblmodalContentTableTrrow1Tdcell1BrkBL4 = new MVCViewBreakline(null) {
                    Controller = this,
                    Id = "mdboxConfirmDialog_tblmodalContentTable_trrow1_tdcell1_brkBL4",
                    ParentElement = _mdboxConfirmDialogTblmodalContentTableTrrow1Tdcell1
                };
                AddViewElementInstance("ConfirmDialogmodalContentTablerow1cell1BL4", _mdboxConfirmDialogTblmodalContentTableTrrow1Tdcell1BrkBL4);
            }
        }

        /// <summary>
        /// LabelBottom Initializer
        /// </summary>
        public virtual void InitializeValidationDialoglblBottomElement() {
            if (_lblValidationDialoglblBottom == null) {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same sentence.
                var stringText = new StringValueWrapper("Do you want to proceed?");
                // The constructor string serves as the element's resource key, separate from its
                // Id and the registration key.
                _lblValidationDialoglblBottom = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblValidationDialoglblBottom") {
                    Controller = this,
                    Id = "lblValidationDialoglblBottom",
                    ParentElement = _mdboxConfirmDialogTblmodalContentTableTrrow1Tdcell1,
                    HelpText = stringText,
                    Title = stringText,
                    Text = stringText
                };
                // This branch runs only when Text is a StringFormatValueWrapper, whose placeholder
                // values are then passed to the client.
                if (_lblValidationDialoglblBottom.Text as StringFormatValueWrapper != null) {
                    var valueList = new List<dynamic>();
                    var textWrapper = _lblValidationDialoglblBottom.Text as StringFormatValueWrapper;
                    // Each value becomes an object with an empty Source and its value, or an empty
                    // string when the value is unset; for example, values "X" and unset give
                    // [{Source:"",Value:"X"},{Source:"",Value:""}].
                    foreach (var valueWrapper in textWrapper.Values) {
                        valueList.Add(new {
                            Source = string.Empty,
                            Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                        });
                    }
                    // Serialized into the data-sentencevalues attribute so the rendered element
                    // carries the placeholder values along with its text.
                    _lblValidationDialoglblBottom.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueList);
                }
                AddViewElementInstance("ValidationDialoglblBottom", _lblValidationDialoglblBottom);
            }
        }

        /// <summary>
        /// ButtonModal Initializer
        /// </summary>
        public virtual void InitializeConfirmCancelDialogModalElement() {
            // The cancel button belongs to the confirm dialog itself, not to the content cell.
            if (_btnConfirmCancelDialogModal == null) {
                var stringText = new StringValueWrapper("Cancel");
                _btnConfirmCancelDialogModal = new MVCViewButton("BusinessLine.Tendering.ProcedureEdit.btnConfirmCancelDialogModal") {
                    Controller = this,
                    Id = "btnConfirmCancelDialogModal",
                    CssClass = "FenlalioBlueButton3 HeaderUnderline TextAlignCenter",
                    ParentElement = _mdboxConfirmDialog,
                    HelpText = stringText,
                    Title = stringText,
                    Text = stringText
                };
                // Same placeholder serialization as for the label: one entry per format value,
                // with unset values rendered as empty strings.
                if (_btnConfirmCancelDialogModal.Text as StringFormatValueWrapper != null) {
                    var valueList = new List<dynamic>();
                    var textWrapper = _btnConfirmCancelDialogModal.Text as StringFormatValueWrapper;
                    foreach (var valueWrapper in textWrapper.Values) {
                        valueList.Add(new {
                            Source = string.Empty,
                            Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                        });
                    }
                    _btnConfirmCancelDialogModal.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueList);
                }
                // Clicking only closes the dialog on the client; InsertThisLiteralAsFirstArgument
                // passes the clicked element as the first argument to CloseModalDialog.
                _btnConfirmCancelDialogModal.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {
                    MethodName = "CloseModalDialog",
                    InsertThisLiteralAsFirstArgument = true
                });
                AddViewElementInstance("ConfirmCancelDialogModal", _btnConfirmCancelDialogModal);
            }
        }

        /// <summary>
        /// ButtonModal Initializer
        /// </summary>
        public virtual void InitializeConfirmConfirmDialogModalElement() {
            // Unlike cancel, the confirm button sends a request to the server before it closes the
            // dialog.
            if (_btnConfirmConfirmDialogModal == null) {
                var stringText = new StringValueWrapper("Confirm");
                _btnConfirmConfirmDialogModal = new MVCViewButton("BusinessLine.Tendering.ProcedureEdit.btnConfirmConfirmDialogModal") {
                    Controller = this,
                    Id = "btnConfirmConfirmDialogModal",
                    CssClass = "ModalDialogBlueButton TextAlignCenter",
                    ParentElement = _mdboxConfirmDialog,
                    HelpText = stringText,
                    Title = stringText,
                    Text = stringText
                };
                // Same placeholder serialization as for the other text elements.
                if (_btnConfirmConfirmDialogModal.Text as StringFormatValueWrapper != null) {
                    var valueList = new List<dynamic>();
                    var textWrapper = _btnConfirmConfirmDialogModal.Text as StringFormatValueWrapper;
                    foreach (var valueWrapper in textWrapper.Values) {
                        valueList.Add(new {
                            Source = string.Empty,
                            Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                        });
                    }
                    _btnConfirmConfirmDialogModal.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueList);
                }
                // The triggers run in the order they are added, so this Ajax postback to
                // ConfirmRemoveAcquisition on this area and controller comes first.
                // BypassFormSubmit false sends the form with the request, and BlockForm blocks the
                // form while the request is running.
                _btnConfirmConfirmDialogModal.OnClick.Add(new MVCViewElementPostBackTrigger() {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "ConfirmRemoveAcquisition",
                    UseAjax = true,
                    BlockForm = true,
                });
                // Added after the postback trigger, so the dialog is closed once the request has
                // been started.
                _btnConfirmConfirmDialogModal.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {
                    MethodName = "CloseModalDialog",
                    InsertThisLiteralAsFirstArgument = true
                });
                // The configuration key pairs this controller's prefix with the same
                // ConfirmRemoveAcquisition action that the postback trigger calls, and the button
                // is passed in so the configuration is applied to it.
                GetServiceActionConfiguration(new List<string>() {
                    "ProcedureEdit.ConfirmRemoveAcquisition"
                }, _btnConfirmConfirmDialogModal);
                // Registration comes last, after both click triggers and the service configuration
                // are in place.
                AddViewElementInstance("ConfirmConfirmDialogModal", _btnConfirmConfirmDialogModal);
            }
        }

        /// <summary>
        /// Dialog Initializer
        /// </summary>
        public virtual void InitializeAmortizationPlanRemovalElement() {
            // The dialog is created before any of its children, so the buttons and the table can
            // refer to it through the field as their parent.
            if (_mdboxAmortizationPlanRemoval == null) {
                /* Add children element to composite element */
                _mdboxAmortizationPlanRemoval = new MVCViewModalDialog(null) {
                    Controller = this,
                    Id = "mdboxAmortizationPlanRemoval",
                    CssClass = "FenlalioModalDialogBox",
                    DialogTitle = new StringValueWrapper("Confirm amortization plan removal"),
                    AddTitle = BooleanValueWrapper.FALSE,
                    AddTitleCloseButton = BooleanValueWrapper.TRUE,
                    AddActionsArea = BooleanValueWrapper.TRUE,
                    AddActionsAreaCloseBtn = BooleanValueWrapper.FALSE,
                    AutoOpen = BooleanValueWrapper.FALSE,
                    ScrollBar = BooleanValueWrapper.FALSE,
                    EscClose = BooleanValueWrapper.FALSE,
                    ModalClose = BooleanValueWrapper.FALSE,
                    DialogHeight = new IntValueWrapper(220),
                    DialogWidth = new IntValueWrapper(650),
                };
                /* Add action buttons element to dialog */
                _mdboxAmortizationPlanRemoval.ActionsAreaElements = new MVCViewElementCollection<MVCViewElement>();
                // Action buttons are built and added before the content table; the button field
                // must be set by its initializer before the Add below reads it.
                InitializeConfirmAmortizationPlanRemovalElement();
                _mdboxAmortizationPlanRemoval.ActionsAreaElements.Add(_btnConfirmAmortizationPlanRemoval);
                InitializeCancelAmortizationPlanRemovalElement();
                _mdboxAmortizationPlanRemoval.ActionsAreaElements.Add(_btnCancelAmortizationPlanRemoval);
                // The content table goes into ChildElements, separate from ActionsAreaElements, so
                // the body and the button area are filled independently.
                _mdboxAmortizationPlanRemoval.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the table, which in turn builds its row, cell and span, so the whole
                // content tree exists before it is attached here.
                InitializeAmortizationPlanRemovalmodalContentTableElement();
                _mdboxAmortizationPlanRemoval.ChildElements.Add(_mdboxAmortizationPlanRemovalTblmodalContentTable);
                // Starts hidden in the page; AutoOpen false also keeps it closed until something
                // opens it.
                _mdboxAmortizationPlanRemoval.Attributes["Style"] = "display:none";
                // Stored in ViewData under its own Id as well as registered, so the view can reach
                // the dialog by that key.
                ViewData["mdboxAmortizationPlanRemoval"] = _mdboxAmortizationPlanRemoval;
                AddViewElementInstance("AmortizationPlanRemoval", _mdboxAmortizationPlanRemoval);
            }
        }

        /// <summary>
        /// Table Initializer
        /// </summary>
        public virtual void InitializeAmortizationPlanRemovalmodalContentTableElement() {
            // Built from within the dialog initializer after the dialog field is set, so
            // ParentElement points to the dialog; if called on its own first, the parent would be
            // null.
            if (_mdboxAmortizationPlanRemovalTblmodalContentTable == null) {
                /* Add children element to composite element */
                _mdboxAmortizationPlanRemovalTblmodalContentTable = new MVCViewTable(null) {
                    Controller = this,
                    Id = "mdboxAmortizationPlanRemoval_tblmodalContentTable",
                    ParentElement = _mdboxAmortizationPlanRemoval
                };
                // One row is created and added; the table's collection holds exactly what the row
                // initializer left in its field.
                _mdboxAmortizationPlanRemovalTblmodalContentTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAmortizationPlanRemovalmodalContentTablerow1Element();
                _mdboxAmortizationPlanRemovalTblmodalContentTable.ChildElements.Add(_mdboxAmortizationPlanRemovalTblmodalContentTableTrrow1);
                AddViewElementInstance("AmortizationPlanRemovalmodalContentTable", _mdboxAmortizationPlanRemovalTblmodalContentTable);
            }
        }

        /// <summary>
        /// TableRow Initializer
        /// </summary>
        public virtual void InitializeAmortizationPlanRemovalmodalContentTablerow1Element() {
            // Rows keep their children in Cells, an MVCViewTableCellCollection, rather than in
            // ChildElements as tables and cells do.
            if (_mdboxAmortizationPlanRemovalTblmodalContentTableTrrow1 == null) {
                // --> Each TableRow must have an TableCellCollection
                /* ADd each child of the TableRow */
                _mdboxAmortizationPlanRemovalTblmodalContentTableTrrow1 = new MVCViewTableRow(null) {
                    Controller = this,
                    Id = "mdboxAmortizationPlanRemoval_tblmodalContentTable_trrow1",
                    ParentElement = _mdboxAmortizationPlanRemovalTblmodalContentTable
                };
                // The collection must exist before the cell initializer runs and the cell is added
                // to it.
                _mdboxAmortizationPlanRemovalTblmodalContentTableTrrow1.Cells = new MVCViewTableCellCollection();
                InitializeAmortizationPlanRemovalmodalContentTablerow1cell1Element();
                _mdboxAmortizationPlanRemovalTblmodalContentTableTrrow1.Cells.Add(_mdboxAmortizationPlanRemovalTblmodalContentTableTrrow1Tdcell1);
                AddViewElementInstance("AmortizationPlanRemovalmodalContentTablerow1", _mdboxAmortizationPlanRemovalTblmodalContentTableTrrow1);
            }
        }

        /// <summary>
        /// TableCell Initializer
        /// </summary>
        public virtual void InitializeAmortizationPlanRemovalmodalContentTablerow1cell1Element() {
            // The bWarning class styles the cell that holds the removal message.
            if (_mdboxAmortizationPlanRemovalTblmodalContentTableTrrow1Tdcell1 == null) {
                /* Add children element to composite element */
                _mdboxAmortizationPlanRemovalTblmodalContentTableTrrow1Tdcell1 = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = "mdboxAmortizationPlanRemoval_tblmodalContentTable_trrow1_tdcell1",
                    CssClass = "bWarning",
                    ParentElement = _mdboxAmortizationPlanRemovalTblmodalContentTableTrrow1
                };
                // The span initializer must set _spnAmortizationPlanRemovalContent before this
                // Add, otherwise the collection receives whatever that field currently holds.
                _mdboxAmortizationPlanRemovalTblmodalContentTableTrrow1Tdcell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAmortizationPlanRemovalContentElement();
                _mdboxAmortizationPlanRemovalTblmodalContentTableTrrow1Tdcell1.ChildElements.Add(_spnAmortizationPlanRemovalContent);
                // Registered after its span child, so the cell is complete when it becomes
                // available under this key.
                AddViewElementInstance("AmortizationPlanRemovalmodalContentTablerow1cell1", _mdboxAmortizationPlanRemovalTblmodalContentTableTrrow1Tdcell1);
            }
        }
    }
}
