/*
 * Builds, on demand, the controller's view-element tree for an action row of the budget settings
 * table and for the buttons that edit the SPGR code list. Each Initialize method creates its
 * element only while the backing field is still null, stores it on the controller, builds its
 * children, and then registers it by name with AddViewElementInstance. The row holds one cell, the
 * cell holds a line break and a div, and the div holds the validate button and the integration
 * button. The fields are the state these methods share. A parent is stored in its field before its
 * children are built, so each child's ParentElement reads an already-assigned field.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Xml.Serialization;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Services.Contracts.Dto;
    using AlneDex.CommonBusiness.Mvc.Controllers;
    using AlneDex.CommonBusiness.Mvc.Models;
    using AlneDex.CommonBusiness.Services.Contracts.Dto;
    using AlneDex.Mvc.Community;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.ViewElements;
    using AlneDex.Services.Marketplace.Contracts.Dto;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        /// <summary>
        /// Row appended to the budget settings table; it stays null until
        /// InitializeSPGRIntegrationActionsRowElement runs, and that null check is what keeps the
        /// row from being built twice.
        /// </summary>
        protected MVCViewTableRow _trSPGRIntegrationActionsRow;
        /// <summary>
        /// Single cell of the actions row, created by
        /// InitializeSPGRIntegrationActionsRowCell1Element and added to the row's Cells collection.
        /// </summary>
        protected MVCViewTableCell _trSPGRIntegrationActionsRowTdCell1;

        /// <summary>
        /// Line break placed as the cell's first child, ahead of the actions div.
        /// </summary>
        protected MVCViewBreakline _trSPGRIntegrationActionsRowTdCell1BrkSPGRActionsBreak;
        /// <summary>
        /// Container for the validate and integration buttons; both buttons use it as their
        /// ParentElement.
        /// </summary>
        protected MVCViewDiv _divSPGRIntegrationActionsDiv;
        /// <summary>
        /// Button that posts the form to ValidateSPGRIntegrationInformation.
        /// </summary>
        protected MVCViewButton _btnValidateSPGRIntegrationButton;
        /// <summary>
        /// Second button in the actions div, added after the validate button so it follows it in
        /// ChildElements.
        /// </summary>
        protected MVCViewButton _btnSPGRIntegrationButton;

        /// <summary>
        /// Creates the "Remove" button for the SPGR grid actions div once, wires it to an AJAX call
        /// and registers it as "SPGRRemoveCDPButton"; later calls do nothing while the field is
        /// set.
        /// </summary>
        public virtual void InitializeSPGRRemoveCDPButtonElement()
        {
            if (this._btnSPGRRemoveCDPButton == null)
            {
                // One wrapper instance serves as the help text, the title and the visible text of
                // the button.
                var viewLabelFormatStringExpressionWrapper = new StringValueWrapper("Remove");
                var newMVCController0 = this;
        
                var spgrRemoveCdp = new MVCViewButton("BusinessLine.Tendering.ProcedureEdit.btnSPGRRemoveCDPButton")          
                {
                    Controller = this,
                    Id = @"btnSPGRRemoveCDPButton",
                    CssClass = @"pull-right btn btn-secondary btn-sm",
                    IsEnabled = (!object.Equals(Model.CurrentPerspective, ProcedureEditPerspectiveEnum.AmendmentRequest))  && (this.Model.BudgetSettingsEditable != null && this.Model.BudgetSettingsEditable.Value.HasValue ? this.Model.BudgetSettingsEditable.Value.Value : false) ,
                    ParentElement = this._divSPGRGridActionsDiv,
                    HelpText = viewLabelFormatStringExpressionWrapper,
                    Title = viewLabelFormatStringExpressionWrapper,
                    Text = viewLabelFormatStringExpressionWrapper
                };

                // The field must be set here because the steps below read the button back through
                // it.
                newMVCController0._btnSPGRRemoveCDPButton = spgrRemoveCdp;

                // Runs only for format-string text: each value becomes an entry with an empty key,
                // a missing value becomes an empty string, and the list is serialized as JSON into
                // the data-sentencevalues HTML attribute.
                if (this._btnSPGRRemoveCDPButton.Text is StringFormatValueWrapper)
                {
                    var sentenceValues0 = new List<object>();
                    var sentenceValueSource0 = this._btnSPGRRemoveCDPButton.Text as StringFormatValueWrapper;
                    foreach (var expresionWrapper in sentenceValueSource0.Values)
                    {
                        sentenceValues0.Add(new { key = string.Empty, value = (expresionWrapper.HasValue ? expresionWrapper.Value : string.Empty) });
                    }
                    this._btnSPGRRemoveCDPButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues0);
                }
                // A click calls ProcedureEdit/SPGRRemoveCDP as an AJAX GET and blocks the form
                // while the request is running.
                this._btnSPGRRemoveCDPButton.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                  AreaName = AREA_NAME,
                  ControllerName = "ProcedureEdit",
                  ActionName = "SPGRRemoveCDP",
                   UseAjax = true,
                   BlockForm = true,
                   Method = HttpVerbs.Get,
                });
                // Passes the button and its action key "ProcedureEdit.SPGRRemoveCDP" to
                // GetServiceActionConfiguration, after the click trigger has been attached.
                GetServiceActionConfiguration(new string[]{"ProcedureEdit.SPGRRemoveCDP"},(MVCViewElement)this._btnSPGRRemoveCDPButton);
                this.AddViewElementInstance("SPGRRemoveCDPButton", _btnSPGRRemoveCDPButton);
            }
        }

        /// <summary>
        /// Creates the "Add Code" button once and registers it as "SPGRAddCDPButton". It shares its
        /// enablement rule, styling and parent div with the remove button, but a click opens a
        /// modal dialog instead of making an AJAX call.
        /// </summary>
        public virtual void InitializeSPGRAddCDPButtonElement()
        {
            if (this._btnSPGRAddCDPButton == null)
            {
                // The same wrapper supplies the help text, the title and the text.
                var viewLabelFormatStringExpressionWrapper = new StringValueWrapper("Add Code");
                var newMVCController0 = this;
        
                var spgrAddCdp = new MVCViewButton("BusinessLine.Tendering.ProcedureEdit.btnSPGRAddCDPButton")          
                {
                    Controller = this,
                    Id = @"btnSPGRAddCDPButton",
                    CssClass = @"pull-right btn btn-secondary btn-sm",
                    IsEnabled = (!object.Equals(Model.CurrentPerspective, ProcedureEditPerspectiveEnum.AmendmentRequest))  && (this.Model.BudgetSettingsEditable != null && this.Model.BudgetSettingsEditable.Value.HasValue ? this.Model.BudgetSettingsEditable.Value.Value : false) ,
                    ParentElement = this._divSPGRGridActionsDiv,
                    HelpText = viewLabelFormatStringExpressionWrapper,
                    Title = viewLabelFormatStringExpressionWrapper,
                    Text = viewLabelFormatStringExpressionWrapper
                };

                // Stored before the sentence-value and trigger steps, which read the button
                // through the field.
                newMVCController0._btnSPGRAddCDPButton = spgrAddCdp;

                // Copies any format-string values into data-sentencevalues, using an empty key and
                // an empty string for missing values.
                if (this._btnSPGRAddCDPButton.Text is StringFormatValueWrapper)
                {
                    var sentenceValues0 = new List<object>();
                    var sentenceValueSource0 = this._btnSPGRAddCDPButton.Text as StringFormatValueWrapper;
                    foreach (var expresionWrapper in sentenceValueSource0.Values)
                    {
                        sentenceValues0.Add(new { key = string.Empty, value = (expresionWrapper.HasValue ? expresionWrapper.Value : string.Empty) });
                    }
                    this._btnSPGRAddCDPButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues0);
                }
                // Opens SPGRIntegrationItemEdit/Create in the "SPGRModal" dialog, 750 by 550, with
                // a scrolling iframe and a title. Escape does not close it. The PCI code, the
                // current request id and the model key are passed as arguments. The callback URL,
                // built from the model key, points to ProcedureEdit/OnSPGRIntegrationItemAdded.
                // The argument values are read when the button is built, so CurrentRequest and
                // ModelKey must already be present.
                this._btnSPGRAddCDPButton.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger
                    {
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
                        ActionName = "Create",
                        Arguments = new MVCViewArgumentCollection(new[] { new MVCViewArgument { Name = "pCICode", Value = this.Model.SPGRPCICode }, new MVCViewArgument { Name = "requestId", Value = this.Model.CurrentRequest.Value.Id }, new MVCViewArgument { Name = "requestModelKey", Value = this.Model.ModelKey } }),
                        CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "ProcedureEdit", "OnSPGRIntegrationItemAdded")                        ,
                    });
                // The action key names the modal's target action, SPGRIntegrationItemEdit.Create,
                // and not an action on this controller.
                GetServiceActionConfiguration(new string[]{"SPGRIntegrationItemEdit.Create"},(MVCViewElement)this._btnSPGRAddCDPButton);
                this.AddViewElementInstance("SPGRAddCDPButton", _btnSPGRAddCDPButton);
            }
        }
        /// <summary>
        /// Builds the actions row inside the budget settings table and then its single cell. The
        /// row's visibility is a delegate, so it is evaluated again whenever it is read, not fixed
        /// at build time. It is true only when the SPGR integration items are visible and
        /// SPGRInteroperabilityIsActive has a value that is true.
        /// </summary>
        public virtual void InitializeSPGRIntegrationActionsRowElement()
        {
            if (this._trSPGRIntegrationActionsRow == null)
            {
                var newMVCController0 = this;
                var spgrIntegrationActionsRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = @"trSPGRIntegrationActionsRow",
                    IsVisible = new DelegateValueWrapper<bool?>( () => this.Model.CurrentRequest.Value.SPGRIntegration.Value.Items.IsVisible && this.Model.SPGRInteroperabilityIsActive.HasValue && this.Model.SPGRInteroperabilityIsActive.Value.Value),
                    ParentElement = this._fdsBudgetSettingsTblBugetSettingsTable
                };
                // The row is stored before the cell is built because the cell takes the row field
                // as its ParentElement; with the other order the cell's parent would be null.
                newMVCController0._trSPGRIntegrationActionsRow = spgrIntegrationActionsRow;
                // The collection must exist before the cell is added on the following lines.
                this._trSPGRIntegrationActionsRow.Cells = new MVCViewTableCellCollection();
                this.InitializeSPGRIntegrationActionsRowCell1Element();
                this._trSPGRIntegrationActionsRow.Cells.Add(this._trSPGRIntegrationActionsRowTdCell1);
                this.AddViewElementInstance("SPGRIntegrationActionsRow", this._trSPGRIntegrationActionsRow);
            }

        }
        /// <summary>
        /// Builds the row's only cell, styled as "Label" and spanning three columns, then fills it
        /// in order with the line break and the actions div.
        /// </summary>
        public virtual void InitializeSPGRIntegrationActionsRowCell1Element()
        {
            if (this._trSPGRIntegrationActionsRowTdCell1 == null)
            {
                var newMVCController1 = this;
                var spgrIntegrationActionsRowTd1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"trSPGRIntegrationActionsRow_tdCell1",
                    CssClass = @"Label",
                    ParentElement = this._trSPGRIntegrationActionsRow,
                    ColumnSpan = new IntValueWrapper(3),
                };
                // Stored first so that the break and the div can point to the cell as their
                // parent.
                newMVCController1._trSPGRIntegrationActionsRowTdCell1 = spgrIntegrationActionsRowTd1;
                this._trSPGRIntegrationActionsRowTdCell1.ChildElements = new MVCViewElementCollection();
                // The break is added before the div, so it renders above the buttons.
                this.InitializeSPGRIntegrationActionsRowCell1SPGRActionsBreakElement();
                this._trSPGRIntegrationActionsRowTdCell1.ChildElements.Add(this._trSPGRIntegrationActionsRowTdCell1BrkSPGRActionsBreak);
                this.InitializeSPGRIntegrationActionsDivElement();
                this._trSPGRIntegrationActionsRowTdCell1.ChildElements.Add(this._divSPGRIntegrationActionsDiv);
                // This sets the column span to 3 a second time, replacing the wrapper assigned in
                // the initializer with a new one of the same value.
                this._trSPGRIntegrationActionsRowTdCell1.ColumnSpan = new IntValueWrapper(3);
                this.AddViewElementInstance("SPGRIntegrationActionsRowCell1", this._trSPGRIntegrationActionsRowTdCell1);
            }

        }
        /// <summary>
        /// Creates the line break inside the cell once and registers it; the break has no children.
        /// </summary>
        public virtual void InitializeSPGRIntegrationActionsRowCell1SPGRActionsBreakElement()
        {
            if (this._trSPGRIntegrationActionsRowTdCell1BrkSPGRActionsBreak == null)
            {
                var newMVCController1 = this;
                var spgrIntegrationActionsBreak = new MVCViewBreakline()
                {
                    Controller = this,
                    Id = @"trSPGRIntegrationActionsRow_tdCell1_brkSPGRActionsBreak",
                    ParentElement = this._trSPGRIntegrationActionsRowTdCell1
                };
                newMVCController1._trSPGRIntegrationActionsRowTdCell1BrkSPGRActionsBreak = spgrIntegrationActionsBreak;
                this.AddViewElementInstance("SPGRIntegrationActionsRowCell1SPGRActionsBreak", this._trSPGRIntegrationActionsRowTdCell1BrkSPGRActionsBreak);
            }

        }
        /// <summary>
        /// Builds the div that holds the validate button and then the integration button, in that
        /// order, and registers it as "SPGRIntegrationActionsDiv".
        /// </summary>
        public virtual void InitializeSPGRIntegrationActionsDivElement()
        {
            if (this._divSPGRIntegrationActionsDiv == null)
            {
                var newMVCController1 = this;
                var spgrIntegrationActionsDiv = new MVCViewDiv()
                {
                    Controller = this,
                    Id = @"divSPGRIntegrationActionsDiv",
                    ParentElement = this._trSPGRIntegrationActionsRowTdCell1
                };
                // The div has to be in its field before the buttons are built, because each button
                // takes this field as its ParentElement.
                newMVCController1._divSPGRIntegrationActionsDiv = spgrIntegrationActionsDiv;
                // A new collection is created here, so the buttons go into an empty list on the
                // first build.
                this._divSPGRIntegrationActionsDiv.ChildElements = new MVCViewElementCollection();
                this.InitializeValidateSPGRIntegrationButtonElement();
                this._divSPGRIntegrationActionsDiv.ChildElements.Add(this._btnValidateSPGRIntegrationButton);
                this.InitializeSPGRIntegrationButtonElement();
                this._divSPGRIntegrationActionsDiv.ChildElements.Add(this._btnSPGRIntegrationButton);
                this.AddViewElementInstance("SPGRIntegrationActionsDiv", this._divSPGRIntegrationActionsDiv);
            }

        }
        /// <summary>
        /// Creates the "Validate" button once, using the same enablement rule as the CDP buttons,
        /// and registers it as "ValidateSPGRIntegrationButton".
        /// </summary>
        public virtual void InitializeValidateSPGRIntegrationButtonElement()
        {
            if (this._btnValidateSPGRIntegrationButton == null)
            {
                // The same wrapper serves as the help text, the title and the text.
                var viewLabelFormatStringExpressionWrapper = new StringValueWrapper("Validate");
                var newMVCController0 = this;
        
                var validateSpgrIntegration = new MVCViewButton("BusinessLine.Tendering.ProcedureEdit.btnValidateSPGRIntegrationButton")          
                {
                    Controller = this,
                    Id = @"btnValidateSPGRIntegrationButton",
                    CssClass = @"pull-right btn btn-secondary btn-sm",
                    IsEnabled = (!object.Equals(Model.CurrentPerspective, ProcedureEditPerspectiveEnum.AmendmentRequest))  && (this.Model.BudgetSettingsEditable != null && this.Model.BudgetSettingsEditable.Value.HasValue ? this.Model.BudgetSettingsEditable.Value.Value : false) ,
                    ParentElement = this._divSPGRIntegrationActionsDiv,
                    HelpText = viewLabelFormatStringExpressionWrapper,
                    Title = viewLabelFormatStringExpressionWrapper,
                    Text = viewLabelFormatStringExpressionWrapper
                };

                // Stored before the steps below, which read the button back through the field.
                newMVCController0._btnValidateSPGRIntegrationButton = validateSpgrIntegration;

                // Runs only for format-string text; each value goes into data-sentencevalues as
                // JSON, with an empty key and an empty string for missing values.
                if (this._btnValidateSPGRIntegrationButton.Text is StringFormatValueWrapper)
                {
                    var sentenceValues0 = new List<object>();
                    var sentenceValueSource0 = this._btnValidateSPGRIntegrationButton.Text as StringFormatValueWrapper;
                    foreach (var expresionWrapper in sentenceValueSource0.Values)
                    {
                        sentenceValues0.Add(new { key = string.Empty, value = (expresionWrapper.HasValue ? expresionWrapper.Value : string.Empty) });
                    }
                    this._btnValidateSPGRIntegrationButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues0);
                }
                // Posts back to ValidateSPGRIntegrationInformation on this controller's own area
                // and controller. BypassFormSubmit is false, so the form goes with the AJAX
                // request, and the form is blocked until it ends.
                this._btnValidateSPGRIntegrationButton.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName, 
                    ControllerName = this.ControllerName, 
                    BypassFormSubmit = false, 
                    ActionName = "ValidateSPGRIntegrationInformation", 
                    UseAjax = true,
                    BlockForm = true
                });
                // The action key "ProcedureEdit.ValidateSPGRIntegrationInformation" matches the
                // action the post-back trigger targets.
                GetServiceActionConfiguration(new string[]{"ProcedureEdit.ValidateSPGRIntegrationInformation"},(MVCViewElement)this._btnValidateSPGRIntegrationButton);
                this.AddViewElementInstance("ValidateSPGRIntegrationButton", _btnValidateSPGRIntegrationButton);
            }
        }
    }
}
