/*
 * Builds parts of a contract detail view's element tree on first request: a read-only decimal box
 * for the civil liability percentage, a validation cell next to it, and a minimum-wages row with
 * its cells. Each Initialize method creates its element only while its backing field is still
 * null, then wires it to this controller and to a parent element taken from another field.
 * Container methods assign their own field first, then call the child initializers and add the
 * resulting fields to their collections. Model values are read through the ContractDetail and
 * FinancialSettings wrappers, either once at creation or later through delegates.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.ActionFilters;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Json;
    using Fenlalio.CommonLibrary.MvcLib.Notifications;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Services.Contracts;
    
    
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<global::AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel>
    {
        
        
        
        
        
        
        
        
        
        
        
        
        /// <summary>
        /// Builds the numeric box once; a repeat call leaves the existing box, its bounds and the
        /// node id untouched. ParentElement is read from _tdCivilLiabilityPercentageFieldCell at
        /// this moment, so that cell must already be built or the box gets a null parent.
        /// </summary>
        public virtual void InitializeCivilLiabilityPercentageFieldElement()
        {
            // One empty wrapper serves as both the help text and the title.
            global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _helpText = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            if ((this._nbxCivilLiabilityPercentageField == null))
            {
                this._nbxCivilLiabilityPercentageField = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox("Community.Tendering.ContractDetailView.nbxCivilLiabilityPercentageField") {
                        Controller = this,
                        Id = "nbxCivilLiabilityPercentageField",
                        Name = "nbxCivilLiabilityPercentageField",
                        ValueNode = delegate() {
		    // Because ValueNode is a delegate, the model node is looked up again on each call,
		    // whereas Value below is captured only once, at creation.
		    return this.Model.ContractDetail.Value.FinancialSettings.Value.CivilLiabilityPercentage; 
	},
                        CssClass = "WidthPixel150 AlignRight",
                        IsEnabled = false,
                        ParentElement = this._tdCivilLiabilityPercentageFieldCell,
                        HelpText = _helpText,
                        Title = _helpText};
                // The decimal mask allows fractional percentages such as 12.5.
                this._nbxCivilLiabilityPercentageField.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.Decimal;
                _nbxCivilLiabilityPercentageField.Value = this.Model.ContractDetail.Value.FinancialSettings.Value.CivilLiabilityPercentage;
                // The lower bound comes from the model node only when the node, its MinValue
                // wrapper and the wrapped value all exist. Otherwise it defaults to 0; for
                // example, a node with an unset MinValue gets 0.
                if ((((this.Model.ContractDetail.Value.FinancialSettings.Value.CivilLiabilityPercentage != null) 
                            && (this.Model.ContractDetail.Value.FinancialSettings.Value.CivilLiabilityPercentage.MinValue != null)) 
                            && this.Model.ContractDetail.Value.FinancialSettings.Value.CivilLiabilityPercentage.MinValue.HasValue)) {
                    this._nbxCivilLiabilityPercentageField.MinValue = this.Model.ContractDetail.Value.FinancialSettings.Value.CivilLiabilityPercentage.MinValue;
                }
                else {
                    this._nbxCivilLiabilityPercentageField.MinValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.DecimalValueWrapper(0);
                }
                // The upper bound works the same way but defaults to 100, so a percentage with no
                // configured maximum is capped at 100.
                if ((((this.Model.ContractDetail.Value.FinancialSettings.Value.CivilLiabilityPercentage != null) 
                            && (this.Model.ContractDetail.Value.FinancialSettings.Value.CivilLiabilityPercentage.MaxValue != null)) 
                            && this.Model.ContractDetail.Value.FinancialSettings.Value.CivilLiabilityPercentage.MaxValue.HasValue)) {
                    this._nbxCivilLiabilityPercentageField.MaxValue = this.Model.ContractDetail.Value.FinancialSettings.Value.CivilLiabilityPercentage.MaxValue;
                }
                else {
                    this._nbxCivilLiabilityPercentageField.MaxValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.DecimalValueWrapper(100);
                }
                // Negative input is refused, which matches the default lower bound of 0.
                this._nbxCivilLiabilityPercentageField.AllowNegativeValues = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false);
                // The node id is set only when ContractDetail and FinancialSettings both have
                // values and the node is enabled. It ties the model node back to this box under
                // the same name as its Id and Name. A disabled node keeps whatever NodeId it
                // already had.
                if ((((this.Model.ContractDetail.HasValue 
                            && this.Model.ContractDetail.Value.FinancialSettings.HasValue) 
                            && (this.Model.ContractDetail.Value.FinancialSettings.Value.CivilLiabilityPercentage != null)) 
                            && this.Model.ContractDetail.Value.FinancialSettings.Value.CivilLiabilityPercentage.IsEnabled)) {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.ContractDetail.Value.FinancialSettings.Value.CivilLiabilityPercentage);
                    _nodeIdentifier.Name = "nbxCivilLiabilityPercentageField";
                    this.Model.ContractDetail.Value.FinancialSettings.Value.CivilLiabilityPercentage.NodeId = _nodeIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Creates an empty cell styled for validation output at the end of the percentage row. Its
        /// parent is read from _trCivilLiabilityPercentageRow when this runs.
        /// </summary>
        public virtual void InitializeCivilLiabilityPercentageRowCell3Element()
        {
            if ((this._trCivilLiabilityPercentageRowTdCell3 == null)) {
                this._trCivilLiabilityPercentageRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                        Controller = this,
                        Id = "trCivilLiabilityPercentageRow_tdCell3",
                        CssClass = "Validation",
                        ParentElement = this._trCivilLiabilityPercentageRow};
            }
        }
        
        /// <summary>
        /// Builds the minimum-wages row inside the warranties table. Its visibility is a delegate,
        /// so it is evaluated again each time IsVisible is read instead of being fixed at creation.
        /// </summary>
        public virtual void InitializeCivilLiabilityMinWagesRowElement()
        {
            if ((this._trCivilLiabilityMinWagesRow == null)) {
                this._trCivilLiabilityMinWagesRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) {
                        Controller = this,
                        Id = "trCivilLiabilityMinWagesRow",
                        IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(delegate() {
		    // The row shows only when Warranties is true, CivilLiability is true and
		    // CivilLiabilityMinWagesCheck has a value; in that case it follows that check's value.
		    // For example, Warranties true with CivilLiability false leaves result at this initial
		    // false, and Warranties false or absent also gives false.
		    bool ? result = false;
		    if (this.Model.ContractDetail.Value.FinancialSettings.Value.Warranties.HasValue 
                && (this.Model.ContractDetail.Value.FinancialSettings.Value.Warranties != null)) {
		        bool ? condition0 = this.Model.ContractDetail.Value.FinancialSettings.Value.Warranties.Value;
		        if ((condition0.Value 
                    && (this.Model.ContractDetail.Value.FinancialSettings.Value.CivilLiability.HasValue 
                    && (this.Model.ContractDetail.Value.FinancialSettings.Value.CivilLiability != null)))) {
		            bool ? condition1 = this.Model.ContractDetail.Value.FinancialSettings.Value.CivilLiability.Value;
		            if (condition1.Value) {
		                if ((this.Model.ContractDetail.Value.FinancialSettings.Value.CivilLiabilityMinWagesCheck.HasValue 
                            && (this.Model.ContractDetail.Value.FinancialSettings.Value.CivilLiabilityMinWagesCheck != null))) {
		                    // The first Value unwraps the model wrapper and the second unwraps the
		                    // nullable bool.
		                    result = this.Model.ContractDetail.Value.FinancialSettings.Value.CivilLiabilityMinWagesCheck.Value.Value;
	}
		                else {
		                    result = false;
	}
	}
	}
	}
		    else {
		        result = false;
	}
   
		    return result; 
	}),
                        ParentElement = this._fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable};
                // The row field is already assigned at this point, so each child initializer below
                // receives a non-null ParentElement. The cells are added in this order: empty
                // label cell, radio-button cell, field cell, validation cell. The collection keeps
                // that order.
                this._trCivilLiabilityMinWagesRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeCivilLiabilityMinWagesRowEmptyCell1Element();
                this._trCivilLiabilityMinWagesRow.Cells.Add(this._trCivilLiabilityMinWagesRowTdEmptyCell1);
                this.InitializeCivilLiabilityMinWagesRBCellElement();
                this._trCivilLiabilityMinWagesRow.Cells.Add(this._tdCivilLiabilityMinWagesRBCell);
                this.InitializeCivilLiabilityMinWagesFieldCellElement();
                this._trCivilLiabilityMinWagesRow.Cells.Add(this._tdCivilLiabilityMinWagesFieldCell);
                this.InitializeCivilLiabilityMinWagesRowCell3Element();
                this._trCivilLiabilityMinWagesRow.Cells.Add(this._trCivilLiabilityMinWagesRowTdCell3);
            }
        }
        
        /// <summary>
        /// Creates an empty cell with the Label style in the first column, apparently to keep the
        /// layout aligned with labelled rows.
        /// </summary>
        public virtual void InitializeCivilLiabilityMinWagesRowEmptyCell1Element()
        {
            if ((this._trCivilLiabilityMinWagesRowTdEmptyCell1 == null)) {
                this._trCivilLiabilityMinWagesRowTdEmptyCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                        Controller = this,
                        Id = "trCivilLiabilityMinWagesRow_tdEmptyCell1",
                        CssClass = "Label",
                        ParentElement = this._trCivilLiabilityMinWagesRow};
            }
        }
        
        /// <summary>
        /// Creates the cell that holds the minimum-wages radio button. Its child collection is
        /// created before the child initializer runs, so the child can be added straight after it.
        /// </summary>
        public virtual void InitializeCivilLiabilityMinWagesRBCellElement()
        {
            if ((this._tdCivilLiabilityMinWagesRBCell == null)) {
                this._tdCivilLiabilityMinWagesRBCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                        Controller = this,
                        Id = "tdCivilLiabilityMinWagesRBCell",
                        ParentElement = this._trCivilLiabilityMinWagesRow};
                // A fresh collection is assigned here. This is safe only because the null guard
                // above makes this branch run just once per cell.
                this._tdCivilLiabilityMinWagesRBCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeCivilLiabilityMinWagesRBCellCivilLiabilityMinWagesRBElement();
                this._tdCivilLiabilityMinWagesRBCell.ChildElements.Add(this._tdCivilLiabilityMinWagesRBCellRdbCivilLiabilityMinWagesRB);
            }
        }
    }
}
