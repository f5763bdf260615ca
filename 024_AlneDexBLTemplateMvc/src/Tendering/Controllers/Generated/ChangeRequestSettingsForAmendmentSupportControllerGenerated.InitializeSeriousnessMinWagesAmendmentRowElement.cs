namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels.Fields;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ExtensionMethods;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Services;
    using System.Web.Mvc;
    using System.Web;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {

        public virtual void InitializeSeriousnessMinWagesAmendmentRowElement()
        {
            if ((this._trSeriousnessMinWagesAmendmentRow == null))
            {
                @AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ChangeRequestSettingsForAmendmentSupportControllerGenerated @this = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow @__element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                @__element.Controller = this;
                @__element.Id = "trSeriousnessMinWagesAmendmentRow";
                @__element.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(delegate () {
                    if ((((((base.Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.HasValue 
                                && (base.Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.Value.Value == true)) 
                                && base.Model.CurrentAmendment.Value.FinancialSettings.Value.Seriousness.HasValue) 
                                && (base.Model.CurrentAmendment.Value.FinancialSettings.Value.Seriousness.Value.Value == true)) 
                                && base.Model.CurrentAmendment.Value.FinancialSettings.Value.Seriousness.Value.HasValue))) {
                        return base.Model.CurrentAmendment.Value.FinancialSettings.Value.Seriousness.Value.Value;
                    }
                    return false;
                });
                @__element.ParentElement = this._tblFinancialSettingsAmendmentTable;
                @this._trSeriousnessMinWagesAmendmentRow = @__element;
                _trSeriousnessMinWagesAmendmentRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeSeriousnessMinWagesAmendmentRowEmptyCell1Element();
                _trSeriousnessMinWagesAmendmentRow.Cells.Add(this._trSeriousnessMinWagesAmendmentRowTdEmptyCell1);
                this.InitializeSeriousnessMinWagesAmendmentRBCellElement();
                _trSeriousnessMinWagesAmendmentRow.Cells.Add(this._tdSeriousnessMinWagesAmendmentRBCell);
                this.InitializeSeriousnessMinWagesAmendmentFieldCellElement();
                _trSeriousnessMinWagesAmendmentRow.Cells.Add(this._tdSeriousnessMinWagesAmendmentFieldCell);
                this.InitializeSeriousnessMinWagesAmendmentRowCell3Element();
                _trSeriousnessMinWagesAmendmentRow.Cells.Add(this._trSeriousnessMinWagesAmendmentRowTdCell3);
                this.AddViewElementInstance("SeriousnessMinWagesAmendmentRow", this._trSeriousnessMinWagesAmendmentRow);
            }
        }

        public virtual void InitializeSeriousnessMinWagesAmendmentRowEmptyCell1Element()
        {
            if ((this._trSeriousnessMinWagesAmendmentRowTdEmptyCell1 == null))
            {
                @AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ChangeRequestSettingsForAmendmentSupportControllerGenerated @this = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell @__element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                @__element.Controller = this;
                @__element.Id = "trSeriousnessMinWagesAmendmentRow_tdEmptyCell1";
                @__element.CssClass = "Label";
                @__element.ParentElement = this._trSeriousnessMinWagesAmendmentRow;
                @this._trSeriousnessMinWagesAmendmentRowTdEmptyCell1 = @__element;
                this.AddViewElementInstance("SeriousnessMinWagesAmendmentRowEmptyCell1", this._trSeriousnessMinWagesAmendmentRowTdEmptyCell1);
            }
        }

        public virtual void InitializeSeriousnessMinWagesAmendmentRBCellElement()
        {
            if ((this._tdSeriousnessMinWagesAmendmentRBCell == null))
            {
                @AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ChangeRequestSettingsForAmendmentSupportControllerGenerated @this = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell @__element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                @__element.Controller = this;
                @__element.Id = "tdSeriousnessMinWagesAmendmentRBCell";
                @__element.ParentElement = this._trSeriousnessMinWagesAmendmentRow;
                @this._tdSeriousnessMinWagesAmendmentRBCell = @__element;
                _tdSeriousnessMinWagesAmendmentRBCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeSeriousnessMinWagesAmendmentRBCellSeriousnessMinWagesAmendmentRBElement();
                _tdSeriousnessMinWagesAmendmentRBCell.ChildElements.Add(this._tdSeriousnessMinWagesAmendmentRBCellRdbSeriousnessMinWagesAmendmentRB);
                this.AddViewElementInstance("SeriousnessMinWagesAmendmentRBCell", this._tdSeriousnessMinWagesAmendmentRBCell);
            }
        }

        public virtual void InitializeSeriousnessMinWagesAmendmentRBCellSeriousnessMinWagesAmendmentRBElement()
        {
            if ((this._tdSeriousnessMinWagesAmendmentRBCellRdbSeriousnessMinWagesAmendmentRB == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Number of minimum wages");
                @AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ChangeRequestSettingsForAmendmentSupportControllerGenerated @this = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButton @__element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButton("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.tdSeriousnessMinWagesAmendmentRBCell_rdbSeriousnessMinWagesAmendmentRB");
                @__element.Controller = this;
                @__element.Id = "tdSeriousnessMinWagesAmendmentRBCell_rdbSeriousnessMinWagesAmendmentRB";
                @__element.Name = "SeriousnessMinWagesAmendmentRB";
                @__element.ValueNode = delegate () {
                    return base.Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessMinWagesCheck;
                };
                @__element.IsEnabled = ((base.Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessMinWagesCheck.IsEnabled 
                            && base.Model.AdvancedContractManagementExpired.Value.HasValue) 
                            && (base.Model.AdvancedContractManagementExpired.Value.Value == false));
                @__element.ParentElement = this._tdSeriousnessMinWagesAmendmentRBCell;
                @__element.HelpText = helpText;
                @__element.Title = helpText;
                @__element.Text = helpText;
                @__element.Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("true");
                this._tdSeriousnessMinWagesAmendmentRBCellRdbSeriousnessMinWagesAmendmentRB = @__element;
                if ((this._tdSeriousnessMinWagesAmendmentRBCellRdbSeriousnessMinWagesAmendmentRB.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> __formatValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper __stringFormatValue = (Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)this._tdSeriousnessMinWagesAmendmentRBCellRdbSeriousnessMinWagesAmendmentRB.Text;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> __formatValue in __stringFormatValue.Values) {
                        __formatValues.Add(new {
                                    Value = "",
                                    Text = @__formatValue.HasValue ? @__formatValue.Value : ""});
                    }
                    _tdSeriousnessMinWagesAmendmentRBCellRdbSeriousnessMinWagesAmendmentRB.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__formatValues);
                }
                _tdSeriousnessMinWagesAmendmentRBCellRdbSeriousnessMinWagesAmendmentRB.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger {
                            AreaName = @this.AreaName,
                            ControllerName = @this.ControllerName,
                            BypassFormSubmit = false, 
                            ActionName = "SeriousnessMinWagesAmendmentChanged", 
                            UseAjax = true, 
                            BlockForm = true});
                if (((base.Model.CurrentAmendment.HasValue && base.Model.CurrentAmendment.Value.FinancialSettings.HasValue) 
                            && (base.Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessMinWagesCheck != null))) {
                    if ((base.Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessMinWagesCheck.IsEnabled == true)) {
                        Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier __nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessMinWagesCheck);
                        __nodeIdentifier.Name = "tdSeriousnessMinWagesAmendmentRBCell_rdbSeriousnessMinWagesAmendmentRB";
                        base.Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessMinWagesCheck.NodeId = __nodeIdentifier;
                    }
                }
                this.GetServiceActionConfiguration(new string[] {
                            "ChangeRequestSettingsForAmendmentSupport.SeriousnessMinWagesAmendmentChanged"}, this._tdSeriousnessMinWagesAmendmentRBCellRdbSeriousnessMinWagesAmendmentRB);
                this.AddViewElementInstance("SeriousnessMinWagesAmendmentRBCellSeriousnessMinWagesAmendmentRB", this._tdSeriousnessMinWagesAmendmentRBCellRdbSeriousnessMinWagesAmendmentRB);
            }
        }

        public virtual void InitializeSeriousnessMinWagesAmendmentFieldCellElement()
        {
            if ((this._tdSeriousnessMinWagesAmendmentFieldCell == null))
            {
                @AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ChangeRequestSettingsForAmendmentSupportControllerGenerated @this = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell @__element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                @__element.Controller = this;
                @__element.Id = "tdSeriousnessMinWagesAmendmentFieldCell";
                @__element.ParentElement = this._trSeriousnessMinWagesAmendmentRow;
                @__element.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
                @this._tdSeriousnessMinWagesAmendmentFieldCell = @__element;
                _tdSeriousnessMinWagesAmendmentFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeSeriousnessMinWagesAmendmentFieldElement();
                _tdSeriousnessMinWagesAmendmentFieldCell.ChildElements.Add(this._nbxSeriousnessMinWagesAmendmentField);
                this._tdSeriousnessMinWagesAmendmentFieldCell.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
                this.AddViewElementInstance("SeriousnessMinWagesAmendmentFieldCell", this._tdSeriousnessMinWagesAmendmentFieldCell);
            }
        }
    }
}
