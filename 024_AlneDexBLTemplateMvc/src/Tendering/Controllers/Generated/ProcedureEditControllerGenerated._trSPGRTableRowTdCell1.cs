/*
 * Builds the view elements for each row of the SPGR grid on the procedure edit screen, plus the
 * action area under that grid. The per-row methods take the parent column element, the row's item
 * value node and the row index, and return a span or link whose Id ends with the row index so each
 * row gets distinct ids. Each per-row method checks whether the element's Text is a format wrapper
 * and, if so, copies its format values into a data-sentencevalues attribute. Some settings are
 * delegates evaluated later, while IsEnabled, trigger arguments and span text are fixed when the
 * element is built. The actions div is built once, filled with the remove button and then the add
 * button, and registered under a fixed name.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// The base generated controller class for the ProcedureEdit model.
    /// </summary>
    public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        /// <summary>
        /// Table cell used as the actions div's parent; it is read only at the moment the div is
        /// created, so it should be assigned before InitializeSPGRGridActionsDivElement runs.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trSPGRTableRowTdCell1;
        /// <summary>
        /// Stays null until InitializeSPGRGridActionsDivElement first runs; that null check keeps
        /// the div and its buttons from being rebuilt on later calls.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divSPGRGridActionsDiv;
        /// <summary>
        /// Assigned by InitializeSPGRRemoveCDPButtonElement and added to the actions div right
        /// after that call returns.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSPGRRemoveCDPButton;
        /// <summary>
        /// Assigned by InitializeSPGRAddCDPButtonElement and added to the actions div after the
        /// remove button, so it is the div's second child.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSPGRAddCDPButton;
        /// <summary>
        /// Instantiates an element of type MVCViewSpan for the SPGRIntegrationState tree node.
        /// </summary>
        /// <returns>The element instantiated.</returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeSPGRIntegrationStateElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement sPGRIntegrationStateColColumn, AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SPGRIntegrationItemModelValueNode item, int rowIdxSPGRCDPGrid)
        {
            // This method runs once per row, and AddIfNew keeps the screen code list free of
            // duplicates.
            this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.SPGRIntegrationState");
            // The resource key ends with the integration state's value as text, so each distinct
            // state selects its own entry, while Text below is left null when either the item or
            // its state has no value.
            var sPGRIntegrationStateElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("CommonLibrary.Common.SPGRIntegrationState." + item.Value.IntegrationState.Value.ToString())
            {
                Controller = this,
                Id = string.Format("spnSPGRIntegrationState_{0}", rowIdxSPGRCDPGrid),
                ValueNode = () => item.Value.IntegrationState,
                ParentElement = sPGRIntegrationStateColColumn,
                Text = item.HasValue && item.Value.IntegrationState.HasValue ? item.Value.IntegrationState : null
            };
			// Only a StringFormatValueWrapper text carries format values; each one becomes a pair
			// with an empty Key, and missing values become empty strings, before the whole list is
			// serialized into the data-sentencevalues attribute.
			if (sPGRIntegrationStateElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				var valuesList = new List<object>();
				var sPGRIntegrationStateTextAsStringFormat = (sPGRIntegrationStateElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
				foreach (var value in sPGRIntegrationStateTextAsStringFormat.Values)
				{
					valuesList.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
				}
				sPGRIntegrationStateElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesList);
			}

            // A node identifier is attached only when the item and its state exist and the state
            // node is enabled; its Name equals the span Id, for example
            // "spnSPGRIntegrationState_3" for row 3, so node and element share one name.
            if (item.HasValue && item.Value.IntegrationState != null && item.Value.IntegrationState.IsEnabled)
            {
                var sPGRIntegrationStateNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.IntegrationState);
                sPGRIntegrationStateNodeId.Name = string.Format("spnSPGRIntegrationState_{0}", rowIdxSPGRCDPGrid);
                item.Value.IntegrationState.NodeId = sPGRIntegrationStateNodeId;
            }

            return sPGRIntegrationStateElement;
        }
        /// <summary>
        /// Instantiates an element of type MVCViewSpan for the SPGRInvalidStateSpanValue view element.
        /// </summary>
        /// <returns>The element instantiated.</returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeSPGRInvalidStateSpanValueElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement sPGRItemStateColColumn, AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SPGRIntegrationItemModelValueNode item, int rowIdxSPGRCDPGrid)
        {
            // One "-" wrapper serves as help text, title and text alike.
            var SPGRInvalidStateSpanValueTitleValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("-");
            // Visibility is a delegate read when evaluated, shown when IsValid has no value or
            // holds false; this is the exact complement of the valid span's condition, so one of
            // the two state spans is visible per row.
            var sPGRInvalidStateSpanValueElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ProcedureEdit.spnSPGRInvalidStateSpanValue@")
            {
                Controller = this,
                Id = string.Format("spnSPGRInvalidStateSpanValue_{0}", rowIdxSPGRCDPGrid),
                IsVisible = new DelegateValueWrapper<bool?>(() => !item.Value.IsValid.HasValue || !item.Value.IsValid.Value.Value),
                ParentElement = sPGRItemStateColColumn,
                HelpText = SPGRInvalidStateSpanValueTitleValueWrapper,
                Title = SPGRInvalidStateSpanValueTitleValueWrapper,
                Text = SPGRInvalidStateSpanValueTitleValueWrapper
            };
			// Same format-value serialization as the other row elements; it takes effect only if
			// Text is a StringFormatValueWrapper.
			if (sPGRInvalidStateSpanValueElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				var valuesList = new List<object>();
				var sPGRInvalidStateSpanValueTextAsStringFormat = (sPGRInvalidStateSpanValueElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
				foreach (var value in sPGRInvalidStateSpanValueTextAsStringFormat.Values)
				{
					valuesList.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
				}
				sPGRInvalidStateSpanValueElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesList);
			}
            return sPGRInvalidStateSpanValueElement;
        }
        /// <summary>
        /// Instantiates an element of type MVCViewSpan for the SPGRValidStateSpanValue view element.
        /// </summary>
        /// <returns>The element instantiated.</returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeSPGRValidStateSpanValueElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement sPGRItemStateColColumn, AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SPGRIntegrationItemModelValueNode item, int rowIdxSPGRCDPGrid)
        {
            // One "Valid" wrapper serves as help text, title and text alike.
            var SPGRValidStateSpanValueTitleValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Valid");
            // Visible only when IsValid has a value and that value is true, mirroring the invalid
            // span.
            var sPGRValidStateSpanValueElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ProcedureEdit.spnSPGRValidStateSpanValue@")
            {
                Controller = this,
                Id = string.Format("spnSPGRValidStateSpanValue_{0}", rowIdxSPGRCDPGrid),
                IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.IsValid.HasValue && item.Value.IsValid.Value.Value),
                ParentElement = sPGRItemStateColColumn,
                HelpText = SPGRValidStateSpanValueTitleValueWrapper,
                Title = SPGRValidStateSpanValueTitleValueWrapper,
                Text = SPGRValidStateSpanValueTitleValueWrapper
            };
			if (sPGRValidStateSpanValueElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				var valuesList = new List<object>();
				var sPGRValidStateSpanValueTextAsStringFormat = (sPGRValidStateSpanValueElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
				foreach (var value in sPGRValidStateSpanValueTextAsStringFormat.Values)
				{
					valuesList.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
				}
				sPGRValidStateSpanValueElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesList);
			}
            return sPGRValidStateSpanValueElement;
        }
        /// <summary>
        /// Instantiates an element of type MVCViewLink for the SPGRIntegrationEdit view element.
        /// </summary>
        /// <returns>The element instantiated.</returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeSPGRIntegrationEditElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement sPGREditActionColColumn, AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SPGRIntegrationItemModelValueNode item, int rowIdxSPGRCDPGrid)
        {
            // One "Edit" wrapper serves as help text, title and text alike.
            var SPGRIntegrationEditTitleValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Edit");
            // Visibility is a delegate that hides the link in print mode, while IsEnabled is
            // computed once here: false in the AmendmentRequest perspective, and otherwise true
            // only when BudgetSettingsEditable exists, has a value and that value is true.
            var sPGRIntegrationEditElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.ProcedureEdit.lnkSPGRIntegrationEdit@")
            {
                Controller = this,
                Id = string.Format("lnkSPGRIntegrationEdit_{0}", rowIdxSPGRCDPGrid),
                IsVisible = new DelegateValueWrapper<bool?>(() => Object.Equals(this.Model.IsOnPrintMode.Value, false)),
                OnClick = {
					new MVCViewElementOpenPageInModalDialogBoxTrigger
					{
						// Clicking opens SPGRIntegrationItemEdit/Edit in a 750 by 550 modal named
						// SPGRModal. The item's unique identifier, the PCI code, the current
						// request id and the model key are read now and passed as arguments. The
						// callback URL points back to this screen's OnSPGRIntegrationItemAdded
						// action for the same model key.
						ModalDialogId = "SPGRModal",
						DialogHeight = 550,
						DialogWidth = 750,
						ScrollBar = false,
						EscClose = false,
						ModalClose = true,
						ShowTitle = true,
						IframeScrollBar = true,
						AreaName = AREA_NAME,
						ControllerName = "SPGRIntegrationItemEdit",
						ActionName = "Edit",
						Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new[] { new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "itemUniqueIdentifier", Value = item.Value.UniqueIdentifier}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "pCICode", Value = this.Model.SPGRPCICode}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "requestId", Value = this.Model.CurrentRequest.Value.Id}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "requestModelKey", Value = this.Model.ModelKey}}),
                		CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "ProcedureEdit", "OnSPGRIntegrationItemAdded", true)
					},
				},
                IsEnabled = !(Object.Equals(this.Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditPerspectiveEnum.AmendmentRequest)) && (this.Model.BudgetSettingsEditable != null && this.Model.BudgetSettingsEditable.Value.HasValue && this.Model.BudgetSettingsEditable.Value.Value),
                ParentElement = sPGREditActionColColumn,
                HelpText = SPGRIntegrationEditTitleValueWrapper,
                Title = SPGRIntegrationEditTitleValueWrapper,
                Text = SPGRIntegrationEditTitleValueWrapper,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
            };
			// Same format-value serialization as the other row elements, applied before the
			// service action configuration below.
			if (sPGRIntegrationEditElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				var valuesList = new List<object>();
				var sPGRIntegrationEditTextAsStringFormat = (sPGRIntegrationEditElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
				foreach (var value in sPGRIntegrationEditTextAsStringFormat.Values)
				{
					valuesList.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
				}
				sPGRIntegrationEditElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesList);
			}
            // Runs after all properties are set, passing the same controller action the click
            // trigger opens, so that configuration acts on the finished link.
            GetServiceActionConfiguration(new[] { "SPGRIntegrationItemEdit.Edit" }, sPGRIntegrationEditElement);
            return sPGRIntegrationEditElement;
        }
        /// <summary>
        /// Instantiates an element of type MVCViewDiv for the SPGRGridActionsDiv tree node.
        /// </summary>
        public virtual void InitializeSPGRGridActionsDivElement()
        {
            // Guard so repeated calls keep the existing div and do not add the buttons twice.
            if (_divSPGRGridActionsDiv == null)
            {
                // The parent is taken from _trSPGRTableRowTdCell1 as it stands now; if that cell
                // is still null the div gets no parent.
                _divSPGRGridActionsDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv()
                {
                    Controller = this,
                    Id = "divSPGRGridActionsDiv",
                    ParentElement = _trSPGRTableRowTdCell1
                };
                // The collection must exist before the buttons are added to it below.
                _divSPGRGridActionsDiv.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Each initializer is called just before its field is added, because the Add reads
                // the field that the initializer is relied on to assign.
                InitializeSPGRRemoveCDPButtonElement();
                _divSPGRGridActionsDiv.ChildElements.Add(_btnSPGRRemoveCDPButton);
                // The add button is initialized and added second, so child order is remove first,
                // add second.
                InitializeSPGRAddCDPButtonElement();
                _divSPGRGridActionsDiv.ChildElements.Add(_btnSPGRAddCDPButton);
                // Registered under the name "SPGRGridActionsDiv" only after both buttons are in
                // place, so the registered div already holds its children.
                AddViewElementInstance("SPGRGridActionsDiv", _divSPGRGridActionsDiv);
            }
        }
    }
}
