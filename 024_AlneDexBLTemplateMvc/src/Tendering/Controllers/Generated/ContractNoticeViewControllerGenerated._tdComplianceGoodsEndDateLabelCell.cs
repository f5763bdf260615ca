/*
 * Builds, on demand, part of a contract notice view's element tree: the warranty end date label
 * and read-only date box, the third cell of the goods value row, and the row, label cell and
 * checkbox for the other-compliance option. Each Initialize method creates its element only while
 * its field is still null, so a repeated call keeps the existing instance and the tree is wired
 * once. Parents are assigned to their fields before their children's Initialize methods run, so
 * each child's ParentElement points at a live parent. The date box reads from the current notice's
 * financial settings and attaches a node identifier back onto that model node.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helper;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Validation;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;


    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {

        #region Declaring attributes

        /// <summary>
        /// Declaring attribute for: _tdComplianceGoodsEndDateLabelCell
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceGoodsEndDateLabelCell;

        /// <summary>
        /// Declaring attribute for: _lblComplianceGoodsEndDateLabel
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblComplianceGoodsEndDateLabel;

        /// <summary>
        /// Declaring attribute for: _tdComplianceGoodsEndDateFieldCell
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceGoodsEndDateFieldCell;

        /// <summary>
        /// Declaring attribute for: _dtmbComplianceGoodsEndDateBox
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox _dtmbComplianceGoodsEndDateBox;

        /// <summary>
        /// Declaring attribute for: _trComplianceGoodsValueRowTdCell3
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trComplianceGoodsValueRowTdCell3;

        /// <summary>
        /// Declaring attribute for: _trComplianceOtherRow
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trComplianceOtherRow;

        /// <summary>
        /// Declaring attribute for: _tdComplianceOtherLabelCell
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceOtherLabelCell;

        /// <summary>
        /// Declaring attribute for: _chkComplianceOtherCB
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox _chkComplianceOtherCB;

        /// <summary>
        /// Declaring attribute for: _tdComplianceOtherFieldCell
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceOtherFieldCell;

        /// <summary>
        /// Declaring attribute for: _trComplianceOtherRowTdCell3
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trComplianceOtherRowTdCell3;

        #endregion Declaring attributes

        /// <summary>
        /// Initializes the element: lblComplianceGoodsEndDateLabel
        /// </summary>
        public virtual void InitializeComplianceGoodsEndDateLabelElement()
        {
            // The null guard makes this idempotent, and the label must exist before the date box
            // is initialized, because the box copies this field into AssociatedLabel at creation
            // time.
            if (_lblComplianceGoodsEndDateLabel == null)
            {
                // A single wrapper instance is shared by HelpText, Title and Text, so all three
                // show the same string.
                var complianceGoodsEndDateLabelValue = new StringValueWrapper(@"Warranty End Date");
                _lblComplianceGoodsEndDateLabel = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblComplianceGoodsEndDateLabel")
                {
                    Controller = this,
                    Id = "lblComplianceGoodsEndDateLabel",
                    ParentElement = this._tdComplianceGoodsEndDateLabelCell,
                    HelpText = complianceGoodsEndDateLabelValue,
                    Title = complianceGoodsEndDateLabelValue,
                    Text = complianceGoodsEndDateLabelValue
                };
                // Links the label to the date box by its Id string rather than by reference, so it
                // holds even if the box is not yet created.
                _lblComplianceGoodsEndDateLabel.AssociatedElementId = @"dtmbComplianceGoodsEndDateBox";
                // Sentence values are emitted only when Text is a format wrapper; for any other
                // wrapper type the attribute is not added.
                if (_lblComplianceGoodsEndDateLabel.Text is StringFormatValueWrapper)
                {
                    var complianceGoodsEndDateLabelSearchlabelhelptextdata = new List<object>();
                    var complianceGoodsEndDateLabelSearchlabelhelptext = _lblComplianceGoodsEndDateLabel.Text as StringFormatValueWrapper;
                    // Each format value becomes an object with an empty perameter and its value,
                    // or an empty string when it has none; for example values "X" and an unset one
                    // give [{perameter:"", value:"X"}, {perameter:"", value:""}].
                    foreach(var item in complianceGoodsEndDateLabelSearchlabelhelptext.Values)
                        complianceGoodsEndDateLabelSearchlabelhelptextdata.Add(new { perameter = string.Empty, value = item.HasValue ? item.Value : string.Empty });
                    // The list is serialized into the data-sentencevalues HTML attribute of the
                    // rendered label.
                    _lblComplianceGoodsEndDateLabel.Attributes["data-sentencevalues"] = complianceGoodsEndDateLabelSearchlabelhelptextdata.SerializeToHtmlAttribute<List<object>>();
                }
            }
        }

        /// <summary>
        /// Initializes the element: tdComplianceGoodsEndDateFieldCell
        /// </summary>
        public virtual void InitializeComplianceGoodsEndDateFieldCellElement()
        {
            if (_tdComplianceGoodsEndDateFieldCell == null)
            {
                // The cell is stored in its field before the box is built, because the box reads
                // this field as its ParentElement.
                _tdComplianceGoodsEndDateFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdComplianceGoodsEndDateFieldCell",
                    CssClass = "NoWrapText",
                    ParentElement = this._trComplianceGoodsValueRow
                };
                // The child collection is created here, so Add on the next lines never hits a null
                // collection.
                _tdComplianceGoodsEndDateFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // If the box was already initialized this returns at once and the existing box is
                // added instead.
                InitializeComplianceGoodsEndDateBoxElement();
                _tdComplianceGoodsEndDateFieldCell.ChildElements.Add(_dtmbComplianceGoodsEndDateBox);
            }
        }

        /// <summary>
        /// Initializes the element: dtmbComplianceGoodsEndDateBox
        /// </summary>
        public virtual void InitializeComplianceGoodsEndDateBoxElement()
        {
            if (_dtmbComplianceGoodsEndDateBox == null)
            {
                // The empty wrapper is shared by the box's HelpText and Title.
                var complianceGoodsEndDateBoxValidationHelptextValue = new StringValueWrapper(@"");
                // ValueNode is a delegate and is re-read from the model when called, while Value
                // is taken from the model once, at creation; IsEnabled false makes the box
                // read-only.
                _dtmbComplianceGoodsEndDateBox = new MVCViewDateTimeBox("BusinessLine.Tendering.ContractNoticeView.dtmbComplianceGoodsEndDateBox")
                {
                    Controller = this,
                    Id = "dtmbComplianceGoodsEndDateBox",
                    Name = "dtmbComplianceGoodsEndDateBox",
                    ValueNode = () => base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsEndDate,
                    IsEnabled = false,
                    ParentElement = this._tdComplianceGoodsEndDateFieldCell,
                    HelpText = complianceGoodsEndDateBoxValidationHelptextValue,
                    Title = complianceGoodsEndDateBoxValidationHelptextValue,
                    Value = base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsEndDate
                };
                // Holds null if the label has not been initialized before this call.
                _dtmbComplianceGoodsEndDateBox.AssociatedLabel = _lblComplianceGoodsEndDateLabel;
                // The model path key names the node that the working-hours check applies to, and
                // the boolean result is wrapped so the box can consume it as a value wrapper.
                _dtmbComplianceGoodsEndDateBox.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbComplianceGoodsEndDateBox, "Model_CurrentNotice_FinancialSettings_ComplianceGoodsEndDate"));
                // The identifier is attached only when the notice and its financial settings have
                // values and the end date node exists and is enabled; otherwise the model node
                // keeps whatever NodeId it had.
                if ((base.Model.CurrentNotice.HasValue && base.Model.CurrentNotice.Value.FinancialSettings.HasValue) && ((base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsEndDate != null) && (base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsEndDate).IsEnabled))
                {
                    // The identifier wraps the model node itself, tying that node to the box's
                    // field name, label text and sentence code set below.
                    var complianceGoodsEndDateBoxValidationNodeid = new MVCViewElementNodeIdentifier((base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsEndDate));
                    // The "_txt" suffix distinguishes this name from the box's own Name.
                    complianceGoodsEndDateBoxValidationNodeid.Name = "dtmbComplianceGoodsEndDateBox_txt";
                    complianceGoodsEndDateBoxValidationNodeid.Label = new StringValueWrapper("Warranty End Date");
                    complianceGoodsEndDateBoxValidationNodeid.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ContractNoticeView.lblComplianceGoodsEndDateLabel");
                    (base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsEndDate).NodeId = complianceGoodsEndDateBoxValidationNodeid;
                }
            }
        }

        /// <summary>
        /// Initializes the element: trComplianceGoodsValueRow_tdCell3
        /// </summary>
        public virtual void InitializeComplianceGoodsValueRowCell3Element()
        {
            // This third cell gets the Validation CSS class and, unlike the other cells here, no
            // child collection.
            if (_trComplianceGoodsValueRowTdCell3 == null)
            {
                _trComplianceGoodsValueRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trComplianceGoodsValueRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._trComplianceGoodsValueRow
                };
            }
        }

        /// <summary>
        /// Initializes the element: trComplianceOtherRow
        /// </summary>
        public virtual void InitializeComplianceOtherRowElement()
        {
            // Cells are added only inside this guard, so each cell joins the row exactly once,
            // when the row is first created.
            if (_trComplianceOtherRow == null)
            {
                // IsVisible is a delegate evaluated on each read; the row shows only when
                // Warranties, Compliance and ComplianceOther all hold true, and a ComplianceOther
                // without a value yields false. For example, Warranties true, Compliance true and
                // ComplianceOther unset hides the row.
                _trComplianceOtherRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trComplianceOtherRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => ((base.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.HasValue && base.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties != null) && ((base.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties).Value.Value && ((base.Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.HasValue && base.Model.CurrentNotice.Value.FinancialSettings.Value.Compliance != null) && ((base.Model.CurrentNotice.Value.FinancialSettings.Value.Compliance).Value.Value && ((base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOther.HasValue && base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOther != null) ? ((base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOther).Value).Value : false)))))),
                    ParentElement = this._tblFinancialSettingsTable
                };
                // A fresh cell collection is set before the three cells are added in display
                // order: label, field, validation.
                _trComplianceOtherRow.Cells = new MVCViewTableCellCollection();
                // The row field is already assigned, so the cell built here gets this row as its
                // ParentElement.
                InitializeComplianceOtherLabelCellElement();
                _trComplianceOtherRow.Cells.Add(_tdComplianceOtherLabelCell);
                // Runs after the label cell, so the field cell lands second in the collection.
                InitializeComplianceOtherFieldCellElement();
                _trComplianceOtherRow.Cells.Add(_tdComplianceOtherFieldCell);
                // The validation cell is added last, matching the three-cell layout used by the
                // goods value row.
                InitializeComplianceOtherRowCell3Element();
                _trComplianceOtherRow.Cells.Add(_trComplianceOtherRowTdCell3);
            }
        }

        /// <summary>
        /// Initializes the element: tdComplianceOtherLabelCell
        /// </summary>
        public virtual void InitializeComplianceOtherLabelCellElement()
        {
            // The label cell of this row holds the checkbox itself, styled with the Label class,
            // rather than a text label.
            if (_tdComplianceOtherLabelCell == null)
            {
                _tdComplianceOtherLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdComplianceOtherLabelCell",
                    CssClass = "Label",
                    ParentElement = this._trComplianceOtherRow
                };
                // The child collection is created before the checkbox is initialized so the Add
                // below has a target.
                _tdComplianceOtherLabelCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The cell field is assigned before this call, so the checkbox can take this cell
                // as its parent; a checkbox built earlier is reused as it stands.
                InitializeComplianceOtherCBElement();
                _tdComplianceOtherLabelCell.ChildElements.Add(_chkComplianceOtherCB);
            }
        }
    }
}
