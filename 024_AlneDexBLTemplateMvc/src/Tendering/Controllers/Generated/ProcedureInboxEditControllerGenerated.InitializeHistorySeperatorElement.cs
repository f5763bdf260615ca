/*
 * Builds the view elements for one row of an inbox table, where each row pairs an envelope with an
 * opening phase. Every initializer takes the parent element, the envelope node and its row index,
 * and the opening phase node and its row index. Each builds its element's id from the phase row
 * index first and the envelope row index second. Visibility is given as delegates that read the
 * captured nodes or the model when the wrapper is queried. The two links attach modal-dialog click
 * triggers, and the row initializer puts three cells in order by calling other initializers with
 * the same arguments.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.EntitiesBase.ManageableObjectService;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Actions;
    using Fenlalio.CommonLibrary.MvcLib.Actions.GenericActions;
    using Fenlalio.CommonLibrary.MvcLib.Configuration.ViewConfiguration;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ControllersSupport;
    using Fenlalio.CommonLibrary.MvcLib.ControllersSupport.Validators;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.UserRoles;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.ElementStyles;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Html;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
    
    
    public abstract partial class ProcedureInboxEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<ProcedureInboxEditModel> {

        /// <summary>
        /// Builds the "|" separator span for the history link. Its visibility condition is the same
        /// as the one in InitializeAddNote1P3GenElement, so the separator and the "View History"
        /// link are shown or hidden together.
        /// </summary>
        public virtual MVCViewSpan InitializeHistorySeperatorElement(MVCViewElement parent, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases) {
            // One wrapper instance is shared by HelpText, Title and Text, so all three show the
            // same "|" string.
            var _defaultValueHistorySeperator_Text = new StringValueWrapper("|");
            // With phase row 2 and envelope row 5 the id is "spnHistorySeperator_2_5". The
            // IsVisible lambda captures envelopesItem and is evaluated when the wrapper is read,
            // not here. It is true only when ActionsLog has a value with at least one child node,
            // and the && short-circuit keeps ActionsLog.Value from being read when HasValue is
            // false.
            var result = new MVCViewSpan("BusinessLine.Tendering.ProcedureInboxEdit.spnHistorySeperator@@") {
                    Controller = this,
                    Id = string.Format("spnHistorySeperator_{0}_{1}", rowIdxOpeningPhases, rowIdxEnvelopes),
                    CssClass = "pull-right InboxSeparator GrayFont SmallerText",
                    IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => (envelopesItem.Value.ActionsLog.HasValue && (envelopesItem.Value.ActionsLog).Value.ChildNodesCount > 0)),
                    ParentElement = parent,
                    HelpText = _defaultValueHistorySeperator_Text,
                    Title = _defaultValueHistorySeperator_Text,
                    Text = _defaultValueHistorySeperator_Text,
            };
            // Runs only when Text holds a StringFormatValueWrapper. Each format value becomes a
            // pair with an empty Key, and a value that has none becomes an empty string, so the
            // list has exactly one entry per format value.
            if ((result.Text is StringFormatValueWrapper)) {
                var list = new List<object>();
                var wrapperValue = (result.Text as StringFormatValueWrapper);
                foreach (var value in wrapperValue.Values) {
                    list.Add(new {
                        Key = string.Empty,
                        Value = (value.HasValue ? value.Value : string.Empty),
                    });
                }
                // For values "a" and a missing one, the attribute holds the serialized list
                // [{Key:"",Value:"a"},{Key:"",Value:""}] in HTML-attribute-safe JSON.
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(list);
            }
            return result;
        }

        /// <summary>
        /// Builds the "View History" link for one envelope and phase. It is visible under the same
        /// ActionsLog condition as the history separator, and its click opens the envelope history
        /// dialog.
        /// </summary>
        public virtual MVCViewLink InitializeAddNote1P3GenElement(MVCViewElement parent, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases) {
            var _defaultValueAddNote1P3Gen_Text = new StringValueWrapper("View History");
            // OpenInNewWindow is a delegate that always returns false, so the link never asks for
            // a new window; the modal trigger added below handles the click instead.
            var result = new MVCViewLink("BusinessLine.Tendering.ProcedureInboxEdit.lnkAddNote1P3Gen@@") {
                    Controller = this,
                    Id = string.Format("lnkAddNote1P3Gen_{0}_{1}", rowIdxOpeningPhases, rowIdxEnvelopes),
                    CssClass = "FenlalioBlueButton SmallerText pull-right",
                    IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => (envelopesItem.Value.ActionsLog.HasValue && (envelopesItem.Value.ActionsLog).Value.ChildNodesCount > 0)),
                    ParentElement = parent,
                    HelpText = _defaultValueAddNote1P3Gen_Text,
                    Title = _defaultValueAddNote1P3Gen_Text,
                    Text = _defaultValueAddNote1P3Gen_Text,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
            };
            // This is the same sentence-values step as in the separator, which writes
            // data-sentencevalues only when Text is a StringFormatValueWrapper.
            if ((result.Text is StringFormatValueWrapper)) {
                var list = new List<object>();
                var wrapperValue = (result.Text as StringFormatValueWrapper);
                foreach (var value in wrapperValue.Values) {
                    list.Add(new {
                        Key = string.Empty,
                        Value = (value.HasValue ? value.Value : string.Empty),
                    });
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(list);
            }
            // The click trigger opens the "ViewEnvelopeHistoryModal" dialog, 400 wide and 500
            // high, which Esc does not close. It routes to ViewEnvelopeHistorySupport/Index in
            // this controller's area. The three argument values are plain expressions rather than
            // delegates, so the envelope Id, EnvelopeIndex and PhaseIndex are read once, when this
            // element is built.
            result.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger {
                    ModalDialogId = "ViewEnvelopeHistoryModal",
                    DialogHeight = 500,
                    DialogWidth = 400,
                    ScrollBar = false,
                    EscClose = false,
                    ModalClose = true,
                    ShowTitle = true,
                    IframeScrollBar = true,
                    AreaName = AREA_NAME,
                    ControllerName = "ViewEnvelopeHistorySupport",
                    ActionName = "Index",
                    Arguments = new MVCViewArgumentCollection(
                            new MVCViewArgument {
                                Name = "envelopeId",
                                Value = (envelopesItem.Value).Id,
                            },
                            new MVCViewArgument {
                                Name = "envelopeIndex",
                                Value = (envelopesItem.Value).EnvelopeIndex,
                            },
                            new MVCViewArgument {
                                Name = "phaseIndex",
                                Value = (item.Value).PhaseIndex,
                            }),
            });
            return result;
        }

        /// <summary>
        /// Builds the "|" separator span for the receipt link. It uses the same visibility
        /// condition as InitializeReceiptElement, so the two appear together.
        /// </summary>
        public virtual MVCViewSpan InitializeReceiptSeperatorElement(MVCViewElement parent, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases) {
            var _defaultValueReceiptSeperator_Text = new StringValueWrapper("|");
            // Visibility is true when the model's DisplayReceiptBeforeOpening value equals true,
            // or else when the phase's BaseState is Opened. Because || short-circuits, the phase
            // state is read only when the flag is not true, and object.Equals compares the two
            // values as boxed objects.
            var result = new MVCViewSpan("BusinessLine.Tendering.ProcedureInboxEdit.spnReceiptSeperator@@") {
                    Controller = this,
                    Id = string.Format("spnReceiptSeperator_{0}_{1}", rowIdxOpeningPhases, rowIdxEnvelopes),
                    CssClass = "pull-right InboxSeparator GrayFont SmallerText",
                    IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => (object.Equals((base.Model.DisplayReceiptBeforeOpening).Value.Value, true) || object.Equals((item.Value.BaseState).Value, OpeningPhaseStateDataContract.Opened))),
                    ParentElement = parent,
                    HelpText = _defaultValueReceiptSeperator_Text,
                    Title = _defaultValueReceiptSeperator_Text,
                    Text = _defaultValueReceiptSeperator_Text,
            };
            if ((result.Text is StringFormatValueWrapper)) {
                var list = new List<object>();
                var wrapperValue = (result.Text as StringFormatValueWrapper);
                foreach (var value in wrapperValue.Values) {
                    list.Add(new {
                        Key = string.Empty,
                        Value = (value.HasValue ? value.Value : string.Empty),
                    });
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(list);
            }
            return result;
        }

        /// <summary>
        /// Builds the "Receipt" link. It is visible before opening when the model allows it, or
        /// once the phase is Opened, and its click shows the envelope's receipt in a modal dialog.
        /// </summary>
        public virtual MVCViewLink InitializeReceiptElement(MVCViewElement parent, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases) {
            var _defaultValueReceipt_Text = new StringValueWrapper("Receipt");
            var result = new MVCViewLink("BusinessLine.Tendering.ProcedureInboxEdit.lnkReceipt@@") {
                    Controller = this,
                    Id = string.Format("lnkReceipt_{0}_{1}", rowIdxOpeningPhases, rowIdxEnvelopes),
                    CssClass = "FenlalioBlueButton SmallerText pull-right",
                    IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => (object.Equals((base.Model.DisplayReceiptBeforeOpening).Value.Value, true) || object.Equals((item.Value.BaseState).Value, OpeningPhaseStateDataContract.Opened))),
                    ParentElement = parent,
                    HelpText = _defaultValueReceipt_Text,
                    Title = _defaultValueReceipt_Text,
                    Text = _defaultValueReceipt_Text,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
            };
            if ((result.Text is StringFormatValueWrapper)) {
                var list = new List<object>();
                var wrapperValue = (result.Text as StringFormatValueWrapper);
                foreach (var value in wrapperValue.Values) {
                    list.Add(new {
                        Key = string.Empty,
                        Value = (value.HasValue ? value.Value : string.Empty),
                    });
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(list);
            }
            // Opens the ReceiptDisplay/Index page in the "ReceiptModal" dialog and passes the
            // envelope's ReceiptId as "id", read once at build time. Unlike the history trigger,
            // it sets no dialog height or width.
            result.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger {
                    ModalDialogId = "ReceiptModal",
                    ScrollBar = false,
                    EscClose = false,
                    ModalClose = true,
                    ShowTitle = true,
                    IframeScrollBar = true,
                    AreaName = AREA_NAME,
                    ControllerName = "ReceiptDisplay",
                    ActionName = "Index",
                    Arguments = new MVCViewArgumentCollection(
                            new MVCViewArgument {
                                Name = "id",
                                Value = (envelopesItem.Value).ReceiptId,
                            }),
            });
            // Passes the link together with the "ReceiptDisplay.Index" key, which repeats the
            // trigger's ControllerName and ActionName in Controller.Action form. Keep the two in
            // step if the receipt target changes.
            base.GetServiceActionConfiguration(new List<string>(new string[] {
                            "ReceiptDisplay.Index",
                    }), result);
            return result;
        }

        /// <summary>
        /// Builds table row 4 for one envelope and phase, with a null key and the id
        /// "trRow4_{phase}_{envelope}", for example "trRow4_0_3".
        /// </summary>
        public virtual MVCViewTableRow InitializeRow4Element(MVCViewElement parent, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases) {
            var result = new MVCViewTableRow(null) {
                    Controller = this,
                    Id = string.Format("trRow4_{0}_{1}", rowIdxOpeningPhases, rowIdxEnvelopes),
                    ParentElement = parent,
            };
            // The Cells collection is created before any child is built. Each child gets this row
            // as its parent and the same node and index arguments, and the order of the Add calls
            // sets the cell order: first cell, envelope value, then the accept/refuse buttons.
            result.Cells = new MVCViewTableCellCollection();
            var _trRow4_Cell1_Element1 = InitializeRow4Cell1Element(result, envelopesItem, rowIdxEnvelopes, item, rowIdxOpeningPhases);
            result.Cells.Add(_trRow4_Cell1_Element1);
            var _trRow4_CellEnvelopeValue_Element1 = InitializeCellEnvelopeValueElement(result, envelopesItem, rowIdxEnvelopes, item, rowIdxOpeningPhases);
            result.Cells.Add(_trRow4_CellEnvelopeValue_Element1);
            var _trRow4_CellButtonsAcceptRefuse_Element1 = InitializeCellButtonsAcceptRefuseElement(result, envelopesItem, rowIdxEnvelopes, item, rowIdxOpeningPhases);
            result.Cells.Add(_trRow4_CellButtonsAcceptRefuse_Element1);
            return result;
        }
    }
}
