/*
 * Builds three view elements of a budget-origin table, each only on its first call: a currency box
 * bound to the amendment's own-resources value, the table's total row, and that row's first cell.
 * Each method checks its backing field for null, then creates the element and attaches it to this
 * controller and its parent. It stores the element in the field and registers it by name with
 * AddViewElementInstance. The row calls its cell initializers before adding each cell, and the
 * first cell does the same for its label. The currency box posts its value back through an Ajax
 * GET action whenever it changes.
 */
using System;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcBase.Menus;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.Translator.Services.Contracts.Enumerations;
using AlneDex.CommonBusiness.Mvc.Caching;
using AlneDex.DataSheetManager;
using AlneDex.Mvc.Marketplace.Common.Enums;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Common;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel> {
        public virtual void InitializeBudgetOriginOwnResourcesValueElement() {
            // The null check makes repeated calls do nothing, so the box is built once per
            // controller instance.
            if (this._cbxBudgetOriginOwnResourcesValue == null) {
                // One empty wrapper is shared by HelpText and Title.
                StringValueWrapper emptyValue = new StringValueWrapper("");
                MvcViewCurrencyBox @this = new MvcViewCurrencyBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.cbxBudgetOriginOwnResourcesValue");
                @this.Controller = this;
                @this.Id = "cbxBudgetOriginOwnResourcesValue";
                @this.Name = "cbxBudgetOriginOwnResourcesValue";
                // ValueNode is a delegate, so the node is read each time it is evaluated, not now.
                @this.ValueNode = () => this.Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResources;
                // Visible only when the node itself is visible and HasBudgetSettingsDetails has a
                // value. That value must also be false, or OwnResourcesCheck must have a value of
                // true. For example, details true and check true gives visible, details false
                // gives visible, and details null gives hidden. The delegate re-evaluates this on
                // every read.
                @this.IsVisible = (new DelegateValueWrapper<System.Nullable<System.Boolean>>(() => ((this.Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResources.IsVisible && ((this.Model.HasBudgetSettingsDetails.HasValue && this.Model.HasBudgetSettingsDetails.Value.Equals(false)) || (this.Model.HasBudgetSettingsDetails.HasValue && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesCheck.HasValue && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesCheck.Value.Value.Equals(true)))) ? true : false)));
                // Reads the parent cell field as it stands now, so that cell should already be
                // initialized.
                @this.ParentElement = this._trBudgetOriginOwnResourcesRowTdCell3;
                @this.HelpText = emptyValue;
                @this.Title = emptyValue;
                // The field is assigned before the rest of the setup, so the OnChange argument
                // lambda and the later statements all use this same instance.
                this._cbxBudgetOriginOwnResourcesValue = @this;
                // Unlike ValueNode, this copies the node reference once, at initialization.
                this._cbxBudgetOriginOwnResourcesValue.Value = this.Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResources;
                if (this.Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResources != null) {
                    // The minimum is copied only when the node exists and MinValue holds a value;
                    // otherwise the box's MinValue is left untouched. The maximum below follows
                    // the same rule.
                    if (this.Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResources.MinValue != null && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResources.MinValue.HasValue) {
                        this._cbxBudgetOriginOwnResourcesValue.MinValue = this.Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResources.MinValue;
                    }
                }
                if (this.Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResources != null) {
                    if (this.Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResources.MaxValue != null && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResources.MaxValue.HasValue) {
                        this._cbxBudgetOriginOwnResourcesValue.MaxValue = this.Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResources.MaxValue;
                    }
                }
                // Decimal places come from the amendment's totals setting, not from the node.
                this._cbxBudgetOriginOwnResourcesValue.DecimalDigits = this.Model.CurrentAmendment.Value.TotalsDecimalPlaces;
                // On change, an Ajax GET to UpdateBudgetOriginOwnResourcesValueTotal blocks the
                // form. It sends the box's current value, URI-encoded, under the name
                // budgetOriginOwnResourcesValue.
                this._cbxBudgetOriginOwnResourcesValue.OnChange.Add(new MVCViewElementCallActionTrigger {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = "UpdateBudgetOriginOwnResourcesValueTotal",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument {
                            Name = "budgetOriginOwnResourcesValue",
                            Value = new MVCViewFormElementArgumentValue {
                            Element = () => this._cbxBudgetOriginOwnResourcesValue,
                            AddEncodeUri = true}}})});
                // The node is tagged with an identifier named after this box only when the
                // amendment and SIIFIntegration have values and the node is non-null and enabled.
                // A disabled node gets no NodeId here.
                if (this.Model.CurrentAmendment.HasValue && this.Model.CurrentAmendment.Value.SIIFIntegration.HasValue && !object.ReferenceEquals(this.Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResources, null) && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResources.IsEnabled) {
                    var nodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResources);
                    nodeId.Name = "cbxBudgetOriginOwnResourcesValue";
                    this.Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResources.NodeId = nodeId;
                }
                // The same action wired to OnChange is passed here in CONTROLLER_NAME.Action form,
                // together with the box.
                this.GetServiceActionConfiguration(new string[] {
                    CONTROLLER_NAME + ".UpdateBudgetOriginOwnResourcesValueTotal"
                }, this._cbxBudgetOriginOwnResourcesValue);
                // The registration key drops the "cbx" prefix used in Id and Name.
                this.AddViewElementInstance("BudgetOriginOwnResourcesValue", this._cbxBudgetOriginOwnResourcesValue);
            }
        }
        public virtual void InitializeBudgetOriginTotalRowElement() {
            if (this._trBudgetOriginTotalRow == null) {
                MVCViewTableRow @this = new MVCViewTableRow();
                @this.Controller = this;
                @this.Id = "trBudgetOriginTotalRow";
                @this.ParentElement = this._tblBudgetOriginTable;
                this._trBudgetOriginTotalRow = @this;
                // The collection must exist before the cells are added; cells go in order 1 then
                // 2, each initialized just before it is added.
                this._trBudgetOriginTotalRow.Cells = new MVCViewTableCellCollection();
                this.InitializeBudgetOriginTotalRowCell1Element();
                this._trBudgetOriginTotalRow.Cells.Add(this._trBudgetOriginTotalRowTdCell1);
                this.InitializeBudgetOriginTotalRowCell2Element();
                this._trBudgetOriginTotalRow.Cells.Add(this._trBudgetOriginTotalRowTdCell2);
                this.AddViewElementInstance("BudgetOriginTotalRow", this._trBudgetOriginTotalRow);
            }
        }
        public virtual void InitializeBudgetOriginTotalRowCell1Element() {
            if (this._trBudgetOriginTotalRowTdCell1 == null) {
                MVCViewTableCell @this = new MVCViewTableCell();
                @this.Controller = this;
                @this.Id = "trBudgetOriginTotalRow_tdCell1";
                @this.CssClass = "Label";
                // The label cell takes the full row width.
                @this.Width = new Unit("100%");
                @this.ParentElement = this._trBudgetOriginTotalRow;
                this._trBudgetOriginTotalRowTdCell1 = @this;
                // The child collection is created before the label is initialized and added as the
                // cell's only child here.
                this._trBudgetOriginTotalRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeBudgetOriginTotalLabelElement();
                this._trBudgetOriginTotalRowTdCell1.ChildElements.Add(this._lblBudgetOriginTotalLabel);
                this.AddViewElementInstance("BudgetOriginTotalRowCell1", this._trBudgetOriginTotalRowTdCell1);
            }
        }
    }
}
