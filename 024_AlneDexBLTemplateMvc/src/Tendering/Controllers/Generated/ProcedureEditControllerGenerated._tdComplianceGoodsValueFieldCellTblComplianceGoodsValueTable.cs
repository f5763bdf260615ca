/*
 * Builds the part of the procedure edit form that handles the compliance-goods value option. It
 * consists of a radio button bound to the financial settings' value check, and a field cell
 * holding a one-row table whose first cell wraps a numeric box. Each Initialize method creates its
 * element only while the backing field is still null. It sets Controller and ParentElement, runs
 * the child initializers before adding those children, and registers itself by name with
 * AddViewElementInstance. Calling the field-cell initializer therefore builds the table, its row
 * and the cells beneath it in order. The radio's enabled state and the table's visibility both
 * come from the ComplianceGoodsQuality and ComplianceGoodsValueCheck values of the current
 * request.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Common.Models;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attachments;
using Fenlalio.Translator.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.MetaModel;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts.Messages;
using AlneDex.Mvc.Marketplace.Tendering.ViewModels;
using Fenlalio.ReferenceData.Services.Contracts.Messages;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        /// <summary>
        /// The table nested in the field cell; its visibility is a delegate, so it follows the
        /// model at each evaluation rather than being fixed when built.
        /// </summary>
        protected MVCViewTable _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTable;
        /// <summary>
        /// The table's only row, holding Cell1 and then Cell2.
        /// </summary>
        protected MVCViewTableRow _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1;
        protected MVCViewTableCell _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1TdCell1;
        /// <summary>
        /// The numeric box placed inside Cell1 of the row.
        /// </summary>
        protected MvcViewNumericBox _nbxComplianceGoodsValueField;
        protected MVCViewTableCell _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1TdCell2;

        /// <summary>
        /// Creates and registers the radio button once; later calls do nothing because the field is
        /// no longer null.
        /// </summary>
        public virtual void InitializeComplianceGoodsValueRBCellComplianceGoodsValueRBDivComplianceGoodsValueRBElement()
        {
            if (_tdComplianceGoodsValueRBCellDivComplianceGoodsValueRBDivRdbComplianceGoodsValueRB == null)
            {
                // One wrapper object is shared as HelpText, Title and Text, so all three show the
                // same string.
                var radioButtonText = new StringValueWrapper("Value of the warranty");

                // IsEnabled is computed once, here: the button is enabled only when the value
                // check node is enabled and ComplianceGoodsQuality has a value that is true. For
                // example, quality false leaves it disabled even if the check node is enabled. The
                // string "true" is the value the button carries when selected.
                _tdComplianceGoodsValueRBCellDivComplianceGoodsValueRBDivRdbComplianceGoodsValueRB = new MVCViewRadioButton(@"BusinessLine.Tendering.ProcedureEdit.tdComplianceGoodsValueRBCell_divComplianceGoodsValueRBDiv_rdbComplianceGoodsValueRB")
                {
                    Controller = this,
                    Id = @"tdComplianceGoodsValueRBCell_divComplianceGoodsValueRBDiv_rdbComplianceGoodsValueRB",
                    Name = @"ComplianceGoodsValueRB",
                    ValueNode = delegate()
                    {
                        // Being a delegate, ValueNode reads the bound node from the model each
                        // time it is asked, not once at construction.
                        return this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceGoodsValueCheck;
                    },
                    IsEnabled = this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceGoodsValueCheck.IsEnabled && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceGoodsQuality.HasValue && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceGoodsQuality.Value.Value,
                    ParentElement = _tdComplianceGoodsValueRBCellDivComplianceGoodsValueRBDiv,
                    HelpText = radioButtonText,
                    Title = radioButtonText,
                    Text = radioButtonText,
                    Value = new StringValueWrapper("true")
                };


                // Only when Text is a format wrapper are its format arguments exposed to the page;
                // otherwise no data-sentencevalues attribute is written.
                if (_tdComplianceGoodsValueRBCellDivComplianceGoodsValueRBDivRdbComplianceGoodsValueRB.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatWrapper = _tdComplianceGoodsValueRBCellDivComplianceGoodsValueRBDivRdbComplianceGoodsValueRB.Text as StringFormatValueWrapper;
                    // Each format value yields one entry with an empty name, so the list has
                    // exactly as many entries as the wrapper has values.
                    foreach (IValueWrapper<string> formatValue in formatWrapper.Values)
                    {
                        // A value that is missing becomes an empty string rather than being
                        // dropped, keeping positions aligned with the format arguments.
                        sentenceValues.Add(new
                        {
                            name = string.Empty,
                            value = formatValue.HasValue ? formatValue.Value : string.Empty
                        }
                        );
                    }

                    // The list is serialized into the attribute in its HTML-attribute form by
                    // JsonHelper.
                    _tdComplianceGoodsValueRBCellDivComplianceGoodsValueRBDivRdbComplianceGoodsValueRB.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // A click posts back through Ajax to ComplianceGoodsValueChanged on this
                // controller's area and controller. The form is submitted with the request
                // (BypassFormSubmit is false) and blocked until the response arrives.
                _tdComplianceGoodsValueRBCellDivComplianceGoodsValueRBDivRdbComplianceGoodsValueRB.OnClick.Add(new MVCViewElementPostBackTrigger
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "ComplianceGoodsValueChanged",
                    UseAjax = true,
                    BlockForm = true
                }
                );


                // Tags the model node with an identifier named after the radio's Id, but only when
                // the request, its financial settings and the check all exist and the check is
                // enabled. Otherwise NodeId is left untouched.
                if (this.Model.CurrentRequest.HasValue && this.Model.CurrentRequest.Value.FinancialSettings.HasValue && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceGoodsValueCheck != null && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceGoodsValueCheck.IsEnabled)
                {
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceGoodsValueCheck);
                    nodeIdentifier.Name = "tdComplianceGoodsValueRBCell_divComplianceGoodsValueRBDiv_rdbComplianceGoodsValueRB";
                    this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceGoodsValueCheck.NodeId = nodeIdentifier;
                }

                // Applies the service action configuration for
                // ProcedureEdit.ComplianceGoodsValueChanged, the same action the click trigger
                // posts to, to this button.
                GetServiceActionConfiguration(new List<string>
		{
			 @"ProcedureEdit.ComplianceGoodsValueChanged"
		}, _tdComplianceGoodsValueRBCellDivComplianceGoodsValueRBDivRdbComplianceGoodsValueRB);
                // The registration key differs from the element Id; lookups by name must use this
                // key.
                AddViewElementInstance("ComplianceGoodsValueRBCellComplianceGoodsValueRBDivComplianceGoodsValueRB", _tdComplianceGoodsValueRBCellDivComplianceGoodsValueRBDivRdbComplianceGoodsValueRB);
            }
        }

        /// <summary>
        /// Builds the field cell under _trComplianceGoodsValueRow and fills it with the value
        /// table.
        /// </summary>
        public virtual void InitializeComplianceGoodsValueFieldCellElement()
        {
            if (_tdComplianceGoodsValueFieldCell == null)
            {
                _tdComplianceGoodsValueFieldCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"tdComplianceGoodsValueFieldCell",
                    ParentElement = _trComplianceGoodsValueRow
                };

                _tdComplianceGoodsValueFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The table is initialized before it is added, so the first Add receives a built
                // element instead of null.
                InitializeComplianceGoodsValueFieldCellComplianceGoodsValueTableElement();
                _tdComplianceGoodsValueFieldCell.ChildElements.Add(_tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTable);
                AddViewElementInstance("ComplianceGoodsValueFieldCell", _tdComplianceGoodsValueFieldCell);
            }
        }

        /// <summary>
        /// Builds the table that holds the numeric value field, with a visibility delegate.
        /// </summary>
        public virtual void InitializeComplianceGoodsValueFieldCellComplianceGoodsValueTableElement()
        {
            if (_tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTable == null)
            {
                _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = @"tdComplianceGoodsValueFieldCell_tblComplianceGoodsValueTable",
                    IsVisible = new DelegateValueWrapper<bool?>(delegate()
            {
                        // Visible only when ComplianceGoodsQuality has a value of true and
                        // ComplianceGoodsValueCheck has a value of true. A check without a value
                        // counts as false, so quality true with the check unset keeps the table
                        // hidden.
                        return (this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceGoodsQuality.HasValue && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceGoodsQuality != null && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceGoodsQuality.Value.Value) && (this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceGoodsValueCheck.HasValue ? this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceGoodsValueCheck.Value.Value : false);
                    }),
                    ParentElement = _tdComplianceGoodsValueFieldCell
                };

                // The child collection is created only on first initialization, so repeated calls
                // cannot add the row twice.
                _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeComplianceGoodsValueFieldCellComplianceGoodsValueTableRow1Element();
                _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTable.ChildElements.Add(_tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1);
                AddViewElementInstance("ComplianceGoodsValueFieldCellComplianceGoodsValueTable", _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTable);
            }
        }

        /// <summary>
        /// Builds the single row; the order of the two Add calls decides the column order, Cell1
        /// before Cell2.
        /// </summary>
        public virtual void InitializeComplianceGoodsValueFieldCellComplianceGoodsValueTableRow1Element()
        {
            if (_tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1 == null)
            {
                _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = @"tdComplianceGoodsValueFieldCell_tblComplianceGoodsValueTable_trRow1",
                    ParentElement = _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTable
                };

                _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1.Cells = new MVCViewTableCellCollection();
                // Each cell is initialized immediately before its Add, so neither added field is
                // null on the first pass.
                InitializeComplianceGoodsValueFieldCellComplianceGoodsValueTableRow1Cell1Element();
                _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1.Cells.Add(_tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1TdCell1);
                InitializeComplianceGoodsValueFieldCellComplianceGoodsValueTableRow1Cell2Element();
                _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1.Cells.Add(_tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1TdCell2);
                AddViewElementInstance("ComplianceGoodsValueFieldCellComplianceGoodsValueTableRow1", _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1);
            }
        }

        /// <summary>
        /// Builds the first cell, whose only child is the numeric box.
        /// </summary>
        public virtual void InitializeComplianceGoodsValueFieldCellComplianceGoodsValueTableRow1Cell1Element()
        {
            if (_tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1TdCell1 == null)
            {
                _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"tdComplianceGoodsValueFieldCell_tblComplianceGoodsValueTable_trRow1_tdCell1",
                    ParentElement = _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1
                };

                _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The numeric box is created before being added, so Cell1 never receives a null
                // child on first build.
                InitializeComplianceGoodsValueFieldElement();
                _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1TdCell1.ChildElements.Add(_nbxComplianceGoodsValueField);
                // Registered under a key built from the cell's position in the table, row and cell
                // hierarchy.
                AddViewElementInstance("ComplianceGoodsValueFieldCellComplianceGoodsValueTableRow1Cell1", _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1TdCell1);
            }
        }
    }
}
