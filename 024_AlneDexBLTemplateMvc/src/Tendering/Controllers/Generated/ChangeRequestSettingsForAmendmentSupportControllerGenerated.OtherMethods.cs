/*
 * Builds the view elements for each row of the SPGR integration grid and the action bar beneath
 * it: a state label, a pair of valid/invalid markers, an edit link that opens a modal dialog, and
 * a div holding the remove and add buttons. The row builders take the parent column element, the
 * row's item node and the row index, which suffixes every element id so that ids stay distinct
 * across rows. Each text value passes through the same check that turns format placeholders into a
 * "data-sentencevalues" attribute. The action bar is created lazily from controller fields, and it
 * needs _trSPGRTableRowTdCell1 to be set beforehand because that cell becomes its parent.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Routing;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Rules;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using AlneDex.Mvc.Marketplace.ExternalIntegration;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        #region Other Methods

        #region SPGR

        /// <summary>
        /// Create every SPGRIntegrationState element in the SPGRIntegrationGrid and set its properties and parameters
        /// </summary>
        /// <param name="sPGRIntegrationStateColColumn">Element to set as parent</param>
        /// <param name="item">Entity model</param>
        /// <param name="rowIdxSPGRCDPGrid">Index of all rows in the grid</param>
        /// <returns>Generated element</returns>
        public virtual MVCViewSpan InitializeSPGRIntegrationStateElement(MVCViewElement sPGRIntegrationStateColColumn, SPGRIntegrationItemModelValueNode item, int rowIdxSPGRCDPGrid)
        {
            // This runs for every row, so the same screen code is offered on each call, and
            // AddIfNew is used instead of a plain add.
            IncludedScreenCodes.AddIfNew("CommonLibrary.Common.SPGRIntegrationState");
            // The resource key ends with the state value's text: a state whose ToString() gives
            // "X" produces the key "CommonLibrary.Common.SPGRIntegrationState.X".
            var sPGRIntegrationState = new MVCViewSpan("CommonLibrary.Common.SPGRIntegrationState."
                                            + item.Value.IntegrationState.Value.ToString())
            {
                Controller = this,
                Id = String.Format("spnSPGRIntegrationState_{0}", rowIdxSPGRCDPGrid),
                ValueNode = () => item.Value.IntegrationState,
                ParentElement = sPGRIntegrationStateColColumn,
            };

            // The text is the state wrapper only when both the item and its state carry a value;
            // otherwise it is null, and the format check below is then skipped.
            sPGRIntegrationState.Text = (item.HasValue && item.Value.IntegrationState.HasValue) ? item.Value.IntegrationState : null;
            // An "as" cast gives null for any text that is not a format wrapper, so only
            // placeholder texts get sentence values.
            if (sPGRIntegrationState.Text as StringFormatValueWrapper != null)
            {
                List<object> formatSentence = new List<object>();

                StringFormatValueWrapper stringFormatValueWrapper = sPGRIntegrationState.Text as StringFormatValueWrapper;

                // Each placeholder value is added in order with an empty Property; a value without
                // content becomes an empty string. For example, values "a" and a missing one give
                // [{Property:"",Value:"a"},{Property:"",Value:""}].
                foreach (IValueWrapper<string> value in stringFormatValueWrapper.Values)
                {
                    formatSentence.Add(new
                    {
                        Property = string.Empty,
                        Value = value.HasValue ? value.Value : string.Empty
                    });
                }
                // The list is stored serialized on the span, so the values travel with the markup
                // rather than being held on the server.
                sPGRIntegrationState.Attributes["data-sentencevalues"] = formatSentence.SerializeToHtmlAttribute();
            }
            //Specifies whether any of the columns are clickable in order to change state
            if (item.HasValue && item.Value.IntegrationState != null && item.Value.IntegrationState.IsEnabled)
            {
                // The node is given an identifier only when the state is enabled, and it uses the
                // same id string as the span built above so that the node and the element can be
                // matched.
                var nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.IntegrationState);
                nodeIdentifier.Name = String.Format("spnSPGRIntegrationState_{0}", rowIdxSPGRCDPGrid);
                item.Value.IntegrationState.NodeId = nodeIdentifier;
            }
            return sPGRIntegrationState;
        }

        /// <summary>
        /// Create every SPGRInvalidStateSpanValue element in the SPGRIntegrationGrid and set its properties and parameters
        /// </summary>
        /// <param name="sPGRItemStateColColumn">Element to set as parent</param>
        /// <param name="rowIdxSPGRCDPGrid">Index of all rows in the grid</param>
        /// <returns>Generated element</returns>
        public virtual MVCViewSpan InitializeSPGRInvalidStateSpanValueElement(MVCViewElement sPGRItemStateColColumn, SPGRIntegrationItemModelValueNode item, int rowIdxSPGRCDPGrid)
        {
            // One wrapper is shared by the help text, the title and the text, so all three always
            // show the same "-".
            var invalidStateText = new StringValueWrapper("-");
            // The span is visible when IsValid has no value or its inner value is false. The valid
            // span below uses the exact complement, so each row shows exactly one of the two:
            // missing gives invalid, false gives invalid, and true gives valid.
            var sPGRInvalidStateSpanValue = new MVCViewSpan("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.spnSPGRInvalidStateSpanValue@")
            {
                Controller = this,
                Id = String.Format("spnSPGRInvalidStateSpanValue_{0}", rowIdxSPGRCDPGrid),
                IsVisible = new DelegateValueWrapper<bool?>(() => ((!item.Value.IsValid.HasValue || !item.Value.IsValid.Value.Value) ? true : false)),
                ParentElement = sPGRItemStateColColumn,
                HelpText = invalidStateText,
                Title = invalidStateText
            };
            sPGRInvalidStateSpanValue.Text = invalidStateText;
            // The text here is a fixed StringValueWrapper, and the same format check as in the
            // other builders is kept, so every text follows one path.
            if (sPGRInvalidStateSpanValue.Text as StringFormatValueWrapper != null)
            {
                List<object> formatSentence = new List<object>();

                StringFormatValueWrapper stringFormatValueWrapper = sPGRInvalidStateSpanValue.Text as StringFormatValueWrapper;

                foreach (IValueWrapper<string> value in stringFormatValueWrapper.Values)
                {
                    formatSentence.Add(new
                    {
                        Property = string.Empty,
                        Value = value.HasValue ? value.Value : string.Empty
                    });
                }
                sPGRInvalidStateSpanValue.Attributes["data-sentencevalues"] = formatSentence.SerializeToHtmlAttribute();
            }
            return sPGRInvalidStateSpanValue;
        }

        /// <summary>
        /// Create every SPGRValidStateSpanValue element in the SPGRIntegrationGrid and set its properties and parameters
        /// </summary>
        /// <param name="sPGRItemStateColColumn">Element to set as parent</param>
        /// <param name="rowIdxSPGRCDPGrid">Index of all rows in the grid</param>
        /// <returns>Generated element</returns>
        public virtual MVCViewSpan InitializeSPGRValidStateSpanValueElement(MVCViewElement sPGRItemStateColColumn, SPGRIntegrationItemModelValueNode item, int rowIdxSPGRCDPGrid)
        {
            // A single "Valid" wrapper feeds the text, the title and the help text alike.
            var validStateText = new StringValueWrapper("Valid");
            // Visibility is wrapped in a delegate rather than computed now, and it requires
            // IsValid to have a value whose inner value is true.
            var sPGRValidStateSpanValue = new MVCViewSpan("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.spnSPGRValidStateSpanValue@")
            {
                Controller = this,
                Id = String.Format("spnSPGRValidStateSpanValue_{0}", rowIdxSPGRCDPGrid),
                IsVisible = new DelegateValueWrapper<bool?>(() => ((item.Value.IsValid.HasValue && item.Value.IsValid.Value.Value) ? true : false)),
                ParentElement = sPGRItemStateColColumn,
                HelpText = validStateText,
                Title = validStateText
            };
            sPGRValidStateSpanValue.Text = validStateText;
            if (sPGRValidStateSpanValue.Text as StringFormatValueWrapper != null)
            {
                List<object> formatSentence = new List<object>();

                StringFormatValueWrapper stringFormatValueWrapper = sPGRValidStateSpanValue.Text as StringFormatValueWrapper;

                foreach (IValueWrapper<string> value in stringFormatValueWrapper.Values)
                {
                    formatSentence.Add(new
                    {
                        Property = string.Empty,
                        Value = value.HasValue ? value.Value : string.Empty
                    });
                }
                sPGRValidStateSpanValue.Attributes["data-sentencevalues"] = formatSentence.SerializeToHtmlAttribute();
            }
            return sPGRValidStateSpanValue;
        }

        /// <summary>
        /// Create every SPGREdit element in the SPGRIntegrationGrid and set its properties and parameters
        /// </summary>
        /// <param name="sPGREditActionColColumn">Element to set as parent</param>
        /// <param name="item">Entity model</param>
        /// <param name="rowIdxSPGRCDPGrid">Index of all rows in the grid</param>
        /// <returns>Generated element</returns>
        public virtual MVCViewLink InitializeSPGRIntegrationEditElement(MVCViewElement sPGREditActionColColumn, SPGRIntegrationItemModelValueNode item, int rowIdxSPGRCDPGrid)
        {
            // The link text, title and help text all share one "Edit" wrapper.
            var editText = new StringValueWrapper("Edit");
            // Visibility compares IsOnPrintMode's value with false through Object.Equals, so both
            // true and null hide the link. Enabled is computed once at build time and is true only
            // if BudgetSettingsEditable, its Value and that Value's inner value are all present
            // and true.
            var sPGRIntegrationEdit = new MVCViewLink("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lnkSPGRIntegrationEdit@")
            {
                Controller = this,
                Id = String.Format("lnkSPGRIntegrationEdit_{0}", rowIdxSPGRCDPGrid),
                IsVisible = new DelegateValueWrapper<bool?>(() => Object.Equals(Model.IsOnPrintMode.Value, false)),
                IsEnabled = Model.BudgetSettingsEditable != null && Model.BudgetSettingsEditable.Value != null && Model.BudgetSettingsEditable.Value.Value ? true : false,
                ParentElement = sPGREditActionColColumn,
                HelpText = editText,
                Title = editText,
                Text = editText,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
            };
            // The same placeholder handling as for the spans is applied to the link text.
            if (sPGRIntegrationEdit.Text as StringFormatValueWrapper != null)
            {
                List<object> formatSentence = new List<object>();

                StringFormatValueWrapper stringFormatValueWrapper = sPGRIntegrationEdit.Text as StringFormatValueWrapper;

                foreach (IValueWrapper<string> value in stringFormatValueWrapper.Values)
                {
                    formatSentence.Add(new
                    {
                        Property = string.Empty,
                        Value = value.HasValue ? value.Value : string.Empty
                    });
                }
                sPGRIntegrationEdit.Attributes["data-sentencevalues"] = formatSentence.SerializeToHtmlAttribute();
            }
            // A click opens the "SPGRModal" dialog, 750 wide and 550 high, on
            // Tendering/SPGRIntegrationItemEdit/Edit, and Esc does not close it. The arguments
            // carry the row item's unique identifier, the PCI code, the current amendment's id and
            // the model key. The callback URL targets this controller's OnSPGRIntegrationItemAdded
            // action under the same model key, so the result returns to this edit session.
            sPGRIntegrationEdit.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger
            {
                ModalDialogId = "SPGRModal",
                DialogHeight = 550,
                DialogWidth = 750,
                ScrollBar = false,
                EscClose = false,
                ModalClose = true,
                ShowTitle = true,
                IframeScrollBar = true,
                AreaName = "Tendering",
                ControllerName = "SPGRIntegrationItemEdit",
                ActionName = "Edit",
                Arguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument {Name = "itemUniqueIdentifier", Value = item.Value.UniqueIdentifier },
                        new MVCViewArgument { Name = "pCICode", Value = Model.SPGRPCICode },
                        new MVCViewArgument { Name = "requestId", Value = Model.CurrentAmendment.Value.Id },
                        new MVCViewArgument { Name = "requestModelKey", Value = Model.ModelKey },
                    }),
                CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(Model.ModelKey.Value, "Tendering", CONTROLLER_NAME, "OnSPGRIntegrationItemAdded", false)
            });
            // The configuration is looked up under the same controller.action name that the dialog
            // opens.
            GetServiceActionConfiguration(new [] {"SPGRIntegrationItemEdit.Edit"}, sPGRIntegrationEdit);
            return sPGRIntegrationEdit;
        }
        /// <summary>
        /// Create SPGRGridActionsDiv element and all child elements 
        /// </summary>
        public virtual void InitializeSPGRGridActionsDivElement()
        {
            // The div is built only once; on later calls this method does nothing, so the div and
            // its buttons are shared by the whole controller instance.
            if (this._divSPGRGridActionsDiv == null)
            {
                // The div has no text key; it serves only as a container under
                // _trSPGRTableRowTdCell1, which must already be initialized or the div gets a null
                // parent.
                var sPGRGridActionsDiv = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divSPGRGridActionsDiv",
                    ParentElement = _trSPGRTableRowTdCell1
                };
                _divSPGRGridActionsDiv = sPGRGridActionsDiv;
                // A new child collection is created before any button is added to it.
                _divSPGRGridActionsDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                #region SPGRRemoveBtn

                // The remove button field is read right after this call, so the call is expected
                // to populate _btnSPGRRemoveCDPButton.
                InitializeSPGRRemoveCDPButtonElement();

                _divSPGRGridActionsDiv.ChildElements.Add(_btnSPGRRemoveCDPButton);

                #endregion

                #region SPGRAddCDPBtn

                // The add button comes second, so the children are ordered remove first, then add.
                InitializeSPGRAddCDPButtonElement();

                _divSPGRGridActionsDiv.ChildElements.Add(_btnSPGRAddCDPButton);

                #endregion

                // The div is registered only after both buttons are attached, so the registered
                // instance is already complete.
                AddViewElementInstance("SPGRGridActionsDiv", _divSPGRGridActionsDiv);
            }
        }

        #endregion

        #endregion

    }
}
