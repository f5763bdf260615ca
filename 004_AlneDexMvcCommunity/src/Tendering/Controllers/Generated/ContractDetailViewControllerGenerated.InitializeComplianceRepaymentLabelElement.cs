/*
 * Lazily builds part of the contract detail view's element tree: the advance-payment repayment
 * label, a validation cell, and the repayment-percentage row with its cells, radio button and
 * field cell. Each Initialize method creates its element only when the backing field is still
 * null, so repeated calls keep the first instance. Parent methods assign their own field first,
 * then create a child collection, call the child initializers and add the child fields in a fixed
 * order. Children read their ParentElement from the parent's field at construction time, so a
 * child created before its parent gets a null parent. Model values are bound through delegates
 * that read the model when they are invoked.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using AlneDex.Mvc.Community.Tendering.Models;
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    /// 
    ///<summary>
    ///	Generated ContractDetailViewController ControllerLib
    ///</summary>
    /// 
    public abstract partial class ContractDetailViewControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel>
    {
        #region Methods
        /// <summary>
        /// Creates the label inside the repayment field cell. It runs only once per controller
        /// instance because the null check on the backing field guards the whole body.
        /// </summary>
        public virtual void InitializeComplianceRepaymentLabelElement()
        {
            // The null guard lets both the row builder and any other caller invoke this safely. A
            // second call leaves the existing label and its attributes untouched.
            if (this._lblComplianceRepaymentLabel == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                var internalParameter0 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Repayment of advance payment");
                // ParentElement copies whatever _tdComplianceRepaymentFieldCell holds right now.
                // If that cell has not been initialized yet, the label's parent stays null.
                this._lblComplianceRepaymentLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.ContractDetailView.lblComplianceRepaymentLabel")
                {
                    Controller = this,
                    Id = "lblComplianceRepaymentLabel",
                    ParentElement = this._tdComplianceRepaymentFieldCell,
                    HelpText = internalParameter0,
                    Title = internalParameter0,
                    Text = internalParameter0
                };
                // Runs only when Text is a StringFormatValueWrapper. The label then gets a
                // data-sentencevalues HTML attribute listing its format values.
                if (_lblComplianceRepaymentLabel.Text is StringFormatValueWrapper)
                {
                    var internalParameter1 = new System.Collections.Generic.List<object>();
                    var internalParameter2 = _lblComplianceRepaymentLabel.Text as StringFormatValueWrapper;
                    foreach (var parameter in internalParameter2.Values)
                    {
                        // Each format value becomes an object with an empty key. A value that has
                        // no content is written as an empty string, so the list keeps one entry
                        // per format value in the same order.
                        internalParameter1.Add(new { key = string.Empty, value = (parameter.HasValue ? parameter.Value : string.Empty) });
                        ;
                    }
                    // The list is serialized only after the loop. The attribute therefore holds
                    // the full list, and an empty Values collection yields an empty list.
                    _lblComplianceRepaymentLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(internalParameter1);
                    ;
                }
            }
        }

        /// <summary>
        /// Creates the third cell of the compliance repayment row with the "Validation" CSS class.
        /// Its parent is read from _trComplianceRepaymentRow at creation time, so the row field
        /// should already be assigned.
        /// </summary>
        public virtual void InitializeComplianceRepaymentRowCell3Element()
        {
            if (this._trComplianceRepaymentRowTdCell3 == null)
            {
                this._trComplianceRepaymentRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trComplianceRepaymentRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._trComplianceRepaymentRow
                };
                ;
            }
        }

        /// <summary>
        /// Builds the repayment-percentage row, its visibility rule and its six cells. The row
        /// field is assigned before any cell initializer runs, so each cell's ParentElement points
        /// at this row rather than null.
        /// </summary>
        public virtual void InitializeComplianceRepayPercentageRowElement()
        {
            if (this._trComplianceRepayPercentageRow == null)
            {
                this._trComplianceRepayPercentageRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trComplianceRepayPercentageRow",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
                    {
                        // The row is visible only when Warranties, Compliance and
                        // ComplianceRepayment all have values and each is true, and
                        // WarrantiesByLotsGroupsStages either has no value or its inner value
                        // negates to true. Example: all three true with stages absent gives true;
                        // all three true with the stages value true gives false; Compliance false
                        // gives false whatever the rest.
                        return (this.Model.ContractDetail.Value.FinancialSettings.Value.Warranties.HasValue && this.Model.ContractDetail.Value.FinancialSettings.Value.Warranties != null ? (this.Model.ContractDetail.Value.FinancialSettings.Value.Warranties.Value == true ? (this.Model.ContractDetail.Value.FinancialSettings.Value.Compliance.HasValue && this.Model.ContractDetail.Value.FinancialSettings.Value.Compliance != null ? (this.Model.ContractDetail.Value.FinancialSettings.Value.Compliance.Value == true ? (this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayment.HasValue && this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayment != null ? (this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayment.Value == true ? (this.Model.ContractDetail.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue ? (!this.Model.ContractDetail.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value == true ? true : false) : true) : false) : false) : false) : false) : false) : false);
                    }),
                    ParentElement = this._fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable
                };
                ;
                // The collection must exist before the Add calls below. Each initializer fills its
                // field, and the Add right after it appends that field.
                this._trComplianceRepayPercentageRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeComplianceRepayPercentageRowEmptyCell1Element();
                // The Add order sets the cell order: empty label cell, radio cell, percentage
                // field cell, start-date label cell, start-date field cell, then the third
                // (validation) cell.
                this._trComplianceRepayPercentageRow.Cells.Add(this._trComplianceRepayPercentageRowTdEmptyCell1);
                this.InitializeComplianceRepayPercentageRBCellElement();
                this._trComplianceRepayPercentageRow.Cells.Add(this._tdComplianceRepayPercentageRBCell);
                this.InitializeComplianceRepayPercentageFieldCellElement();
                this._trComplianceRepayPercentageRow.Cells.Add(this._tdComplianceRepayPercentageFieldCell);
                this.InitializeComplianceRepayStartDateLabelCellElement();
                this._trComplianceRepayPercentageRow.Cells.Add(this._tdComplianceRepayStartDateLabelCell);
                this.InitializeComplianceRepayStartDateFieldCellElement();
                this._trComplianceRepayPercentageRow.Cells.Add(this._tdComplianceRepayStartDateFieldCell);
                this.InitializeComplianceRepayPercentageRowCell3Element();
                this._trComplianceRepayPercentageRow.Cells.Add(this._trComplianceRepayPercentageRowTdCell3);
            }
        }

        /// <summary>
        /// Creates the leading cell of the percentage row with the "Label" CSS class. It has no
        /// children.
        /// </summary>
        public virtual void InitializeComplianceRepayPercentageRowEmptyCell1Element()
        {
            if (this._trComplianceRepayPercentageRowTdEmptyCell1 == null)
            {
                this._trComplianceRepayPercentageRowTdEmptyCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trComplianceRepayPercentageRow_tdEmptyCell1",
                    CssClass = "Label",
                    ParentElement = this._trComplianceRepayPercentageRow
                };
                ;
            }
        }

        /// <summary>
        /// Creates the cell holding the radio button's wrapper div. The cell is assigned before its
        /// child initializer runs so the div can use it as its parent.
        /// </summary>
        public virtual void InitializeComplianceRepayPercentageRBCellElement()
        {
            if (this._tdComplianceRepayPercentageRBCell == null)
            {
                this._tdComplianceRepayPercentageRBCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdComplianceRepayPercentageRBCell",
                    ParentElement = this._trComplianceRepayPercentageRow
                };
                this._tdComplianceRepayPercentageRBCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeComplianceRepayPercentageRBCellComplianceRepayPercentageRBDivElement();
                this._tdComplianceRepayPercentageRBCell.ChildElements.Add(this._tdComplianceRepayPercentageRBCellDivComplianceRepayPercentageRBDiv);
                ;
            }
        }

        /// <summary>
        /// Creates a div 160 pixels wide inside the radio cell. As with the cell, the div field is
        /// set before the radio button is created so the button's ParentElement is non-null.
        /// </summary>
        public virtual void InitializeComplianceRepayPercentageRBCellComplianceRepayPercentageRBDivElement()
        {
            if (this._tdComplianceRepayPercentageRBCellDivComplianceRepayPercentageRBDiv == null)
            {
                this._tdComplianceRepayPercentageRBCellDivComplianceRepayPercentageRBDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "tdComplianceRepayPercentageRBCell_divComplianceRepayPercentageRBDiv",
                    Width = new System.Web.UI.WebControls.Unit("160px"),
                    ParentElement = this._tdComplianceRepayPercentageRBCell
                };
                this._tdComplianceRepayPercentageRBCellDivComplianceRepayPercentageRBDiv.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeComplianceRepayPercentageRBCellComplianceRepayPercentageRBDivComplianceRepayPercentageRBElement();
                this._tdComplianceRepayPercentageRBCellDivComplianceRepayPercentageRBDiv.ChildElements.Add(this._tdComplianceRepayPercentageRBCellDivComplianceRepayPercentageRBDivRdbComplianceRepayPercentageRB);
                ;
            }
        }

        /// <summary>
        /// Creates the radio button for "% of advance payment", bound to the
        /// ComplianceRepayPercentageCheck node of the financial settings. The button itself is
        /// created disabled.
        /// </summary>
        public virtual void InitializeComplianceRepayPercentageRBCellComplianceRepayPercentageRBDivComplianceRepayPercentageRBElement()
        {
            if (this._tdComplianceRepayPercentageRBCellDivComplianceRepayPercentageRBDivRdbComplianceRepayPercentageRB == null)
            {
                var internalParameter3 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("% of advance payment");
                this._tdComplianceRepayPercentageRBCellDivComplianceRepayPercentageRBDivRdbComplianceRepayPercentageRB = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButton("Community.Tendering.ContractDetailView.tdComplianceRepayPercentageRBCell_divComplianceRepayPercentageRBDiv_rdbComplianceRepayPercentageRB")
                {
                    Controller = this,
                    Id = "tdComplianceRepayPercentageRBCell_divComplianceRepayPercentageRBDiv_rdbComplianceRepayPercentageRB",
                    Name = "ComplianceRepayPercentageRB",
                    ValueNode = () =>
                    {
                        return this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayPercentageCheck;
                    },
                    IsEnabled = false,
                    ParentElement = this._tdComplianceRepayPercentageRBCellDivComplianceRepayPercentageRBDiv,
                    HelpText = internalParameter3,
                    Title = internalParameter3,
                    Text = internalParameter3,
                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("true")
                };
                // Same sentence-values handling as for the repayment label: it applies only when
                // the text is a StringFormatValueWrapper.
                if (_tdComplianceRepayPercentageRBCellDivComplianceRepayPercentageRBDivRdbComplianceRepayPercentageRB.Text is StringFormatValueWrapper)
                {
                    var internalParameter4 = new System.Collections.Generic.List<object>();
                    var internalParameter5 = _tdComplianceRepayPercentageRBCellDivComplianceRepayPercentageRBDivRdbComplianceRepayPercentageRB.Text as StringFormatValueWrapper;
                    foreach (var parameter in internalParameter5.Values)
                    {
                        internalParameter4.Add(new { key = string.Empty, value = (parameter.HasValue ? parameter.Value : string.Empty) });
                        ;
                    }
                    _tdComplianceRepayPercentageRBCellDivComplianceRepayPercentageRBDivRdbComplianceRepayPercentageRB.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(internalParameter4);
                    ;
                }
                // The node gets an identifier named after this radio button's Id only if
                // ContractDetail and FinancialSettings have values, the check node is not null and
                // the node itself is enabled. Otherwise the node's NodeId is left as it was.
                if (this.Model.ContractDetail.HasValue && this.Model.ContractDetail.Value.FinancialSettings.HasValue && !object.ReferenceEquals(this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayPercentageCheck, null) && this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayPercentageCheck.IsEnabled)
                    this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayPercentageCheck.NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayPercentageCheck) { Name = "tdComplianceRepayPercentageRBCell_divComplianceRepayPercentageRBDiv_rdbComplianceRepayPercentageRB" };
                ;
            }
        }

        /// <summary>
        /// Creates the percentage field cell and adds the number box element created by
        /// InitializeComplianceRepayPercentageFieldElement as its only child.
        /// </summary>
        public virtual void InitializeComplianceRepayPercentageFieldCellElement()
        {
            if (this._tdComplianceRepayPercentageFieldCell == null)
            {
                this._tdComplianceRepayPercentageFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdComplianceRepayPercentageFieldCell",
                    ParentElement = this._trComplianceRepayPercentageRow
                };
                // The child collection is created before the child initializer runs, and the box
                // is added right after it, so the cell holds exactly one child on first
                // initialization.
                this._tdComplianceRepayPercentageFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeComplianceRepayPercentageFieldElement();
                this._tdComplianceRepayPercentageFieldCell.ChildElements.Add(this._nbxComplianceRepayPercentageField);
                ;
            }
        }

        #endregion
    }
}
