/*
 * Builds, on demand, part of a view element tree for a financial settings table: a label, a
 * validation cell, and a row whose cells hold a disabled radio button and a numeric field cell.
 * Each Initialize method creates its element only while its backing field is still null, so
 * repeated calls reuse the first instance. The row initializer calls its cells' initializers in a
 * fixed order and adds each result to its cell collection. Cell and div initializers do the same
 * for their child elements, so control runs top-down through the tree. Every element stores this
 * controller and a link to its parent field, and the row's visibility and the radio button's value
 * are read from the model's current notice through delegates.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.ReferenceData.Mvc.Controls;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Auto generated controller class for view OpportunityDetail
    /// </summary>
    /// <remarks>
    /// This class is partial only in its generated class part so that inheriting classes can override the default behavior.
    /// All generated methods are virtual as well so they can be overriden or called to help in further overriding methods.
    /// </remarks>
    public abstract partial class OpportunityDetailControllerGenerated : 
        CommunityControllerBase<OpportunityDetailModel>
    {
        /// <summary>
        /// Primary initialization logic for ComplianceWorksQualityLabel element
        /// </summary>
        public virtual void InitializeComplianceWorksQualityLabelElement()
        {
            // The null check makes the method idempotent: a second call keeps the existing label
            // and does not rebuild its attributes.
            if (_lblComplianceWorksQualityLabel == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                var textWrapper = new StringValueWrapper("Stability and Quality of Works");
                this._lblComplianceWorksQualityLabel = new MVCViewLabel("Community.Tendering.OpportunityDetail.lblComplianceWorksQualityLabel") { Controller = this, Id = "lblComplianceWorksQualityLabel", ParentElement = _tdComplianceWorksQualityFieldCell, HelpText = textWrapper, Title = textWrapper, Text = textWrapper };
                // Only a format wrapper has a Values list, so this block runs only when Text holds
                // a StringFormatValueWrapper. It copies those substitution values onto the element
                // as the data-sentencevalues attribute.
                if (this._lblComplianceWorksQualityLabel.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var textFormat = (this._lblComplianceWorksQualityLabel.Text as StringFormatValueWrapper);
                    foreach (var textValue in textFormat.Values)
                    {
                        // Each entry pairs an empty Info with the value text, and an unset value
                        // becomes an empty string, so there is one entry per format value, in
                        // order. For example, the values "5" and unset give two entries, with
                        // Value "5" and Value empty.
                        values.Add(new { Info = string.Empty, Value = textValue.HasValue ? textValue.Value : string.Empty });
                    }
                    this._lblComplianceWorksQualityLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                    
                }
            }
        }
        /// <summary>
        /// Primary initialization logic for ComplianceWorksQualityRow_tdCell3 element
        /// </summary>
        public virtual void InitializeComplianceWorksQualityRowCell3Element()
        {
            // The cell is linked to whatever _trComplianceWorksQualityRow holds at this moment, so
            // that row must already be created for ParentElement to be non-null.
            if (_trComplianceWorksQualityRowTdCell3 == null)
            {
                this._trComplianceWorksQualityRowTdCell3 = new MVCViewTableCell() { Controller = this, Id = "trComplianceWorksQualityRow_tdCell3", CssClass = "Validation", ParentElement = _trComplianceWorksQualityRow };
            }
        }
        /// <summary>
        /// Primary initialization logic for ComplianceWorksPercentageRow element
        /// </summary>
        public virtual void InitializeComplianceWorksPercentageRowElement()
        {
            if (_trComplianceWorksPercentageRow == null)
            {
                // The row is stored in its field before any cell initializer runs, so each cell's
                // ParentElement picks up this row instead of null.
                this._trComplianceWorksPercentageRow = new MVCViewTableRow()
                                               {
                                                   Controller = this,
                                                   Id = "trComplianceWorksPercentageRow",
                                                   IsVisible = new DelegateValueWrapper<bool?>(() =>
                                                   {
                                                                                                   // The delegate computes visibility from the model
                                                                                                   // when the wrapper evaluates it, not when the row is
                                                                                                   // built. It returns true only when Warranties,
                                                                                                   // Compliance and ComplianceWorksQuality are all set
                                                                                                   // and true, and WarrantiesByLotsGroupsStages is
                                                                                                   // either unset or holds false. For example, all
                                                                                                   // three flags true with WarrantiesByLotsGroupsStages
                                                                                                   // unset shows the row, while
                                                                                                   // WarrantiesByLotsGroupsStages true hides it. The &&
                                                                                                   // chain stops at the first false test.
                                                                                                   return Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.Value == true && Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.Value == true && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksQuality.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksQuality.Value == true && (Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue ? !Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value : true);

                                                                                               }),
                                                   ParentElement = _tblFinancialSettingsTable
                                               };
                                 // A fresh collection replaces any earlier one. The add order
                                 // below fixes the cell order: empty label cell, radio-button
                                 // cell, percentage field cell, start-date label cell, start-date
                                 // field cell, validation cell.
                                 this._trComplianceWorksPercentageRow.Cells = new MVCViewTableCellCollection();
                                 // Each cell is initialized immediately before it is added,
                                 // because its field stays null until its initializer has run.
                                 InitializeComplianceWorksPercentageRowEmptyCell1Element();
                                 this._trComplianceWorksPercentageRow.Cells.Add(this._trComplianceWorksPercentageRowTdEmptyCell1);
                                 InitializeComplianceWorksPercentageRBCellElement();
                                 this._trComplianceWorksPercentageRow.Cells.Add(this._tdComplianceWorksPercentageRBCell);
                                 InitializeComplianceWorksPercentageFieldCellElement();
                                 this._trComplianceWorksPercentageRow.Cells.Add(this._tdComplianceWorksPercentageFieldCell);
                                 InitializeComplianceWorksStartDateLabelCellElement();
                                 this._trComplianceWorksPercentageRow.Cells.Add(this._tdComplianceWorksStartDateLabelCell);
                                 InitializeComplianceWorksStartDateFieldCellElement();
                                 this._trComplianceWorksPercentageRow.Cells.Add(this._tdComplianceWorksStartDateFieldCell);
                                 InitializeComplianceWorksPercentageRowCell3Element();
                                 this._trComplianceWorksPercentageRow.Cells.Add(this._trComplianceWorksPercentageRowTdCell3);
            }
        }
        /// <summary>
        /// Primary initialization logic for ComplianceWorksPercentageRow_tdEmptyCell1 element
        /// </summary>
        public virtual void InitializeComplianceWorksPercentageRowEmptyCell1Element()
        {
            if (_trComplianceWorksPercentageRowTdEmptyCell1 == null)
            {
                // This cell gets the Label CSS class but no child elements, so it only fills a
                // slot in the row.
                this._trComplianceWorksPercentageRowTdEmptyCell1 = new MVCViewTableCell() { Controller = this, Id = "trComplianceWorksPercentageRow_tdEmptyCell1", CssClass = "Label", ParentElement = _trComplianceWorksPercentageRow };
            }
        }
        /// <summary>
        /// Primary initialization logic for ComplianceWorksPercentageRBCell element
        /// </summary>
        public virtual void InitializeComplianceWorksPercentageRBCellElement()
        {
            if (_tdComplianceWorksPercentageRBCell == null)
            {
                // Three levels are nested here: this cell holds a div, and the div holds the radio
                // button. Each level is stored in its field before its child's initializer runs,
                // so the child's ParentElement is set.
                this._tdComplianceWorksPercentageRBCell = new MVCViewTableCell() { Controller = this, Id = "tdComplianceWorksPercentageRBCell", ParentElement = _trComplianceWorksPercentageRow };
                                     this._tdComplianceWorksPercentageRBCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                                     InitializeComplianceWorksPercentageRBCellComplianceWorksPercentageRBDivElement();
                                     this._tdComplianceWorksPercentageRBCell.ChildElements.Add(this._tdComplianceWorksPercentageRBCellDivComplianceWorksPercentageRBDiv);
            }
        }
        /// <summary>
        /// Primary initialization logic for ComplianceWorksPercentageRBDiv element
        /// </summary>
        public virtual void InitializeComplianceWorksPercentageRBCellComplianceWorksPercentageRBDivElement()
        {
            if (_tdComplianceWorksPercentageRBCellDivComplianceWorksPercentageRBDiv == null)
            {
                // The fixed 160px width applies to the div that wraps the radio button.
                this._tdComplianceWorksPercentageRBCellDivComplianceWorksPercentageRBDiv = new MVCViewDiv() { Controller = this, Id = "tdComplianceWorksPercentageRBCell_divComplianceWorksPercentageRBDiv", Width = new Unit("160px"), ParentElement = _tdComplianceWorksPercentageRBCell };
                                     this._tdComplianceWorksPercentageRBCellDivComplianceWorksPercentageRBDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                                     InitializeComplianceWorksPercentageRBCellComplianceWorksPercentageRBDivComplianceWorksPercentageRBElement();
                                     this._tdComplianceWorksPercentageRBCellDivComplianceWorksPercentageRBDiv.ChildElements.Add(this._tdComplianceWorksPercentageRBCellDivComplianceWorksPercentageRBDivRdbComplianceWorksPercentageRB);
            }
        }
        /// <summary>
        /// Primary initialization logic for ComplianceWorksPercentageRB element
        /// </summary>
        public virtual void InitializeComplianceWorksPercentageRBCellComplianceWorksPercentageRBDivComplianceWorksPercentageRBElement()
        {
            if (_tdComplianceWorksPercentageRBCellDivComplianceWorksPercentageRBDivRdbComplianceWorksPercentageRB == null)
            {
                // This wrapper serves as the radio button's help text, title and visible text.
                var textWrapper2 = new StringValueWrapper("% of contract value");
// ValueNode is a lambda, so the model node ComplianceWorksPercentageCheck is looked up when it is
// read, not copied here. IsEnabled is false and Value is the fixed string "true". Name groups the
// button as ComplianceWorksPercentageRB.
this._tdComplianceWorksPercentageRBCellDivComplianceWorksPercentageRBDivRdbComplianceWorksPercentageRB = new MVCViewRadioButton("Community.Tendering.OpportunityDetail.tdComplianceWorksPercentageRBCell_divComplianceWorksPercentageRBDiv_rdbComplianceWorksPercentageRB") { Controller = this, Id = "tdComplianceWorksPercentageRBCell_divComplianceWorksPercentageRBDiv_rdbComplianceWorksPercentageRB", Name = "ComplianceWorksPercentageRB", ValueNode = () => Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksPercentageCheck, IsEnabled = false, ParentElement = _tdComplianceWorksPercentageRBCellDivComplianceWorksPercentageRBDiv, HelpText = textWrapper2, Title = textWrapper2, Text = textWrapper2, Value = new StringValueWrapper("true")
                };
                // This is the same sentence-values step as for the label. It adds the attribute
                // only when Text is a format wrapper.
                if (this._tdComplianceWorksPercentageRBCellDivComplianceWorksPercentageRBDivRdbComplianceWorksPercentageRB.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var textFormat = (this._tdComplianceWorksPercentageRBCellDivComplianceWorksPercentageRBDivRdbComplianceWorksPercentageRB.Text as StringFormatValueWrapper);
                    foreach (var textValue in textFormat.Values)
                    {
                        values.Add(new { Info = string.Empty, Value = textValue.HasValue ? textValue.Value : string.Empty });
                    }
                    this._tdComplianceWorksPercentageRBCellDivComplianceWorksPercentageRBDivRdbComplianceWorksPercentageRB.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                    
                }
                // The node is touched only when the notice and its financial settings both have
                // values and the check node exists and is enabled. The && order ensures that each
                // Value is read only after its HasValue test has passed.
                if(Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.FinancialSettings.HasValue &&  ReferenceEquals(Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksPercentageCheck, null) == false && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksPercentageCheck.IsEnabled)
                {
                    // The identifier wraps the model node and is named after the radio button's
                    // Id. Assigning it to NodeId ties the node to this view element and replaces
                    // any identifier it held before.
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksPercentageCheck);
                    nodeIdentifier.Name = "tdComplianceWorksPercentageRBCell_divComplianceWorksPercentageRBDiv_rdbComplianceWorksPercentageRB";
                    Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksPercentageCheck.NodeId = nodeIdentifier;
                }
            }
        }
        /// <summary>
        /// Primary initialization logic for ComplianceWorksPercentageFieldCell element
        /// </summary>
        public virtual void InitializeComplianceWorksPercentageFieldCellElement()
        {
            if (_tdComplianceWorksPercentageFieldCell == null)
            {
                // This cell holds the percentage number box. The box is added only after
                // InitializeComplianceWorksPercentageFieldElement has run, because the field holds
                // nothing before that call.
                this._tdComplianceWorksPercentageFieldCell = new MVCViewTableCell() { Controller = this, Id = "tdComplianceWorksPercentageFieldCell", ParentElement = _trComplianceWorksPercentageRow };
                                     this._tdComplianceWorksPercentageFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                                     InitializeComplianceWorksPercentageFieldElement();
                                     this._tdComplianceWorksPercentageFieldCell.ChildElements.Add(this._nbxComplianceWorksPercentageField);
            }
        }
    }
}
