/*
 * Lazily builds part of the view-element tree for the opportunity detail page: a service-quality
 * label, a validation cell, and a percentage table row with six cells, one of which holds a
 * disabled radio button inside a fixed-width div. Each Initialize method creates its element only
 * while its backing field is null, sets Controller to this, and takes ParentElement from a field
 * of the controller. A parent assigns its own field before calling the child initializers, so the
 * children see it as their parent. The parent then adds each child to its Cells or ChildElements
 * collection. Row visibility and the radio's value are delegates that read
 * Model.CurrentNotice.Value.FinancialSettings each time they are evaluated, not when the element
 * is built.
 */
using System.Collections.Generic;
using System.Web.UI.WebControls;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>
    {
        #region UIElements

        public virtual void InitializeComplianceServiceQualityLabelElement()
        {
            // The null check makes repeated calls do nothing, so the label is created once per
            // controller instance. Its ParentElement is whatever
            // _tdComplianceServiceQualityFieldCell holds at this moment, so that cell should
            // already exist.
            if (this._lblComplianceServiceQualityLabel == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                var hintsAndTitleVals = new StringValueWrapper("Quality of Service");

                this._lblComplianceServiceQualityLabel = new MVCViewLabel("Community.Tendering.OpportunityDetail.lblComplianceServiceQualityLabel")
                {
                    Controller = this,
                    Id = "lblComplianceServiceQualityLabel",
                    ParentElement = this._tdComplianceServiceQualityFieldCell,
                    HelpText = hintsAndTitleVals,
                    Title = hintsAndTitleVals,
                    Text = hintsAndTitleVals
                };
                // This branch runs only when Text is a StringFormatValueWrapper. It serialises the
                // format's values into the data-sentencevalues attribute, so the page gets them as
                // JSON.
                if (this._lblComplianceServiceQualityLabel.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var currentValue = this._lblComplianceServiceQualityLabel.Text as StringFormatValueWrapper;

                    // Each value becomes a {suffix, value} object with an empty suffix. A wrapper
                    // with no value yields an empty string, so two values where the second is
                    // unset give [{suffix:"",value:"a"},{suffix:"",value:""}].
                    foreach (IValueWrapper<string> wrapper in currentValue.Values)
                    {
                        sentenceValues.Add(
                          new
                          {
                              suffix = string.Empty,
                              value = wrapper.HasValue ? wrapper.Value : string.Empty
                          });
                    }

                    this._lblComplianceServiceQualityLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(
                        sentenceValues);
                }
            }
        }

        /// <summary>
        /// Creates the row's trailing cell with the Validation CSS class and no child elements.
        /// </summary>
        public virtual void InitializeComplianceServiceQualityRowCell3Element()
        {
            if (this._trComplianceServiceQualityRowTdCell3 == null)
            {
                this._trComplianceServiceQualityRowTdCell3 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "trComplianceServiceQualityRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._trComplianceServiceQualityRow
                };
            }
        }

        /// <summary>
        /// Builds the percentage row and then its six cells. _trComplianceServicePercentageRow is
        /// assigned first, so each cell initializer below picks it up as ParentElement.
        /// </summary>
        public virtual void InitializeComplianceServicePercentageRowElement()
        {
            if (this._trComplianceServicePercentageRow == null)
            {
                this._trComplianceServicePercentageRow = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "trComplianceServicePercentageRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        // The row is a candidate for display only when Warranties, Compliance and
                        // ComplianceServiceQuality are all set and true. HasValue is tested before
                        // each cast, so an unset flag hides the row instead of failing.
                        // CurrentNotice.Value and FinancialSettings.Value are read here without
                        // HasValue checks.
                        if (this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties != null && (bool)this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.Value &&
                         this.Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.Value.Compliance != null && (bool)this.Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.Value &&
                         this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceQuality.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceQuality != null && (bool)this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceQuality.Value)
                        {
                            // When WarrantiesByLotsGroupsStages has a value, the row is shown only
                            // if that value is false; when it is unset, the row is shown. For
                            // example, all three flags true with WarrantiesByLotsGroupsStages true
                            // hides the row.
                            return (this.Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue ? !this.Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value : true);
                        }
                        // Any of the three flags being unset or false hides the row, whatever
                        // WarrantiesByLotsGroupsStages holds.
                        return false;
                    }),
                    ParentElement = this._tblFinancialSettingsTable
                };
                // The collection must exist before the Add calls below.
                this._trComplianceServicePercentageRow.Cells = new MVCViewTableCellCollection();

                // Each cell is initialized and then added, which fixes the rendered column order:
                // empty label cell, radio cell, percentage field, start-date label, start-date
                // field, validation cell.
                this.InitializeComplianceServicePercentageRowEmptyCell1Element();
                this._trComplianceServicePercentageRow.Cells.Add(this._trComplianceServicePercentageRowTdEmptyCell1);
                this.InitializeComplianceServicePercentageRBCellElement();
                this._trComplianceServicePercentageRow.Cells.Add(this._tdComplianceServicePercentageRBCell);
                this.InitializeComplianceServicePercentageFieldCellElement();
                this._trComplianceServicePercentageRow.Cells.Add(this._tdComplianceServicePercentageFieldCell);
                this.InitializeComplianceServiceStartDateLabelCellElement();
                this._trComplianceServicePercentageRow.Cells.Add(this._tdComplianceServiceStartDateLabelCell);
                this.InitializeComplianceServiceStartDateFieldCellElement();
                this._trComplianceServicePercentageRow.Cells.Add(this._tdComplianceServiceStartDateFieldCell);
                this.InitializeComplianceServicePercentageRowCell3Element();
                this._trComplianceServicePercentageRow.Cells.Add(this._trComplianceServicePercentageRowTdCell3);
            }
        }

        /// <summary>
        /// Leading cell with the Label CSS class and no children.
        /// </summary>
        public virtual void InitializeComplianceServicePercentageRowEmptyCell1Element()
        {
            if (this._trComplianceServicePercentageRowTdEmptyCell1 == null)
            {
                this._trComplianceServicePercentageRowTdEmptyCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "trComplianceServicePercentageRow_tdEmptyCell1",
                    CssClass = "Label",
                    ParentElement = this._trComplianceServicePercentageRow
                };
            }
        }

        /// <summary>
        /// The cell's field is assigned before its child initializer runs, so the div below gets
        /// this cell as its parent.
        /// </summary>
        public virtual void InitializeComplianceServicePercentageRBCellElement()
        {
            if (this._tdComplianceServicePercentageRBCell == null)
            {
                this._tdComplianceServicePercentageRBCell = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tdComplianceServicePercentageRBCell",
                    ParentElement = this._trComplianceServicePercentageRow
                };
                this._tdComplianceServicePercentageRBCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeComplianceServicePercentageRBCellComplianceServicePercentageRBDivElement();
                this._tdComplianceServicePercentageRBCell.ChildElements.Add(this._tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDiv);
            }
        }

        /// <summary>
        /// Wraps the radio button in a div fixed at 160px wide, with the cell as its parent.
        /// </summary>
        public virtual void InitializeComplianceServicePercentageRBCellComplianceServicePercentageRBDivElement()
        {
            if (this._tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDiv == null)
            {
                this._tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDiv = new MVCViewDiv
                {
                    Controller = this,
                    Id = "tdComplianceServicePercentageRBCell_divComplianceServicePercentageRBDiv",
                    Width = new Unit("160px"),
                    ParentElement = this._tdComplianceServicePercentageRBCell
                };
                this._tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeComplianceServicePercentageRBCellComplianceServicePercentageRBDivComplianceServicePercentageRBElement();
                this._tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDiv.ChildElements.Add(this._tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDivRdbComplianceServicePercentageRB);
            }
        }

        /// <summary>
        /// Builds the read-only radio button. It is bound through ValueNode to
        /// ComplianceServicePercentageCheck, and the delegate re-reads that node on each call.
        /// </summary>
        public virtual void InitializeComplianceServicePercentageRBCellComplianceServicePercentageRBDivComplianceServicePercentageRBElement()
        {
            if (this._tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDivRdbComplianceServicePercentageRB == null)
            {
                // A single wrapper supplies the help text, title and label text.
                var hintsAndTitleVals = new StringValueWrapper("% of contract value");

                // The constructor argument is a dotted key that differs from Id. Name groups the
                // button with others named ComplianceServicePercentageRB. IsEnabled is false, so
                // the user cannot change it. The button's own Value is the string "true".
                this._tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDivRdbComplianceServicePercentageRB = new MVCViewRadioButton("Community.Tendering.OpportunityDetail.tdComplianceServicePercentageRBCell_divComplianceServicePercentageRBDiv_rdbComplianceServicePercentageRB")
                {
                    Controller = this,
                    Id = "tdComplianceServicePercentageRBCell_divComplianceServicePercentageRBDiv_rdbComplianceServicePercentageRB",
                    Name = "ComplianceServicePercentageRB",
                    ValueNode = () => { return this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServicePercentageCheck; },
                    IsEnabled = false,
                    ParentElement = this._tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDiv,
                    HelpText = hintsAndTitleVals,
                    Title = hintsAndTitleVals,
                    Text = hintsAndTitleVals,
                    Value = new StringValueWrapper("true")
                };
                // Same sentence-values serialisation as the label above, applied to the radio's
                // Text.
                if (this._tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDivRdbComplianceServicePercentageRB.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var currentValue = this._tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDivRdbComplianceServicePercentageRB.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> wrapper in currentValue.Values)
                    {
                        sentenceValues.Add(
                          new
                          {
                              suffix = string.Empty,
                              value = wrapper.HasValue ? wrapper.Value : string.Empty
                          });
                    }

                    this._tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDivRdbComplianceServicePercentageRB.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(
                        sentenceValues);
                }
                // The conditions short-circuit in order, so CurrentNotice and FinancialSettings
                // are checked for a value before .Value is read. A null or disabled check node
                // leaves its NodeId untouched.
                if (
                  this.Model.CurrentNotice.HasValue &&
                  this.Model.CurrentNotice.Value.FinancialSettings.HasValue &&
                  this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServicePercentageCheck != null &&
                  this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServicePercentageCheck.IsEnabled
                )
                {
                    // The identifier is built from the model node and named with the radio's Id,
                    // then stored as the node's NodeId. This links that model node to this view
                    // element.
                    MVCViewElementNodeIdentifier tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDivRdbComplianceServicePercentageRBNodeIdentifier =
                        new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServicePercentageCheck);

                    tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDivRdbComplianceServicePercentageRBNodeIdentifier.Name = "tdComplianceServicePercentageRBCell_divComplianceServicePercentageRBDiv_rdbComplianceServicePercentageRB";
                    this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServicePercentageCheck.NodeId = tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDivRdbComplianceServicePercentageRBNodeIdentifier;
                }
            }
        }

        /// <summary>
        /// The cell's field is set before the number box is created, so the box can take this cell
        /// as its parent.
        /// </summary>
        public virtual void InitializeComplianceServicePercentageFieldCellElement()
        {
            if (this._tdComplianceServicePercentageFieldCell == null)
            {
                this._tdComplianceServicePercentageFieldCell = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tdComplianceServicePercentageFieldCell",
                    ParentElement = this._trComplianceServicePercentageRow
                };
                this._tdComplianceServicePercentageFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Creates _nbxComplianceServicePercentageField, which is then added as the cell's
                // only child.
                this.InitializeComplianceServicePercentageFieldElement();
                this._tdComplianceServicePercentageFieldCell.ChildElements.Add(this._nbxComplianceServicePercentageField);
            }
        }

        #endregion
    }
}
