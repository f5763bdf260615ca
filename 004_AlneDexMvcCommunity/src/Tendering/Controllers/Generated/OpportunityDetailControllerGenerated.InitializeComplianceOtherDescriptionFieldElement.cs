/*
 * Lazily builds part of the opportunity detail view tree: a label that shows the notice's
 * compliance-other description, a validation cell, and the compliance-other percentage row of the
 * financial settings table with its cells and a disabled radio button bound to the model. Each
 * Initialize method creates its element only while the backing field is null, so calling it again
 * changes nothing. Container methods assign their own field before calling the child initializers,
 * then add each child to a new collection. Visibility and the radio's value are delegates that
 * read the model when they are invoked, not when the element is built.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System.Collections.Generic;

    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Helpers;

    using System.Web.UI.WebControls;
    using System.Web.UI;

    using AlneDex.Mvc.Community.Tendering.Models;


    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel> 
    {
        public virtual void InitializeComplianceOtherDescriptionFieldElement()
        {
            // The null check makes this idempotent, so several parents or callers can ask for the
            // label without creating a second instance or overwriting its settings.
            if (_lblComplianceOtherDescriptionField == null)
            {
                _lblComplianceOtherDescriptionField = new MVCViewLabel();
                _lblComplianceOtherDescriptionField.Controller = this;
                _lblComplianceOtherDescriptionField.Id = @"lblComplianceOtherDescriptionField";
                _lblComplianceOtherDescriptionField.ParentElement = _tdComplianceOtherFieldCell;
                // Each HasValue is tested before its Value is read, so a missing notice, missing
                // financial settings or an absent description leaves Text null instead of
                // throwing. Example: a notice with settings but no description gives null.
                _lblComplianceOtherDescriptionField.Text=(Model.CurrentNotice.HasValue&&Model.CurrentNotice.Value.FinancialSettings.HasValue&&Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherDescription.HasValue?Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherDescription:null);
                                // When the text is a format wrapper, its values are copied into a
                                // list of anonymous objects whose text is always empty and whose
                                // value is the wrapped value, or an empty string when that value
                                // is absent.
                                if(_lblComplianceOtherDescriptionField.Text is StringFormatValueWrapper)
                {
                                        var sentenceValues = new List<object>();
                    var stringFormatValueWrapper = _lblComplianceOtherDescriptionField.Text as StringFormatValueWrapper;
                                        foreach (var sentenceValue in stringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(new  
                        { 
                            text = string.Empty, 
                            value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty 
                        });
                    }
                    // The list is serialized through JsonHelper into the data-sentencevalues
                    // attribute, so the format values go to the page as JSON. With no values the
                    // attribute holds an empty list.
                    _lblComplianceOtherDescriptionField.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                                    }
            }
        }
        /// <summary>
        /// Builds the cell with CSS class Validation under the compliance-other row; it has no
        /// children here.
        /// </summary>
        public virtual void InitializeComplianceOtherRowCell3Element()
        {
            if (_trComplianceOtherRowTdCell3 == null)
            {
                _trComplianceOtherRowTdCell3 = new MVCViewTableCell();
                _trComplianceOtherRowTdCell3.Controller = this;
                _trComplianceOtherRowTdCell3.Id = @"trComplianceOtherRow_tdCell3";
                _trComplianceOtherRowTdCell3.CssClass = @"Validation";
                _trComplianceOtherRowTdCell3.ParentElement = _trComplianceOtherRow;
            }
        }
        public virtual void InitializeComplianceOtherPercentageRowElement()
        {
            if (_trComplianceOtherPercentageRow == null)
            {
                // The row is assigned to its field before any cell is built, so each cell
                // initializer called below reads a non-null row when it sets its ParentElement.
                _trComplianceOtherPercentageRow = new MVCViewTableRow
                {
                    Controller = this,
                    Id = @"trComplianceOtherPercentageRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        // Visible only if Warranties, Compliance and ComplianceOther are each
                        // non-null and true, and WarrantiesByLotsGroupsStages is absent or false.
                        // Example: the first three true and the last null gives true; the same
                        // with the last set to true gives false, as does Compliance null.
                        return (Model.CurrentNotice.Value.FinancialSettings.Value.Warranties != null && Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.Value == true) && (Model.CurrentNotice.Value.FinancialSettings.Value.Compliance != null && Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.Value == true) && ((Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOther != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOther.Value == true) && (!Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue || Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value == false));
                    })
                };
                _trComplianceOtherPercentageRow.ParentElement = _tblFinancialSettingsTable;
                // A fresh collection is created here, and the six cells are added in this fixed
                // order: empty label cell, radio cell, percentage field cell, start date label,
                // start date field, validation cell. Reordering these Add calls reorders the row's
                // cells.
                _trComplianceOtherPercentageRow.Cells = new MVCViewTableCellCollection();
                // Each initializer runs just before its Add so the field it fills is non-null when
                // it is added; the same cell is not rebuilt if it already exists.
                InitializeComplianceOtherPercentageRowEmptyCell1Element();
                _trComplianceOtherPercentageRow.Cells.Add(_trComplianceOtherPercentageRowTdEmptyCell1);
                InitializeComplianceOtherPercentageRBCellElement();
                _trComplianceOtherPercentageRow.Cells.Add(_tdComplianceOtherPercentageRBCell);
                InitializeComplianceOtherPercentageFieldCellElement();
                _trComplianceOtherPercentageRow.Cells.Add(_tdComplianceOtherPercentageFieldCell);
                InitializeComplianceOtherStartDateLabelCellElement();
                _trComplianceOtherPercentageRow.Cells.Add(_tdComplianceOtherStartDateLabelCell);
                InitializeComplianceOtherStartDateFieldCellElement();
                _trComplianceOtherPercentageRow.Cells.Add(_tdComplianceOtherStartDateFieldCell);
                InitializeComplianceOtherPercentageRowCell3Element();
                _trComplianceOtherPercentageRow.Cells.Add(_trComplianceOtherPercentageRowTdCell3);
            }
        }
        public virtual void InitializeComplianceOtherPercentageRowEmptyCell1Element()
        {
            if (_trComplianceOtherPercentageRowTdEmptyCell1 == null)
            {
                // An empty cell with CSS class Label under the percentage row; it holds no
                // children.
                _trComplianceOtherPercentageRowTdEmptyCell1 = new MVCViewTableCell();
                _trComplianceOtherPercentageRowTdEmptyCell1.Controller = this;
                _trComplianceOtherPercentageRowTdEmptyCell1.Id = @"trComplianceOtherPercentageRow_tdEmptyCell1";
                _trComplianceOtherPercentageRowTdEmptyCell1.CssClass = @"Label";
                _trComplianceOtherPercentageRowTdEmptyCell1.ParentElement = _trComplianceOtherPercentageRow;
            }
        }
        public virtual void InitializeComplianceOtherPercentageRBCellElement()
        {
            if (_tdComplianceOtherPercentageRBCell == null)
            {
                _tdComplianceOtherPercentageRBCell = new MVCViewTableCell();
                _tdComplianceOtherPercentageRBCell.Controller = this;
                _tdComplianceOtherPercentageRBCell.Id = @"tdComplianceOtherPercentageRBCell";
                _tdComplianceOtherPercentageRBCell.ParentElement = _trComplianceOtherPercentageRow;
                // The cell owns a single child, the div that wraps the radio button.
                _tdComplianceOtherPercentageRBCell.ChildElements = new MVCViewElementCollection();
                InitializeComplianceOtherPercentageRBCellComplianceOtherPercentageRBDivElement();
                _tdComplianceOtherPercentageRBCell.ChildElements.Add(_tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDiv);
            }
        }
        public virtual void InitializeComplianceOtherPercentageRBCellComplianceOtherPercentageRBDivElement()
        {
            if (_tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDiv == null)
            {
                _tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDiv = new MVCViewDiv();
                _tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDiv.Controller = this;
                _tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDiv.Id = @"tdComplianceOtherPercentageRBCell_divComplianceOtherPercentageRBDiv";
                // The div's width is fixed at 160 pixels using the WebForms Unit type.
                _tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDiv.Width = new System.Web.UI.WebControls.Unit("160px");
                _tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDiv.ParentElement = _tdComplianceOtherPercentageRBCell;
                // As with the row, the div's field is set before its radio child is initialized,
                // so the radio's ParentElement points at this div.
                _tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDiv.ChildElements = new MVCViewElementCollection();
                InitializeComplianceOtherPercentageRBCellComplianceOtherPercentageRBDivComplianceOtherPercentageRBElement();
                _tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDiv.ChildElements.Add(_tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDivRdbComplianceOtherPercentageRB);
            }
        }
        public virtual void InitializeComplianceOtherPercentageRBCellComplianceOtherPercentageRBDivComplianceOtherPercentageRBElement()
        {
            if (_tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDivRdbComplianceOtherPercentageRB == null)
            {
                // One wrapper holding the caption is shared by HelpText, Title and Text, so all
                // three show the same string.
                var textValue = new StringValueWrapper(@"% of contract value");
                _tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDivRdbComplianceOtherPercentageRB = new MVCViewRadioButton(@"Community.Tendering.OpportunityDetail.tdComplianceOtherPercentageRBCell_divComplianceOtherPercentageRBDiv_rdbComplianceOtherPercentageRB");
                _tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDivRdbComplianceOtherPercentageRB.Controller = this;
                _tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDivRdbComplianceOtherPercentageRB.Id = @"tdComplianceOtherPercentageRBCell_divComplianceOtherPercentageRBDiv_rdbComplianceOtherPercentageRB";
                _tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDivRdbComplianceOtherPercentageRB.Name = @"ComplianceOtherPercentageRB";
                // The value node is read through a lambda each time it is used; it dereferences
                // CurrentNotice and FinancialSettings without HasValue checks.
                _tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDivRdbComplianceOtherPercentageRB.ValueNode = () => {return Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherPercentageCheck;};
                // The radio button is built disabled.
                _tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDivRdbComplianceOtherPercentageRB.IsEnabled = false;
                _tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDivRdbComplianceOtherPercentageRB.ParentElement = _tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDiv;
                _tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDivRdbComplianceOtherPercentageRB.HelpText = textValue;
                _tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDivRdbComplianceOtherPercentageRB.Title = textValue;
                _tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDivRdbComplianceOtherPercentageRB.Text=textValue;
                // The value submitted for this radio is the string true.
                _tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDivRdbComplianceOtherPercentageRB.Value=new StringValueWrapper(@"true");
                // The same sentence-values step as for the label is applied to the radio's text.
                if(_tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDivRdbComplianceOtherPercentageRB.Text is StringFormatValueWrapper)
                {
                                        var sentenceValues = new List<object>();
                    var stringFormatValueWrapper = _tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDivRdbComplianceOtherPercentageRB.Text as StringFormatValueWrapper;
                                        foreach (var sentenceValue in stringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(new  
                        { 
                            text = string.Empty, 
                            value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty 
                        });
                    }
                    _tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDivRdbComplianceOtherPercentageRB.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                                    }
                // The model node is tagged only when the notice and settings exist and the
                // ComplianceOtherPercentageCheck node is non-null and enabled; otherwise it keeps
                // whatever NodeId it had.
                if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.FinancialSettings.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherPercentageCheck != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherPercentageCheck.IsEnabled)
                {
                    // The identifier wraps the model node and is named with the same string as the
                    // radio's Id, which links the node to this view element.
                    var tagIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherPercentageCheck);
                    tagIdentifier.Name = @"tdComplianceOtherPercentageRBCell_divComplianceOtherPercentageRBDiv_rdbComplianceOtherPercentageRB";
                    Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherPercentageCheck.NodeId = tagIdentifier;
                }
            }
        }
    }}
