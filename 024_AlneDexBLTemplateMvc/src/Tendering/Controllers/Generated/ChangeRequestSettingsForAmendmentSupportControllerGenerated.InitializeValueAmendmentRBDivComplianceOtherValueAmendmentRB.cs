/*
 * Builds, on first request, part of a view-element tree for the current amendment's financial
 * settings: a radio button bound to ComplianceOtherValueCheck, and a table cell that holds a
 * nested table and its first row. Each Initialize method returns at once if its backing field is
 * already set. Otherwise it creates the element with Controller, Id and ParentElement, stores it
 * in the field, builds children by calling the child's Initialize method and adding the child's
 * field, and registers the element with AddViewElementInstance. Parents read their own field when
 * they create a child, so each parent field is set before its child initializers run.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.EntitiesBase.Enums;

    // Description: the base generated controller for the presentation logic of the entity: ProcedureEditModel, which belongs to the procedure.
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        /// <summary>
        /// Creates the radio button only once, because later calls find the field set.
        /// ParentElement reads the div field when this runs, so the div should be initialized
        /// first, or the button gets whatever that field holds at the time.
        /// </summary>
        public virtual void InitializeComplianceOtherValueAmendmentRBCellComplianceOtherValueAmendmentRBDivComplianceOtherValueAmendmentRBElement()
        {
            if ((this._tdComplianceOtherValueAmendmentRBCellDivComplianceOtherValueAmendmentRBDivRdbComplianceOtherValueAmendmentRB == null))
            {
                // One wrapper is shared by HelpText, Title and Text, so all three show the same
                // string.
                StringValueWrapper complianceOtherValueAmendmentRBHelpTextSummary = new StringValueWrapper("Value of the warranty");
                // The alias refers to this same instance, so the assignment through it sets the
                // field that the later lines read through this.
                ChangeRequestSettingsForAmendmentSupportControllerGenerated complianceOtherValueAmendmentRBTdComplianceOtherValueAmendmentRBCellDivComplianceOtherValueAmendmentRBDivRdbComplianceOtherValueAmendmentRB = this;
                // ValueNode is a lambda, so the bound node is looked up again on each evaluation.
                // IsEnabled is computed once, here. It is true only when the check node is enabled
                // and ComplianceOther has a value that is true. For example, ComplianceOther false
                // gives a disabled button even if the check node is enabled.
                MVCViewRadioButton complianceOtherValueAmendmentRBElementName = new MVCViewRadioButton(@"BusinessLine.Tendering.ChangeRequestSettingsForAmendment.tdComplianceOtherValueAmendmentRBCell_divComplianceOtherValueAmendmentRBDiv_rdbComplianceOtherValueAmendmentRB")
                {
                    Controller = this,
                    Id = @"tdComplianceOtherValueAmendmentRBCell_divComplianceOtherValueAmendmentRBDiv_rdbComplianceOtherValueAmendmentRB",
                    Name = @"ComplianceOtherValueAmendmentRB",
                    ValueNode = () => Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherValueCheck,
                    IsEnabled = Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherValueCheck.IsEnabled && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOther.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOther.Value.Value,
                    ParentElement = this._tdComplianceOtherValueAmendmentRBCellDivComplianceOtherValueAmendmentRBDiv,
                    HelpText = complianceOtherValueAmendmentRBHelpTextSummary,
                    Title = complianceOtherValueAmendmentRBHelpTextSummary,
                    Text = complianceOtherValueAmendmentRBHelpTextSummary,
                    Value = new StringValueWrapper("true")
                };
                // The field is assigned before any further setup, because the attribute, trigger
                // and node-identifier steps below all go through it.
                complianceOtherValueAmendmentRBTdComplianceOtherValueAmendmentRBCellDivComplianceOtherValueAmendmentRBDivRdbComplianceOtherValueAmendmentRB._tdComplianceOtherValueAmendmentRBCellDivComplianceOtherValueAmendmentRBDivRdbComplianceOtherValueAmendmentRB = complianceOtherValueAmendmentRBElementName;
                // This branch runs only when Text is a StringFormatValueWrapper. It turns that
                // wrapper's values into a JSON array stored in the data-sentencevalues HTML
                // attribute.
                if ((this._tdComplianceOtherValueAmendmentRBCellDivComplianceOtherValueAmendmentRBDivRdbComplianceOtherValueAmendmentRB.Text is StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> sentenceValueObjects = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper valueWrapper = (this._tdComplianceOtherValueAmendmentRBCellDivComplianceOtherValueAmendmentRBDivRdbComplianceOtherValueAmendmentRB.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> element in valueWrapper.Values)
                    {
                        // Each entry gets an empty Type, plus the wrapped string or an empty
                        // string when the wrapper has no value. For example, values "a" and an
                        // empty wrapper become [{Type:"",Value:"a"},{Type:"",Value:""}].
                        sentenceValueObjects.Add(new
                        {
                            Type = string.Empty,
                            Value = (element.HasValue ? element.Value : string.Empty)
                        });
                    }
                    this._tdComplianceOtherValueAmendmentRBCellDivComplianceOtherValueAmendmentRBDivRdbComplianceOtherValueAmendmentRB.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValueObjects);
                }
                // A click posts to ComplianceOtherValueChanged in this controller's own area and
                // controller over AJAX. The form is submitted with it (BypassFormSubmit false) and
                // blocked while the request runs.
                this._tdComplianceOtherValueAmendmentRBCellDivComplianceOtherValueAmendmentRBDivRdbComplianceOtherValueAmendmentRB.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "ComplianceOtherValueChanged",
                    UseAjax = true,
                    BlockForm = true
                });
                // The model node is tagged only when the amendment and its financial settings
                // exist and the check node is non-null and enabled. The identifier's Name equals
                // the radio button's Id, which links that node to this element.
                if (((Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.FinancialSettings.HasValue) 
                            && (Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherValueCheck != null)
                            && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherValueCheck.IsEnabled))
                {
                    MVCViewElementNodeIdentifier complianceOtherValueAmendmentRBNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherValueCheck);
                    complianceOtherValueAmendmentRBNodeIdentifier.Name = @"tdComplianceOtherValueAmendmentRBCell_divComplianceOtherValueAmendmentRBDiv_rdbComplianceOtherValueAmendmentRB";
                    Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherValueCheck.NodeId = complianceOtherValueAmendmentRBNodeIdentifier;
                }
                // The action key is the same ComplianceOtherValueChanged action the click trigger
                // posts to, prefixed with the support controller's name.
                this.GetServiceActionConfiguration(new string[] {
                                @"ChangeRequestSettingsForAmendmentSupport.ComplianceOtherValueChanged"}, this._tdComplianceOtherValueAmendmentRBCellDivComplianceOtherValueAmendmentRBDivRdbComplianceOtherValueAmendmentRB);
                // The registration key drops the td/div/rdb prefixes and underscores, so it
                // differs from the element's Id.
                AddViewElementInstance(@"ComplianceOtherValueAmendmentRBCellComplianceOtherValueAmendmentRBDivComplianceOtherValueAmendmentRB", this._tdComplianceOtherValueAmendmentRBCellDivComplianceOtherValueAmendmentRBDivRdbComplianceOtherValueAmendmentRB);
            }
        }

        /// <summary>
        /// Builds the field cell of the amendment row. Its only content is the nested table built
        /// below; it takes _trComplianceOtherValueAmendmentRow as its parent.
        /// </summary>
        public virtual void InitializeComplianceOtherValueAmendmentFieldCellElement()
        {
            if ((this._tdComplianceOtherValueAmendmentFieldCell == null))
            {
                ChangeRequestSettingsForAmendmentSupportControllerGenerated complianceOtherValueAmendmentFieldTdComplianceOtherValueAmendmentFieldCell = this;
                MVCViewTableCell complianceOtherValueAmendmentFieldElementName = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"tdComplianceOtherValueAmendmentFieldCell",
                    ParentElement = this._trComplianceOtherValueAmendmentRow
                };
                // Setting the field before calling the table initializer matters, because the
                // table reads this field as its ParentElement.
                complianceOtherValueAmendmentFieldTdComplianceOtherValueAmendmentFieldCell._tdComplianceOtherValueAmendmentFieldCell = complianceOtherValueAmendmentFieldElementName;
                // A fresh collection is assigned, so the cell's children are exactly what the
                // following lines add.
                this._tdComplianceOtherValueAmendmentFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The initializer only fills the table field; adding it to ChildElements is done
                // here. If the table already existed, the initializer does nothing and the
                // existing table is added.
                this.InitializeComplianceOtherValueAmendmentFieldCellComplianceOtherValueAmendmentTableElement();
                this._tdComplianceOtherValueAmendmentFieldCell.ChildElements.Add(this._tdComplianceOtherValueAmendmentFieldCellTblComplianceOtherValueAmendmentTable);
                AddViewElementInstance(@"ComplianceOtherValueAmendmentFieldCell", this._tdComplianceOtherValueAmendmentFieldCell);
            }
        }

        /// <summary>
        /// Builds the nested table. Its visibility is a delegate, so it is recomputed from the
        /// model each time it is read rather than fixed at construction.
        /// </summary>
        public virtual void InitializeComplianceOtherValueAmendmentFieldCellComplianceOtherValueAmendmentTableElement()
        {
            if ((this._tdComplianceOtherValueAmendmentFieldCellTblComplianceOtherValueAmendmentTable == null))
            {
                ChangeRequestSettingsForAmendmentSupportControllerGenerated complianceOtherValueAmendmentFieldComplianceOtherValueAmendmentTableTdComplianceOtherValueAmendmentFieldCellTblComplianceOtherValueAmendmentTable = this;
                MVCViewTable complianceOtherValueAmendmentFieldComplianceOtherValueAmendmentTableElementName = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = @"tdComplianceOtherValueAmendmentFieldCell_tblComplianceOtherValueAmendmentTable",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        // Because the conditional operator binds more loosely than &&, the whole
                        // && chain is the condition. The check's value is returned only when
                        // ComplianceOther has a value that is true and the check has a value;
                        // otherwise the result is false. For example, ComplianceOther true with
                        // the check true gives true, and ComplianceOther true with the check unset
                        // gives false.
                        return Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOther.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOther != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOther.Value.Value && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherValueCheck.HasValue ? Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherValueCheck.Value.Value : false;
                    }),
                    ParentElement = this._tdComplianceOtherValueAmendmentFieldCell
                };
                // The field is set before the row initializer runs, since the row reads it as its
                // ParentElement.
                complianceOtherValueAmendmentFieldComplianceOtherValueAmendmentTableTdComplianceOtherValueAmendmentFieldCellTblComplianceOtherValueAmendmentTable._tdComplianceOtherValueAmendmentFieldCellTblComplianceOtherValueAmendmentTable = complianceOtherValueAmendmentFieldComplianceOtherValueAmendmentTableElementName;
                this._tdComplianceOtherValueAmendmentFieldCellTblComplianceOtherValueAmendmentTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeComplianceOtherValueAmendmentFieldCellComplianceOtherValueAmendmentTableRow1Element();
                this._tdComplianceOtherValueAmendmentFieldCellTblComplianceOtherValueAmendmentTable.ChildElements.Add(this._tdComplianceOtherValueAmendmentFieldCellTblComplianceOtherValueAmendmentTableTrRow1);
                // The table is registered after its row is attached, so the registered instance
                // already contains Row1.
                AddViewElementInstance(@"ComplianceOtherValueAmendmentFieldCellComplianceOtherValueAmendmentTable", this._tdComplianceOtherValueAmendmentFieldCellTblComplianceOtherValueAmendmentTable);
            }
        }

        /// <summary>
        /// Builds the table's single row, which holds two cells.
        /// </summary>
        public virtual void InitializeComplianceOtherValueAmendmentFieldCellComplianceOtherValueAmendmentTableRow1Element()
        {
            if ((this._tdComplianceOtherValueAmendmentFieldCellTblComplianceOtherValueAmendmentTableTrRow1 == null))
            {
                ChangeRequestSettingsForAmendmentSupportControllerGenerated complianceOtherValueAmendmentFieldComplianceOtherValueAmendmentTableRow1TdComplianceOtherValueAmendmentFieldCellTblComplianceOtherValueAmendmentTable = this;
                MVCViewTableRow complianceOtherValueAmendmentFieldComplianceOtherValueAmendmentTableRow1ElementName = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = @"tdComplianceOtherValueAmendmentFieldCell_tblComplianceOtherValueAmendmentTable_trRow1",
                    ParentElement = this._tdComplianceOtherValueAmendmentFieldCellTblComplianceOtherValueAmendmentTable
                };
                complianceOtherValueAmendmentFieldComplianceOtherValueAmendmentTableRow1TdComplianceOtherValueAmendmentFieldCellTblComplianceOtherValueAmendmentTable._tdComplianceOtherValueAmendmentFieldCellTblComplianceOtherValueAmendmentTableTrRow1 = complianceOtherValueAmendmentFieldComplianceOtherValueAmendmentTableRow1ElementName;
                // A fresh Cells collection is assigned, and Cell1 is added before Cell2, which
                // fixes their order in the row.
                this._tdComplianceOtherValueAmendmentFieldCellTblComplianceOtherValueAmendmentTableTrRow1.Cells = new MVCViewTableCellCollection();
                // Each cell initializer only fills its field; the row adds the cell right after.
                // This initialize-then-add pairing is repeated for the second cell.
                this.InitializeComplianceOtherValueAmendmentFieldCellComplianceOtherValueAmendmentTableRow1Cell1Element();
                this._tdComplianceOtherValueAmendmentFieldCellTblComplianceOtherValueAmendmentTableTrRow1.Cells.Add(this._tdComplianceOtherValueAmendmentFieldCellTblComplianceOtherValueAmendmentTableTrRow1TdCell1);
                this.InitializeComplianceOtherValueAmendmentFieldCellComplianceOtherValueAmendmentTableRow1Cell2Element();
                this._tdComplianceOtherValueAmendmentFieldCellTblComplianceOtherValueAmendmentTableTrRow1.Cells.Add(this._tdComplianceOtherValueAmendmentFieldCellTblComplianceOtherValueAmendmentTableTrRow1TdCell2);
                // The row is registered last, after both cells are in place.
                AddViewElementInstance(@"ComplianceOtherValueAmendmentFieldCellComplianceOtherValueAmendmentTableRow1", this._tdComplianceOtherValueAmendmentFieldCellTblComplianceOtherValueAmendmentTableTrRow1);
            }
        }
    }
}
