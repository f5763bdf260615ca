/*
 * Builds one branch of the amendment settings view tree: a "Value of the warranty" radio button
 * bound to the ComplianceServiceValueCheck model node, and a table cell holding a one-row,
 * two-cell table that is shown only while both the quality and value checks are true. Each
 * Initialize method creates its element only once, guarded by a null check on its backing field.
 * It then wires Controller, Id and ParentElement, stores the element in the field, builds its
 * children by calling the next Initialize method, and registers itself with
 * AddViewElementInstance. A parent field is stored before its children are built, because each
 * child reads that field to set its own ParentElement.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    
    
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        
        /// <summary>
        /// Creates the radio button that posts the value-check choice back to the server and links
        /// the model node to the button's element id.
        /// </summary>
        public virtual void InitializeComplianceServiceValueAmendmentRBCellComplianceServiceValueAmendmentRBDivComplianceServiceValueAmendmentRBElement()
        {
            // Repeated calls do nothing once the field is set, so the parent element can call this
            // freely without building duplicate buttons.
            if ((this._tdComplianceServiceValueAmendmentRBCellDivComplianceServiceValueAmendmentRBDivRdbComplianceServiceValueAmendmentRB == null))
            {
                // A single wrapper instance is shared as help text, title and label, so all three
                // always show the same string.
                StringValueWrapper stringValueWrapper1 = new StringValueWrapper("Value of the warranty");
                ChangeRequestSettingsForAmendmentSupportControllerGenerated self = this;
                MVCViewRadioButton tdComplianceServiceValueAmendmentRBCellDivComplianceServiceValueAmendmentRBDivRdbComplianceServiceValueAmendmentRB_local1 = new MVCViewRadioButton("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.tdComplianceServiceValueAmendmentRBCell_divComplianceServiceValueAmendmentRBDiv_rdbComplianceServiceValueAmendmentRB");
                tdComplianceServiceValueAmendmentRBCellDivComplianceServiceValueAmendmentRBDivRdbComplianceServiceValueAmendmentRB_local1.Controller = this;
                tdComplianceServiceValueAmendmentRBCellDivComplianceServiceValueAmendmentRBDivRdbComplianceServiceValueAmendmentRB_local1.Id = "tdComplianceServiceValueAmendmentRBCell_divComplianceServiceValueAmendmentRBDiv_rdbComplianceServiceValueAmendmentRB";
                tdComplianceServiceValueAmendmentRBCellDivComplianceServiceValueAmendmentRBDivRdbComplianceServiceValueAmendmentRB_local1.Name = "ComplianceServiceValueAmendmentRB";
                MVCViewRadioButton radioButton1 = tdComplianceServiceValueAmendmentRBCellDivComplianceServiceValueAmendmentRBDivRdbComplianceServiceValueAmendmentRB_local1;
                // ValueNode is stored as a lambda, so the model path is resolved each time the
                // button reads its value rather than at construction.
                radioButton1.ValueNode = () => base.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServiceValueCheck;
                // Unlike ValueNode, IsEnabled is computed once, here, from the model at build
                // time. The button is enabled only when the check node itself is enabled and
                // ComplianceServiceQuality has a value that is true. For example, an enabled check
                // with quality null or false gives a disabled button.
                tdComplianceServiceValueAmendmentRBCellDivComplianceServiceValueAmendmentRBDivRdbComplianceServiceValueAmendmentRB_local1.IsEnabled = (base.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServiceValueCheck.IsEnabled && (base.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServiceQuality.HasValue && base.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServiceQuality.Value.Value));
                // Reads the enclosing div's field as it stands now, so the div must already have
                // been created for the button to get a non-null parent.
                tdComplianceServiceValueAmendmentRBCellDivComplianceServiceValueAmendmentRBDivRdbComplianceServiceValueAmendmentRB_local1.ParentElement = this._tdComplianceServiceValueAmendmentRBCellDivComplianceServiceValueAmendmentRBDiv;
                tdComplianceServiceValueAmendmentRBCellDivComplianceServiceValueAmendmentRBDivRdbComplianceServiceValueAmendmentRB_local1.HelpText = stringValueWrapper1;
                tdComplianceServiceValueAmendmentRBCellDivComplianceServiceValueAmendmentRBDivRdbComplianceServiceValueAmendmentRB_local1.Title = stringValueWrapper1;
                tdComplianceServiceValueAmendmentRBCellDivComplianceServiceValueAmendmentRBDivRdbComplianceServiceValueAmendmentRB_local1.Text = stringValueWrapper1;
                // "true" is the value this radio option carries, matching the boolean node it is
                // bound to.
                tdComplianceServiceValueAmendmentRBCellDivComplianceServiceValueAmendmentRBDivRdbComplianceServiceValueAmendmentRB_local1.Value = new StringValueWrapper("true");
                // The field is assigned before the remaining setup, so the steps below go through
                // the field rather than the local variable.
                self._tdComplianceServiceValueAmendmentRBCellDivComplianceServiceValueAmendmentRBDivRdbComplianceServiceValueAmendmentRB = tdComplianceServiceValueAmendmentRBCellDivComplianceServiceValueAmendmentRBDivRdbComplianceServiceValueAmendmentRB_local1;
                // This branch runs only when Text is a StringFormatValueWrapper. It then copies
                // the format values into a data attribute for the client.
                if ((this._tdComplianceServiceValueAmendmentRBCellDivComplianceServiceValueAmendmentRBDivRdbComplianceServiceValueAmendmentRB.Text is StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> sentencesValues = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper1 = (this._tdComplianceServiceValueAmendmentRBCellDivComplianceServiceValueAmendmentRBDivRdbComplianceServiceValueAmendmentRB.Text as StringFormatValueWrapper);
                    // Each format value becomes an entry with an empty Key, and a missing value
                    // becomes an empty string. For example, values "a" and one without a value
                    // serialize as two entries: Value "a" and Value "".
                    foreach (IValueWrapper<string> systemTypeIValueWrapper1 in stringFormatValueWrapper1.Values)
                    {
                        sentencesValues.Add(new {
                                Key = string.Empty,
                                Value = (systemTypeIValueWrapper1.HasValue ? systemTypeIValueWrapper1.Value : string.Empty)});
                    }
                    // The list is serialized into a form suitable for an HTML attribute, because
                    // it is written into the element's markup.
                    this._tdComplianceServiceValueAmendmentRBCellDivComplianceServiceValueAmendmentRBDivRdbComplianceServiceValueAmendmentRB.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentencesValues);
                }
                // A click sends an AJAX postback to this controller's
                // ComplianceServiceValueChanged action. The form is submitted with it, since
                // BypassFormSubmit is false, and it is blocked while the request runs.
                this._tdComplianceServiceValueAmendmentRBCellDivComplianceServiceValueAmendmentRBDivRdbComplianceServiceValueAmendmentRB.OnClick.Add(new MVCViewElementPostBackTrigger() {
                            AreaName = this.AreaName,
                            ControllerName = this.ControllerName,
                            BypassFormSubmit = false,
                            ActionName = "ComplianceServiceValueChanged",
                            UseAjax = true,
                            BlockForm = true});
                // Unlike the IsEnabled line, this walks the model chain with HasValue and null
                // checks. A node id is attached only when the check node exists and is enabled.
                if ((base.Model.CurrentAmendment.HasValue && base.Model.CurrentAmendment.Value.FinancialSettings.HasValue && !ReferenceEquals(base.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServiceValueCheck, null) && base.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServiceValueCheck.IsEnabled))
                {
                    MVCViewElementNodeIdentifier nodeIdentifier1 = new MVCViewElementNodeIdentifier(base.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServiceValueCheck);
                    // The identifier name is the same string as the button's Id, which ties the
                    // model node to this element.
                    nodeIdentifier1.Name = "tdComplianceServiceValueAmendmentRBCell_divComplianceServiceValueAmendmentRBDiv_rdbComplianceServiceValueAmendmentRB";
                    base.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServiceValueCheck.NodeId = nodeIdentifier1;
                }
                // Passes the action key for the value-changed handler along with the button,
                // matching the postback action set above.
                this.GetServiceActionConfiguration(new string[] {
                            "ChangeRequestSettingsForAmendmentSupport.ComplianceServiceValueChanged"}, this._tdComplianceServiceValueAmendmentRBCellDivComplianceServiceValueAmendmentRBDivRdbComplianceServiceValueAmendmentRB);
                // The registration key differs from the element's Id string, so lookups by key
                // must use this name.
                this.AddViewElementInstance("ComplianceServiceValueAmendmentRBCellComplianceServiceValueAmendmentRBDivComplianceServiceValueAmendmentRB", this._tdComplianceServiceValueAmendmentRBCellDivComplianceServiceValueAmendmentRBDivRdbComplianceServiceValueAmendmentRB);
            }
        }
        
        /// <summary>
        /// Creates the table cell that holds the value-amendment field table, under the compliance
        /// row element.
        /// </summary>
        public virtual void InitializeComplianceServiceValueAmendmentFieldCellElement()
        {
            if ((this._tdComplianceServiceValueAmendmentFieldCell == null))
            {
                ChangeRequestSettingsForAmendmentSupportControllerGenerated self = this;
                MVCViewTableCell tdComplianceServiceValueAmendmentFieldCell_local1 = new MVCViewTableCell(null);
                tdComplianceServiceValueAmendmentFieldCell_local1.Controller = this;
                tdComplianceServiceValueAmendmentFieldCell_local1.Id = "tdComplianceServiceValueAmendmentFieldCell";
                // Takes the row field as it is at call time, so the row must already exist for the
                // link to be set.
                tdComplianceServiceValueAmendmentFieldCell_local1.ParentElement = this._trComplianceServiceValueAmendmentRow;
                // Stored before the child table is built, because the table's initializer reads
                // this field as its ParentElement.
                self._tdComplianceServiceValueAmendmentFieldCell = tdComplianceServiceValueAmendmentFieldCell_local1;
                // The collection must exist before the Add below, since the child initializer only
                // fills the child's own field.
                this._tdComplianceServiceValueAmendmentFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeComplianceServiceValueAmendmentFieldCellComplianceServiceValueAmendmentTableElement();
                // Adds whatever the table field holds after initialization. If the table was
                // already built, the existing instance is added.
                this._tdComplianceServiceValueAmendmentFieldCell.ChildElements.Add(this._tdComplianceServiceValueAmendmentFieldCellTblComplianceServiceValueAmendmentTable);
                this.AddViewElementInstance("ComplianceServiceValueAmendmentFieldCell", this._tdComplianceServiceValueAmendmentFieldCell);
            }
        }
        
        /// <summary>
        /// Creates the inner table whose visibility follows the quality and value checks.
        /// </summary>
        public virtual void InitializeComplianceServiceValueAmendmentFieldCellComplianceServiceValueAmendmentTableElement()
        {
            if ((this._tdComplianceServiceValueAmendmentFieldCellTblComplianceServiceValueAmendmentTable == null))
            {
                ChangeRequestSettingsForAmendmentSupportControllerGenerated self = this;
                MVCViewTable tdComplianceServiceValueAmendmentFieldCell_tblComplianceServiceValueAmendmentTable_local2 = new MVCViewTable(null);
                tdComplianceServiceValueAmendmentFieldCell_tblComplianceServiceValueAmendmentTable_local2.Controller = this;
                tdComplianceServiceValueAmendmentFieldCell_tblComplianceServiceValueAmendmentTable_local2.Id = "tdComplianceServiceValueAmendmentFieldCell_tblComplianceServiceValueAmendmentTable";
                MVCViewTable table2 = tdComplianceServiceValueAmendmentFieldCell_tblComplianceServiceValueAmendmentTable_local2;
                // IsVisible is a delegate, so visibility is re-evaluated on every read and follows
                // model changes after the postback. Unlike the radio button's IsEnabled, it is not
                // fixed at build time.
                table2.IsVisible = new DelegateValueWrapper<bool?>(() => {
                            // Traced cases: quality true and value check true gives visible.
                            // Quality true with value check false or without a value gives hidden.
                            // Quality without a value goes straight to false without touching the
                            // value check.
                            return ((base.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServiceQuality.HasValue && (base.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServiceQuality != null)) ? ((base.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServiceQuality.Value.Value && base.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServiceValueCheck.HasValue && base.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServiceValueCheck.Value.Value)) : (false));
                        });
                tdComplianceServiceValueAmendmentFieldCell_tblComplianceServiceValueAmendmentTable_local2.ParentElement = this._tdComplianceServiceValueAmendmentFieldCell;
                // Assigned before building the row, which reads this field as its parent.
                self._tdComplianceServiceValueAmendmentFieldCellTblComplianceServiceValueAmendmentTable = tdComplianceServiceValueAmendmentFieldCell_tblComplianceServiceValueAmendmentTable_local2;
                // Children collection created first so the row can be added after its initializer
                // runs.
                this._tdComplianceServiceValueAmendmentFieldCellTblComplianceServiceValueAmendmentTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeComplianceServiceValueAmendmentFieldCellComplianceServiceValueAmendmentTableRow1Element();
                this._tdComplianceServiceValueAmendmentFieldCellTblComplianceServiceValueAmendmentTable.ChildElements.Add(this._tdComplianceServiceValueAmendmentFieldCellTblComplianceServiceValueAmendmentTableTrRow1);
                this.AddViewElementInstance("ComplianceServiceValueAmendmentFieldCellComplianceServiceValueAmendmentTable", this._tdComplianceServiceValueAmendmentFieldCellTblComplianceServiceValueAmendmentTable);
            }
        }
        
        /// <summary>
        /// Creates the table's single row with two cells. The cells are placed in Cells rather than
        /// ChildElements.
        /// </summary>
        public virtual void InitializeComplianceServiceValueAmendmentFieldCellComplianceServiceValueAmendmentTableRow1Element()
        {
            if ((this._tdComplianceServiceValueAmendmentFieldCellTblComplianceServiceValueAmendmentTableTrRow1 == null))
            {
                ChangeRequestSettingsForAmendmentSupportControllerGenerated self = this;
                MVCViewTableRow tdComplianceServiceValueAmendmentFieldCell_tblComplianceServiceValueAmendmentTable_trRow1_local10 = new MVCViewTableRow(null);
                tdComplianceServiceValueAmendmentFieldCell_tblComplianceServiceValueAmendmentTable_trRow1_local10.Controller = this;
                tdComplianceServiceValueAmendmentFieldCell_tblComplianceServiceValueAmendmentTable_trRow1_local10.Id = "tdComplianceServiceValueAmendmentFieldCell_tblComplianceServiceValueAmendmentTable_trRow1";
                tdComplianceServiceValueAmendmentFieldCell_tblComplianceServiceValueAmendmentTable_trRow1_local10.ParentElement = this._tdComplianceServiceValueAmendmentFieldCellTblComplianceServiceValueAmendmentTable;
                // The row field is set before the cell initializers run, so they can read it as
                // their parent.
                self._tdComplianceServiceValueAmendmentFieldCellTblComplianceServiceValueAmendmentTableTrRow1 = tdComplianceServiceValueAmendmentFieldCell_tblComplianceServiceValueAmendmentTable_trRow1_local10;
                // Cells are added in call order, so Cell1 always comes before Cell2 in the
                // rendered row.
                this._tdComplianceServiceValueAmendmentFieldCellTblComplianceServiceValueAmendmentTableTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeComplianceServiceValueAmendmentFieldCellComplianceServiceValueAmendmentTableRow1Cell1Element();
                this._tdComplianceServiceValueAmendmentFieldCellTblComplianceServiceValueAmendmentTableTrRow1.Cells.Add(this._tdComplianceServiceValueAmendmentFieldCellTblComplianceServiceValueAmendmentTableTrRow1TdCell1);
                // Cell2 is built only after Cell1 has been added. Reordering these pairs would
                // swap the cells' positions.
                this.InitializeComplianceServiceValueAmendmentFieldCellComplianceServiceValueAmendmentTableRow1Cell2Element();
                this._tdComplianceServiceValueAmendmentFieldCellTblComplianceServiceValueAmendmentTableTrRow1.Cells.Add(this._tdComplianceServiceValueAmendmentFieldCellTblComplianceServiceValueAmendmentTableTrRow1TdCell2);
                // Registration happens last, after both cells are attached, so the registered row
                // is already complete.
                this.AddViewElementInstance("ComplianceServiceValueAmendmentFieldCellComplianceServiceValueAmendmentTableRow1", this._tdComplianceServiceValueAmendmentFieldCellTblComplianceServiceValueAmendmentTableTrRow1);
            }
        }
    }
}
