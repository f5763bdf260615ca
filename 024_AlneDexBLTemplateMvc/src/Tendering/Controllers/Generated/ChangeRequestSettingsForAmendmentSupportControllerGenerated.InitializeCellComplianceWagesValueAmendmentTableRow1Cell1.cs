namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    
    
    /// <summary>
    /// ChangeRequestSettingsForAmendmentController partial class
    /// </summary>
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : global::AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel> {
        
        /// <summary>
        /// Auto generated code - Do not edit!
        /// </summary>
        public virtual void InitializeComplianceWagesValueAmendmentFieldCellComplianceWagesValueAmendmentTableRow1Cell1Element() {
            if ((this._tdComplianceWagesValueAmendmentFieldCellTblComplianceWagesValueAmendmentTableTrRow1TdCell1 == null)) {
                global::AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ChangeRequestSettingsForAmendmentSupportControllerGenerated _alneDex_BLTemplate_Tendering_ChangeRequestSettingsForAmendmentSupportController = this;
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _alneDex_BLTemplate_Tendering_ChangeRequestSettingsForAmendmentSupportController_tdComplianceWagesValueAmendmentFieldCellTblComplianceWagesValueAmendmentTableTrRow1TdCell1_24173740 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                _alneDex_BLTemplate_Tendering_ChangeRequestSettingsForAmendmentSupportController_tdComplianceWagesValueAmendmentFieldCellTblComplianceWagesValueAmendmentTableTrRow1TdCell1_24173740.Controller = this;
                _alneDex_BLTemplate_Tendering_ChangeRequestSettingsForAmendmentSupportController_tdComplianceWagesValueAmendmentFieldCellTblComplianceWagesValueAmendmentTableTrRow1TdCell1_24173740.Id = "tdComplianceWagesValueAmendmentFieldCell_tblComplianceWagesValueAmendmentTable_trR" +
                    "ow1_tdCell1";
                _alneDex_BLTemplate_Tendering_ChangeRequestSettingsForAmendmentSupportController_tdComplianceWagesValueAmendmentFieldCellTblComplianceWagesValueAmendmentTableTrRow1TdCell1_24173740.ParentElement = this._tdComplianceWagesValueAmendmentFieldCellTblComplianceWagesValueAmendmentTableTrRow1;
                _alneDex_BLTemplate_Tendering_ChangeRequestSettingsForAmendmentSupportController._tdComplianceWagesValueAmendmentFieldCellTblComplianceWagesValueAmendmentTableTrRow1TdCell1 = _alneDex_BLTemplate_Tendering_ChangeRequestSettingsForAmendmentSupportController_tdComplianceWagesValueAmendmentFieldCellTblComplianceWagesValueAmendmentTableTrRow1TdCell1_24173740;
                this._tdComplianceWagesValueAmendmentFieldCellTblComplianceWagesValueAmendmentTableTrRow1TdCell1.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeComplianceWagesValueAmendmentFieldElement();
                this._tdComplianceWagesValueAmendmentFieldCellTblComplianceWagesValueAmendmentTableTrRow1TdCell1.ChildElements.Add(this._nbxComplianceWagesValueAmendmentField);
                this.AddViewElementInstance("ComplianceWagesValueAmendmentFieldCellComplianceWagesValueAmendmentTableRow1Cell" +
                        "1", this._tdComplianceWagesValueAmendmentFieldCellTblComplianceWagesValueAmendmentTableTrRow1TdCell1);
            }
        }
        
        /// <summary>
        /// Auto generated code - Do not edit!
        /// </summary>
        public virtual void InitializeComplianceWagesValueAmendmentFieldElement() {
            if ((this._nbxComplianceWagesValueAmendmentField == null)) {
                global::AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ChangeRequestSettingsForAmendmentSupportControllerGenerated _alneDex_BLTemplate_Tendering_ChangeRequestSettingsForAmendmentSupportController;
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox _alneDex_BLTemplate_Tendering_ChangeRequestSettingsForAmendmentSupportController_nbxComplianceWagesValueAmendmentField_235441663;
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _alneDex_BLTemplate_Tendering_ChangeRequestSettingsForAmendmentSupportController_NonNullableString = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                _alneDex_BLTemplate_Tendering_ChangeRequestSettingsForAmendmentSupportController_nbxComplianceWagesValueAmendmentField_235441663 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.nbxComplianceWagesVa" +
                        "lueAmendmentField");
                _alneDex_BLTemplate_Tendering_ChangeRequestSettingsForAmendmentSupportController_nbxComplianceWagesValueAmendmentField_235441663.Controller = this;
                _alneDex_BLTemplate_Tendering_ChangeRequestSettingsForAmendmentSupportController_nbxComplianceWagesValueAmendmentField_235441663.Id = "nbxComplianceWagesValueAmendmentField";
                _alneDex_BLTemplate_Tendering_ChangeRequestSettingsForAmendmentSupportController_nbxComplianceWagesValueAmendmentField_235441663.Name = "nbxComplianceWagesValueAmendmentField";
                _alneDex_BLTemplate_Tendering_ChangeRequestSettingsForAmendmentSupportController_nbxComplianceWagesValueAmendmentField_235441663.ValueNode = () => {
                        return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.FinancialSettingsModelGenerated)(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)(base.Model.CurrentAmendment).Value).FinancialSettings).Value).ComplianceWagesValue;
                };
                _alneDex_BLTemplate_Tendering_ChangeRequestSettingsForAmendmentSupportController_nbxComplianceWagesValueAmendmentField_235441663.CssClass = "WidthPixel150 AlignTextRight";
                _alneDex_BLTemplate_Tendering_ChangeRequestSettingsForAmendmentSupportController_nbxComplianceWagesValueAmendmentField_235441663.IsEnabled = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.FinancialSettingsModelGenerated)(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)(base.Model.CurrentAmendment).Value).FinancialSettings).Value).ComplianceWagesValue.IsEnabled;
                _alneDex_BLTemplate_Tendering_ChangeRequestSettingsForAmendmentSupportController_nbxComplianceWagesValueAmendmentField_235441663.ParentElement = this._tdComplianceWagesValueAmendmentFieldCellTblComplianceWagesValueAmendmentTableTrRow1TdCell1;
                _alneDex_BLTemplate_Tendering_ChangeRequestSettingsForAmendmentSupportController_nbxComplianceWagesValueAmendmentField_235441663.HelpText = _alneDex_BLTemplate_Tendering_ChangeRequestSettingsForAmendmentSupportController_NonNullableString;
                _alneDex_BLTemplate_Tendering_ChangeRequestSettingsForAmendmentSupportController_nbxComplianceWagesValueAmendmentField_235441663.Title = _alneDex_BLTemplate_Tendering_ChangeRequestSettingsForAmendmentSupportController_NonNullableString;
                _alneDex_BLTemplate_Tendering_ChangeRequestSettingsForAmendmentSupportController = this;
                _alneDex_BLTemplate_Tendering_ChangeRequestSettingsForAmendmentSupportController._nbxComplianceWagesValueAmendmentField = _alneDex_BLTemplate_Tendering_ChangeRequestSettingsForAmendmentSupportController_nbxComplianceWagesValueAmendmentField_235441663;
                this._nbxComplianceWagesValueAmendmentField.MaskType = global::Fenlalio.CommonLibrary.Common.NumberDataMask.Currency;
                this._nbxComplianceWagesValueAmendmentField.Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.FinancialSettingsModelGenerated)(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)(base.Model.CurrentAmendment).Value).FinancialSettings).Value).ComplianceWagesValue;
                if (((((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.FinancialSettingsModelGenerated)(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)(base.Model.CurrentAmendment).Value).FinancialSettings).Value).ComplianceWagesValue != null) 
                            && (((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.FinancialSettingsModelGenerated)(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)(base.Model.CurrentAmendment).Value).FinancialSettings).Value).ComplianceWagesValue.MinValue != null) 
                            && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.FinancialSettingsModelGenerated)(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)(base.Model.CurrentAmendment).Value).FinancialSettings).Value).ComplianceWagesValue.MinValue.HasValue)) {
                    this._nbxComplianceWagesValueAmendmentField.MinValue = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.FinancialSettingsModelGenerated)(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)(base.Model.CurrentAmendment).Value).FinancialSettings).Value).ComplianceWagesValue.MinValue;
                }
                if (((((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.FinancialSettingsModelGenerated)(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)(base.Model.CurrentAmendment).Value).FinancialSettings).Value).ComplianceWagesValue != null) 
                            && (((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.FinancialSettingsModelGenerated)(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)(base.Model.CurrentAmendment).Value).FinancialSettings).Value).ComplianceWagesValue.MaxValue != null) 
                            && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.FinancialSettingsModelGenerated)(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)(base.Model.CurrentAmendment).Value).FinancialSettings).Value).ComplianceWagesValue.MaxValue.HasValue)) {
                    this._nbxComplianceWagesValueAmendmentField.MaxValue = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.FinancialSettingsModelGenerated)(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)(base.Model.CurrentAmendment).Value).FinancialSettings).Value).ComplianceWagesValue.MaxValue;
                }
                this._nbxComplianceWagesValueAmendmentField.DecimalDigits = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.ShortValueWrapper(((short)(2)));
                this._nbxComplianceWagesValueAmendmentField.AllowNegativeValues = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false);
                this._nbxComplianceWagesValueAmendmentField.FixedDecimalDigits = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(true);
                if ((((base.Model.CurrentAmendment).HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)(base.Model.CurrentAmendment).Value).FinancialSettings.HasValue) 
                            && (object.ReferenceEquals(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.FinancialSettingsModelGenerated)(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)(base.Model.CurrentAmendment).Value).FinancialSettings).Value).ComplianceWagesValue, null) != true) 
                            && (((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.FinancialSettingsModelGenerated)(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)(base.Model.CurrentAmendment).Value).FinancialSettings).Value).ComplianceWagesValue.IsEnabled == true))) {
                    global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _MVCViewElementNodeIdentifier_1430754632 = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.FinancialSettingsModelGenerated)(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)(base.Model.CurrentAmendment).Value).FinancialSettings).Value).ComplianceWagesValue);
                    _MVCViewElementNodeIdentifier_1430754632.Name = "nbxComplianceWagesValueAmendmentField";
                    ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.FinancialSettingsModelGenerated)(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)(base.Model.CurrentAmendment).Value).FinancialSettings).Value).ComplianceWagesValue.NodeId = _MVCViewElementNodeIdentifier_1430754632;
                }
                this.AddViewElementInstance("ComplianceWagesValueAmendmentField", this._nbxComplianceWagesValueAmendmentField);
            }
        }
        
        /// <summary>
        /// Auto generated code - Do not edit!
        /// </summary>
        public virtual void InitializeComplianceWagesValueAmendmentFieldCellComplianceWagesValueAmendmentTableRow1Cell2Element() {
            if ((this._tdComplianceWagesValueAmendmentFieldCellTblComplianceWagesValueAmendmentTableTrRow1TdCell2 == null)) {
                global::AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ChangeRequestSettingsForAmendmentSupportControllerGenerated _alneDex_BLTemplate_Tendering_ChangeRequestSettingsForAmendmentSupportController = this;
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _alneDex_BLTemplate_Tendering_ChangeRequestSettingsForAmendmentSupportController_tdComplianceWagesValueAmendmentFieldCellTblComplianceWagesValueAmendmentTableTrRow1TdCell2_1740460450 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                _alneDex_BLTemplate_Tendering_ChangeRequestSettingsForAmendmentSupportController_tdComplianceWagesValueAmendmentFieldCellTblComplianceWagesValueAmendmentTableTrRow1TdCell2_1740460450.Controller = this;
                _alneDex_BLTemplate_Tendering_ChangeRequestSettingsForAmendmentSupportController_tdComplianceWagesValueAmendmentFieldCellTblComplianceWagesValueAmendmentTableTrRow1TdCell2_1740460450.Id = "tdComplianceWagesValueAmendmentFieldCell_tblComplianceWagesValueAmendmentTable_trR" +
                    "ow1_tdCell2";
                _alneDex_BLTemplate_Tendering_ChangeRequestSettingsForAmendmentSupportController_tdComplianceWagesValueAmendmentFieldCellTblComplianceWagesValueAmendmentTableTrRow1TdCell2_1740460450.ParentElement = this._tdComplianceWagesValueAmendmentFieldCellTblComplianceWagesValueAmendmentTableTrRow1;
                _alneDex_BLTemplate_Tendering_ChangeRequestSettingsForAmendmentSupportController._tdComplianceWagesValueAmendmentFieldCellTblComplianceWagesValueAmendmentTableTrRow1TdCell2 = _alneDex_BLTemplate_Tendering_ChangeRequestSettingsForAmendmentSupportController_tdComplianceWagesValueAmendmentFieldCellTblComplianceWagesValueAmendmentTableTrRow1TdCell2_1740460450;
                this._tdComplianceWagesValueAmendmentFieldCellTblComplianceWagesValueAmendmentTableTrRow1TdCell2.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeComplianceWagesValueAmendmentCurrencyP3GenElement();
                this._tdComplianceWagesValueAmendmentFieldCellTblComplianceWagesValueAmendmentTableTrRow1TdCell2.ChildElements.Add(this._txtComplianceWagesValueAmendmentCurrencyP3Gen);
                this.AddViewElementInstance("ComplianceWagesValueAmendmentFieldCellComplianceWagesValueAmendmentTableRow1Cell" +
                        "2", this._tdComplianceWagesValueAmendmentFieldCellTblComplianceWagesValueAmendmentTableTrRow1TdCell2);
            }
        }
    }
}
