/*
 * Lazily builds part of the view-element tree for the amendment settings page: a Remove button and
 * an Add Code button for a grid's action area, and a table row holding one cell with a line break
 * and a div of two more buttons. Each Initialize method creates its element only while its backing
 * field is still null, links it to a parent element read from another field, and registers it by
 * key through AddViewElementInstance, so repeated calls return early and keep the first instance.
 * Because ParentElement is read from a field at creation time, a parent has to exist before its
 * child is built: the row builds its cell, the cell builds the break and the div, and the div
 * builds its two buttons. Enabled state is read from Model once, at creation, while the row's
 * visibility is read again each time it is evaluated.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Base;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Expressions;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Services.Contracts;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;
    using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    
    
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        
        /// <summary>
        /// Builds the Remove button. It is enabled only when BudgetSettingsEditable is non-null,
        /// its inner value is set, and that value is true. For example, a null wrapper, an unset
        /// value or false all leave it disabled. The check runs once, so later model changes do not
        /// update IsEnabled on the cached button.
        /// </summary>
        public virtual void InitializeSPGRRemoveCDPButtonElement()
        {
            if ((this._btnSPGRRemoveCDPButton == null))
            {
                StringValueWrapper _title_0 = new StringValueWrapper("Remove");
                ChangeRequestSettingsForAmendmentSupportControllerGenerated _currentInstance_1 = this;
                this._btnSPGRRemoveCDPButton = new MVCViewButton("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.btnSPGRRemoveCDPButto" +
                        "n", Controller: this, Id: "btnSPGRRemoveCDPButton", CssClass: "pull-right btn btn-secondary btn-sm", ParentElement: this._divSPGRGridActionsDiv, HelpText: _title_0, Title: _title_0) { IsEnabled = ((this.Model.BudgetSettingsEditable != null) 
                            && (this.Model.BudgetSettingsEditable.Value.HasValue 
                            && this.Model.BudgetSettingsEditable.Value.Value)) };
                this._btnSPGRRemoveCDPButton.Text = _title_0;
                // This branch runs only when Text is a StringFormatValueWrapper. Each of its
                // values becomes an object with fields v and t, and t is always empty. A null or
                // valueless item gives an empty v, so the values "x" and null serialize as
                // [{v:"x",t:""},{v:"",t:""}] into data-sentencevalues.
                if ((this._btnSPGRRemoveCDPButton.Text is StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> attrValues = new System.Collections.Generic.List<object>();
                    foreach (IValueWrapper<string> item in ((StringFormatValueWrapper)(this._btnSPGRRemoveCDPButton.Text)).Values)
                    {
                        attrValues.Add(new { v = (((item != null)
                                            && item.HasValue) ? item.Value : string.Empty), t = string.Empty });
                    }
                    this._btnSPGRRemoveCDPButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attrValues);
                }
                // A click sends an AJAX GET to the SPGRRemoveCDP action of this same area and
                // controller, and the form is blocked while the call runs.
                this._btnSPGRRemoveCDPButton.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME, ControllerName = CONTROLLER_NAME, ActionName = "SPGRRemoveCDP", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Get
                });
                // Passes the button to the base class together with this controller's
                // SPGRRemoveCDP service action name.
                base.GetServiceActionConfiguration(new string[] {"ChangeRequestSettingsForAmendmentSupport.SPGRRemoveCDP"}, this._btnSPGRRemoveCDPButton);
                // Registers the button under the key "SPGRRemoveCDPButton", so other code can look
                // it up by that name.
                this.AddViewElementInstance("SPGRRemoveCDPButton", this._btnSPGRRemoveCDPButton);
            }
        }
        
        /// <summary>
        /// Builds the Add Code button in the same grid action div. It uses the same one-time enable
        /// rule as the Remove button, based on BudgetSettingsEditable being set and true.
        /// </summary>
        public virtual void InitializeSPGRAddCDPButtonElement()
        {
            if ((this._btnSPGRAddCDPButton == null))
            {
                StringValueWrapper _title_2 = new StringValueWrapper("Add Code");
                ChangeRequestSettingsForAmendmentSupportControllerGenerated _currentInstance_3 = this;
                this._btnSPGRAddCDPButton = new MVCViewButton("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.btnSPGRAddCDPButton", Controller: this, Id: "btnSPGRAddCDPButton", CssClass: "pull-right btn btn-secondary btn-sm", ParentElement: this._divSPGRGridActionsDiv, HelpText: _title_2, Title: _title_2) { IsEnabled = ((this.Model.BudgetSettingsEditable != null) 
                            && (this.Model.BudgetSettingsEditable.Value.HasValue 
                            && this.Model.BudgetSettingsEditable.Value.Value)) };
                this._btnSPGRAddCDPButton.Text = _title_2;
                if ((this._btnSPGRAddCDPButton.Text is StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> attrValues = new System.Collections.Generic.List<object>();
                    foreach (IValueWrapper<string> item in ((StringFormatValueWrapper)(this._btnSPGRAddCDPButton.Text)).Values)
                    {
                        attrValues.Add(new { v = (((item != null)
                                            && item.HasValue) ? item.Value : string.Empty), t = string.Empty });
                    }
                    this._btnSPGRAddCDPButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attrValues);
                }
                // A click opens the Create action of SPGRIntegrationItemEdit inside the 750 by 550
                // modal "SPGRModal". Escape does not close it, but the modal close control does.
                // After the item is added, the dialog returns to this controller's
                // OnSPGRIntegrationItemAdded URL, which is built from ModelKey.Value.
                this._btnSPGRAddCDPButton.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
                {
                    ModalDialogId = "SPGRModal", DialogHeight = 550, DialogWidth = 750, ScrollBar = false, EscClose = false, ModalClose = true, ShowTitle = true, IframeScrollBar = true, AreaName = AREA_NAME, ControllerName = "SPGRIntegrationItemEdit", ActionName = "Create", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                new MVCViewArgument()
                                {
                                    // The three arguments are read from the model when the button
                                    // is created. CurrentRequest.Value.Id and ModelKey.Value are
                                    // dereferenced directly, so both must be populated before this
                                    // method runs.
                                    Name = "pCICode", Value = this.Model.SPGRPCICode
                                },
                                new MVCViewArgument()
                                {
                                    Name = "requestId", Value = this.Model.CurrentRequest.Value.Id
                                },
                                new MVCViewArgument()
                                {
                                    Name = "requestModelKey", Value = this.Model.ModelKey
                                }}), CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, CONTROLLER_NAME, "OnSPGRIntegrationItemAdded", false)
                });
                // The service action name given here is the one for the dialog's target action,
                // SPGRIntegrationItemEdit.Create, not an action on this controller.
                base.GetServiceActionConfiguration(new string[] {"SPGRIntegrationItemEdit.Create"}, this._btnSPGRAddCDPButton);
                this.AddViewElementInstance("SPGRAddCDPButton", this._btnSPGRAddCDPButton);
            }
        }
        
        /// <summary>
        /// Builds the integration actions row inside the budget settings table. Visibility is a
        /// delegate, so it is worked out each time it is read. The row shows only when the
        /// amendment's SPGR items are visible, SPGRInteroperabilityIsActive has a value, and that
        /// inner value is true. For example, visible items with an unset flag hide the row.
        /// </summary>
        public virtual void InitializeSPGRIntegrationActionsRowElement()
        {
            if ((this._trSPGRIntegrationActionsRow == null))
            {
                ChangeRequestSettingsForAmendmentSupportControllerGenerated _currentInstance_4 = this;
                this._trSPGRIntegrationActionsRow = new MVCViewTableRow(controller: this, id: "trSPGRIntegrationActionsRow", isVisible: new DelegateValueWrapper<System.Nullable<bool>>(() => new System.Nullable<bool>(((this.Model.CurrentAmendment.Value.SPGRIntegration.Value.Items.IsVisible 
                            && this.Model.SPGRInteroperabilityIsActive.HasValue) 
                            && this.Model.SPGRInteroperabilityIsActive.Value.Value))), parentElement: this._fdsBudgetSettingsAmendmentTblBugetSettingsTable);
                // The cell collection has to exist before the child is added to it on the next
                // lines.
                _currentInstance_4._trSPGRIntegrationActionsRow.Cells = new MVCViewTableCellCollection();
                // Runs after the row field is assigned, so the cell picks up this row as its
                // ParentElement.
                this.InitializeSPGRIntegrationActionsRowCell1Element();
                _currentInstance_4._trSPGRIntegrationActionsRow.Cells.Add(_currentInstance_4._trSPGRIntegrationActionsRowTdCell1);
                this.AddViewElementInstance("SPGRIntegrationActionsRow", _currentInstance_4._trSPGRIntegrationActionsRow);
            }
        }
        
        public virtual void InitializeSPGRIntegrationActionsRowCell1Element()
        {
            if ((this._trSPGRIntegrationActionsRowTdCell1 == null))
            {
                ChangeRequestSettingsForAmendmentSupportControllerGenerated _currentInstance_5 = this;
                // Creates the cell with the "Label" CSS class, spanning three columns of the
                // table.
                this._trSPGRIntegrationActionsRowTdCell1 = new MVCViewTableCell(controller: this, id: "trSPGRIntegrationActionsRow_tdCell1", cssClass: "Label", parentElement: this._trSPGRIntegrationActionsRow, columnSpan: new IntValueWrapper(3));
                _currentInstance_5._trSPGRIntegrationActionsRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The break is built and added before the div, so it comes first among the cell's
                // children and appears above the buttons.
                this.InitializeSPGRIntegrationActionsRowCell1SPGRActionsBreakElement();
                _currentInstance_5._trSPGRIntegrationActionsRowTdCell1.ChildElements.Add(_currentInstance_5._trSPGRIntegrationActionsRowTdCell1BrkSPGRActionsBreak);
                this.InitializeSPGRIntegrationActionsDivElement();
                _currentInstance_5._trSPGRIntegrationActionsRowTdCell1.ChildElements.Add(_currentInstance_5._divSPGRIntegrationActionsDiv);
                _currentInstance_5._trSPGRIntegrationActionsRowTdCell1.ColumnSpan = new IntValueWrapper(3);
                this.AddViewElementInstance("SPGRIntegrationActionsRowCell1", _currentInstance_5._trSPGRIntegrationActionsRowTdCell1);
            }
        }
        
        public virtual void InitializeSPGRIntegrationActionsRowCell1SPGRActionsBreakElement()
        {
            if ((this._trSPGRIntegrationActionsRowTdCell1BrkSPGRActionsBreak == null))
            {
                ChangeRequestSettingsForAmendmentSupportControllerGenerated _currentInstance_6 = this;
                // The break takes the cell field as its parent, so the cell has to be assigned
                // before this method is called, as the cell initializer does.
                this._trSPGRIntegrationActionsRowTdCell1BrkSPGRActionsBreak = new MVCViewBreakline { Controller = this, Id = "trSPGRIntegrationActionsRow_tdCell1_brkSPGRActionsBreak", ParentElement = this._trSPGRIntegrationActionsRowTdCell1 };
                this.AddViewElementInstance("SPGRIntegrationActionsRowCell1SPGRActionsBreak", _currentInstance_6._trSPGRIntegrationActionsRowTdCell1BrkSPGRActionsBreak);
            }
        }
        
        public virtual void InitializeSPGRIntegrationActionsDivElement()
        {
            if ((this._divSPGRIntegrationActionsDiv == null))
            {
                ChangeRequestSettingsForAmendmentSupportControllerGenerated _currentInstance_7 = this;
                // Creates the div under the cell and gives it an empty child collection before its
                // buttons are created and added.
                this._divSPGRIntegrationActionsDiv = new MVCViewDiv { Controller = this, Id = "divSPGRIntegrationActionsDiv", ParentElement = this._trSPGRIntegrationActionsRowTdCell1 };
                _currentInstance_7._divSPGRIntegrationActionsDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The validate button is added first and the integration button second, and that
                // order is the order of the div's children.
                this.InitializeValidateSPGRIntegrationButtonElement();
                _currentInstance_7._divSPGRIntegrationActionsDiv.ChildElements.Add(_currentInstance_7._btnValidateSPGRIntegrationButton);
                this.InitializeSPGRIntegrationButtonElement();
                _currentInstance_7._divSPGRIntegrationActionsDiv.ChildElements.Add(_currentInstance_7._btnSPGRIntegrationButton);
                this.AddViewElementInstance("SPGRIntegrationActionsDiv", _currentInstance_7._divSPGRIntegrationActionsDiv);
            }
        }
    }
}
