/*
 * Builds, on first request only, the view elements for a compliance wages cell and for the
 * compliance wages percentage row of the financial settings warranties table. Each method creates
 * its element only while the backing field is still null, gives it this controller, a fixed Id and
 * a parent element, and returns without changes on later calls. Container elements create their
 * child collection first, call the child's initializer and then add the child's field, so calling
 * a row initializer builds its whole subtree in a fixed order. The percentage row's visibility and
 * the radio button's value are lambdas over the model, and the radio button also stamps an
 * identifier onto its model node when that node is enabled.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using AlneDex.Mvc.Community.Tendering;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Base;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.Helpers;
    using TreeModels = Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Routing;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using AlneDex.CommonBusiness.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;

    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<global::AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel>
    {

        /// <summary>
        /// Creates the third cell of the compliance wages row with the Validation CSS class. The
        /// parent is read from _trComplianceWagesRow at the moment of the call, so that row field
        /// should already be set, or the cell's ParentElement stays null. A second call keeps the
        /// first instance.
        /// </summary>
        public virtual void InitializeComplianceWagesRowCell3Element()
        {
            if ((this._trComplianceWagesRowTdCell3 == null))
            {
                this._trComplianceWagesRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._trComplianceWagesRowTdCell3.Controller = this;
                this._trComplianceWagesRowTdCell3.Id = "trComplianceWagesRow_tdCell3";
                this._trComplianceWagesRowTdCell3.CssClass = "Validation";
                this._trComplianceWagesRowTdCell3.ParentElement = this._trComplianceWagesRow;
            }
        }

        /// <summary>
        /// Builds the percentage row and all six of its cells. The row field is assigned before any
        /// child initializer runs, so each child that sets ParentElement from
        /// _trComplianceWagesPercentageRow sees the new row rather than null.
        /// </summary>
        public virtual void InitializeComplianceWagesPercentageRowElement()
        {
            if ((this._trComplianceWagesPercentageRow == null))
            {
                this._trComplianceWagesPercentageRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._trComplianceWagesPercentageRow.Controller = this;
                this._trComplianceWagesPercentageRow.Id = "trComplianceWagesPercentageRow";
                // The lambda reads the model when the wrapper evaluates it, not during
                // initialization. The row is visible only when Warranties, Compliance and
                // ComplianceWages all have a value and are true, and WarrantiesByLotsGroupsStages
                // is either absent or false. For example, with the first three true and
                // WarrantiesByLotsGroupsStages absent the row shows; setting
                // WarrantiesByLotsGroupsStages to true hides it.
                this._trComplianceWagesPercentageRow.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => base.Model.ContractDetail.Value.FinancialSettings.Value.Warranties.HasValue && base.Model.ContractDetail.Value.FinancialSettings.Value.Warranties != null && base.Model.ContractDetail.Value.FinancialSettings.Value.Warranties.Value.Value && base.Model.ContractDetail.Value.FinancialSettings.Value.Compliance.HasValue && base.Model.ContractDetail.Value.FinancialSettings.Value.Compliance != null && base.Model.ContractDetail.Value.FinancialSettings.Value.Compliance.Value.Value && base.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWages.HasValue && base.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWages != null && base.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWages.Value.Value && (base.Model.ContractDetail.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue ? !base.Model.ContractDetail.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value : true));
                this._trComplianceWagesPercentageRow.ParentElement = this._fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable;
                // The collection has to exist before the Add calls below. The order of the Add
                // calls fixes the cell order: empty cell, radio button cell, percentage field
                // cell, start date label cell, start date field cell, then the third cell.
                this._trComplianceWagesPercentageRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Each initializer is called immediately before its Add, so the field passed to
                // Add is the one the initializer just created or an instance built on an earlier
                // call.
                InitializeComplianceWagesPercentageRowEmptyCell1Element();
                this._trComplianceWagesPercentageRow.Cells.Add(this._trComplianceWagesPercentageRowTdEmptyCell1);
                InitializeComplianceWagesPercentageRBCellElement();
                this._trComplianceWagesPercentageRow.Cells.Add(this._tdComplianceWagesPercentageRBCell);
                InitializeComplianceWagesPercentageFieldCellElement();
                this._trComplianceWagesPercentageRow.Cells.Add(this._tdComplianceWagesPercentageFieldCell);
                InitializeComplianceWagesStartDateLabelCellElement();
                this._trComplianceWagesPercentageRow.Cells.Add(this._tdComplianceWagesStartDateLabelCell);
                InitializeComplianceWagesStartDateFieldCellElement();
                this._trComplianceWagesPercentageRow.Cells.Add(this._tdComplianceWagesStartDateFieldCell);
                InitializeComplianceWagesPercentageRowCell3Element();
                this._trComplianceWagesPercentageRow.Cells.Add(this._trComplianceWagesPercentageRowTdCell3);
            }
        }

        /// <summary>
        /// Leading cell of the percentage row with the Label CSS class and no child elements.
        /// </summary>
        public virtual void InitializeComplianceWagesPercentageRowEmptyCell1Element()
        {
            if ((this._trComplianceWagesPercentageRowTdEmptyCell1 == null))
            {
                this._trComplianceWagesPercentageRowTdEmptyCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._trComplianceWagesPercentageRowTdEmptyCell1.Controller = this;
                this._trComplianceWagesPercentageRowTdEmptyCell1.Id = "trComplianceWagesPercentageRow_tdEmptyCell1";
                this._trComplianceWagesPercentageRowTdEmptyCell1.CssClass = "Label";
                this._trComplianceWagesPercentageRowTdEmptyCell1.ParentElement = this._trComplianceWagesPercentageRow;
            }
        }

        /// <summary>
        /// Cell that holds the radio button. Its child collection is created before the div
        /// initializer runs, and the div is added once that initializer returns.
        /// </summary>
        public virtual void InitializeComplianceWagesPercentageRBCellElement()
        {
            if ((this._tdComplianceWagesPercentageRBCell == null))
            {
                this._tdComplianceWagesPercentageRBCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._tdComplianceWagesPercentageRBCell.Controller = this;
                this._tdComplianceWagesPercentageRBCell.Id = "tdComplianceWagesPercentageRBCell";
                this._tdComplianceWagesPercentageRBCell.ParentElement = this._trComplianceWagesPercentageRow;
                this._tdComplianceWagesPercentageRBCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeComplianceWagesPercentageRBCellComplianceWagesPercentageRBDivElement();
                this._tdComplianceWagesPercentageRBCell.ChildElements.Add(this._tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDiv);
            }
        }

        /// <summary>
        /// Wrapper div with a fixed width of 160px that contains the radio button and is parented
        /// to the radio button cell.
        /// </summary>
        public virtual void InitializeComplianceWagesPercentageRBCellComplianceWagesPercentageRBDivElement()
        {
            if ((this._tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDiv == null))
            {
                this._tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null);
                this._tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDiv.Controller = this;
                this._tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDiv.Id = "tdComplianceWagesPercentageRBCell_divComplianceWagesPercentageRBDiv";
                this._tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDiv.Width = new Unit("160px");
                this._tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDiv.ParentElement = this._tdComplianceWagesPercentageRBCell;
                this._tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDiv.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeComplianceWagesPercentageRBCellComplianceWagesPercentageRBDivComplianceWagesPercentageRBElement();
                this._tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDiv.ChildElements.Add(this._tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDivRdbComplianceWagesPercentageRB);
            }
        }

        /// <summary>
        /// Creates the percentage radio button. The constructor receives a string built from the
        /// view path and the element Id, and the Name groups it with other radio buttons named
        /// ComplianceWagesPercentageRB.
        /// </summary>
        public virtual void InitializeComplianceWagesPercentageRBCellComplianceWagesPercentageRBDivComplianceWagesPercentageRBElement()
        {
            if ((this._tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDivRdbComplianceWagesPercentageRB == null))
            {
                // A single wrapper instance is assigned to HelpText, Title and Text below, so all
                // three show the same sentence.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper sentence = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("% of contract value");
                this._tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDivRdbComplianceWagesPercentageRB = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButton("Community.Tendering.ContractDetailView.tdComplianceWagesPercentageRBCell_divComplianceWagesPercentageRBDiv_rdbComplianceWagesPercentageRB");
                this._tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDivRdbComplianceWagesPercentageRB.Controller = this;
                this._tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDivRdbComplianceWagesPercentageRB.Id = "tdComplianceWagesPercentageRBCell_divComplianceWagesPercentageRBDiv_rdbComplianceWagesPercentageRB";
                this._tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDivRdbComplianceWagesPercentageRB.Name = "ComplianceWagesPercentageRB";
                // Binds the button to the ComplianceWagesPercentageCheck node through a lambda, so
                // the model is read on demand rather than captured now.
                this._tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDivRdbComplianceWagesPercentageRB.ValueNode = () => base.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWagesPercentageCheck;
                // The button is created disabled here, whatever the state of its model node.
                this._tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDivRdbComplianceWagesPercentageRB.IsEnabled = false;
                this._tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDivRdbComplianceWagesPercentageRB.ParentElement = this._tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDiv;
                this._tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDivRdbComplianceWagesPercentageRB.HelpText = sentence;
                this._tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDivRdbComplianceWagesPercentageRB.Title = sentence;
                this._tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDivRdbComplianceWagesPercentageRB.Text = sentence;
                // The submitted value is the string "true".
                this._tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDivRdbComplianceWagesPercentageRB.Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("true");
                // This branch runs only when Text is a StringFormatValueWrapper. It then turns
                // each format value into an object with an empty Key, using an empty string for
                // any value that is absent, and writes the JSON list to the data-sentencevalues
                // attribute. For example, values "5" and one absent value give
                // [{Key:"",Value:"5"},{Key:"",Value:""}].
                if ((this._tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDivRdbComplianceWagesPercentageRB.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> args = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper text = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(this._tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDivRdbComplianceWagesPercentageRB.Text));
                    foreach (var item in text.Values)
                    {
                        args.Add(new { Key = string.Empty, Value = (item.HasValue ? item.Value : string.Empty) });
                    }
                    this._tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDivRdbComplianceWagesPercentageRB.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(args);
                }
                // The node is stamped only when ContractDetail and FinancialSettings both have
                // values, the check node is not null and it is enabled. In every other case the
                // node keeps whatever NodeId it already had.
                if ((base.Model.ContractDetail.HasValue && (base.Model.ContractDetail.Value.FinancialSettings.HasValue && (!object.ReferenceEquals(base.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWagesPercentageCheck, null) && base.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWagesPercentageCheck.IsEnabled))))
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier tempNodeIdRdbComplianceWagesPercentageRB = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWagesPercentageCheck);
                    // The identifier's Name is the same as the radio button's Id, which ties the
                    // model node to this element.
                    tempNodeIdRdbComplianceWagesPercentageRB.Name = "tdComplianceWagesPercentageRBCell_divComplianceWagesPercentageRBDiv_rdbComplianceWagesPercentageRB";
                    base.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWagesPercentageCheck.NodeId = tempNodeIdRdbComplianceWagesPercentageRB;
                }
            }
        }

        /// <summary>
        /// Cell that holds the percentage input element _nbxComplianceWagesPercentageField. Its
        /// child collection is created first, then the input's initializer runs and its field is
        /// added.
        /// </summary>
        public virtual void InitializeComplianceWagesPercentageFieldCellElement()
        {
            if ((this._tdComplianceWagesPercentageFieldCell == null))
            {
                this._tdComplianceWagesPercentageFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._tdComplianceWagesPercentageFieldCell.Controller = this;
                this._tdComplianceWagesPercentageFieldCell.Id = "tdComplianceWagesPercentageFieldCell";
                this._tdComplianceWagesPercentageFieldCell.ParentElement = this._trComplianceWagesPercentageRow;
                this._tdComplianceWagesPercentageFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeComplianceWagesPercentageFieldElement();
                this._tdComplianceWagesPercentageFieldCell.ChildElements.Add(this._nbxComplianceWagesPercentageField);
            }
        }
    }
}
