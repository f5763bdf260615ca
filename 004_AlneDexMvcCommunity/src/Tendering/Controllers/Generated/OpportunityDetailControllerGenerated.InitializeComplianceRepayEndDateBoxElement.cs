/*
 * Builds, on first use, the view elements for part of the financial settings table: a read-only
 * date box for the compliance repayment end date, a validation cell for the repay value row, and
 * the compliance contract row with its cells. Each Initialize method creates its element only
 * while the backing field is null. It links the element to a parent held in another field, and for
 * containers it calls the child initializers and adds their results in order. A parent must
 * therefore be created before its children read it, which the row method does by assigning itself
 * before calling the cell methods. Elements bound to a model value also attach a node identifier
 * to that value when the value exists and is enabled.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Logger;
using Fenlalio.CommonLibrary.Managers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Static;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.Pagination;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.TreeModel;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Services;
using AlneDex.Services.Community.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Common.TreeModel;
using Fenlalio.CommonLibrary.Common.Helper;
using Fenlalio.CommonLibrary.Services.Contracts;
using System.Resources;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Controllers;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDetailControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunityDetailModel>
    {
        /// <summary>
        /// Creates the date box once; later calls leave the existing instance untouched, so its
        /// settings come from the model as it was on the first call.
        /// </summary>
        public virtual void InitializeComplianceRepayEndDateBoxElement()
        {
            if (_dtmbComplianceRepayEndDateBox == null)
            {
                // One wrapper instance is shared by HelpText and Title, so changing it later
                // changes both.
                StringValueWrapper toolTip = new StringValueWrapper("");
                OpportunityDetailControllerGenerated thisController = this;
                // ValueNode is a delegate that re-reads the model node on each call, while Value
                // is read once here. ParentElement is taken from
                // _tdComplianceRepayEndDateFieldCell as it stands now, so it is null if that cell
                // has not been created yet.
                this._dtmbComplianceRepayEndDateBox = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("Community.Tendering.OpportunityDetail.dtmbComplianceRepayEndDateBox") { Controller = this, Id = "dtmbComplianceRepayEndDateBox", Name = "dtmbComplianceRepayEndDateBox", ValueNode = () => Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayEndDate, IsEnabled = false, ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._tdComplianceRepayEndDateFieldCell, HelpText = toolTip, Title = toolTip, Value = Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayEndDate };
                // The label is linked by reference; if _lblComplianceRepayEndDateLabel has not
                // been initialized, AssociatedLabel is set to null.
                _dtmbComplianceRepayEndDateBox.AssociatedLabel = _lblComplianceRepayEndDateLabel;
                // ValidateWorkingHours gets the element and a model path key, and its result is
                // stored as a fixed boolean wrapper, so it is not evaluated again later.
                _dtmbComplianceRepayEndDateBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbComplianceRepayEndDateBox, "Model_CurrentNotice_FinancialSettings_ComplianceRepayEndDate"));
                // The identifier is attached only when the notice and its settings have values and
                // the date node exists and is enabled. Otherwise the node's NodeId is left as it
                // was.
                if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.FinancialSettings.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayEndDate != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayEndDate.IsEnabled)
                {
                    var dtmbComplianceRepayEndDateBoxElementIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayEndDate);
                    // The identifier name carries a "_txt" suffix, unlike the element Id, while
                    // the checkbox identifier below uses its Id unchanged.
                    dtmbComplianceRepayEndDateBoxElementIdentifier.Name = "dtmbComplianceRepayEndDateBox_txt";
                    dtmbComplianceRepayEndDateBoxElementIdentifier.Label = new StringValueWrapper("Warranty End Date");
                    // The sentence code points at the label element's key rather than the date
                    // box's key, so the identifier takes its text from the label.
                    dtmbComplianceRepayEndDateBoxElementIdentifier.SentenceCode = new StringValueWrapper("Community.Tendering.OpportunityDetail.lblComplianceRepayEndDateLabel");
                    Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayEndDate.NodeId = dtmbComplianceRepayEndDateBoxElementIdentifier;
                }
            }
        }
        /// <summary>
        /// Creates the third cell of the repay value row with the "Validation" class and no child
        /// elements.
        /// </summary>
        public virtual void InitializeComplianceRepayValueRowCell3Element()
        {
            if (_trComplianceRepayValueRowTdCell3 == null)
            {


                _trComplianceRepayValueRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "trComplianceRepayValueRow_tdCell3", CssClass = "Validation", ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._trComplianceRepayValueRow };
            }
        }
        public virtual void InitializeComplianceContractRowElement()
        {
            if (_trComplianceContractRow == null)
            {
                OpportunityDetailControllerGenerated thisController = this;
                // Visibility is a delegate evaluated each time it is read. The row shows only when
                // Warranties, Compliance and ComplianceContract are all non-null and their values
                // equal true. For example, if Warranties and Compliance are true and
                // ComplianceContract is false, the row is hidden.
                this._trComplianceContractRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) { Controller = this, Id = "trComplianceContractRow", IsVisible = new DelegateValueWrapper<Boolean?>(() => Model.CurrentNotice.Value.FinancialSettings.Value.Warranties != null && Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.Value == true && Model.CurrentNotice.Value.FinancialSettings.Value.Compliance != null && Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.Value == true && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContract != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContract.Value == true ? true : false), ParentElement = this._tblFinancialSettingsTable };
                // The cells collection must exist before the Add calls. The order label, field,
                // third cell sets the column order.
                this._trComplianceContractRow.Cells = new MVCViewTableCellCollection();
                // Each initializer runs before its Add so the field is filled; if the cell already
                // exists, the initializer does nothing and the existing cell is added.
                InitializeComplianceContractLabelCellElement();
                this._trComplianceContractRow.Cells.Add(this._tdComplianceContractLabelCell);
                InitializeComplianceContractFieldCellElement();
                this._trComplianceContractRow.Cells.Add(this._tdComplianceContractFieldCell);
                InitializeComplianceContractRowCell3Element();
                this._trComplianceContractRow.Cells.Add(this._trComplianceContractRowTdCell3);
            }
        }
        public virtual void InitializeComplianceContractLabelCellElement()
        {
            if (_tdComplianceContractLabelCell == null)
            {


                // The parent is read from _trComplianceContractRow, which the row method assigns
                // before calling here.
                _tdComplianceContractLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "tdComplianceContractLabelCell", CssClass = "Label", ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._trComplianceContractRow };
                this._tdComplianceContractLabelCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The label cell holds the checkbox rather than the text label, so the checkbox
                // sits in the first column.
                InitializeComplianceContractCBElement();
                this._tdComplianceContractLabelCell.ChildElements.Add(this._chkComplianceContractCB);
            }
        }
        public virtual void InitializeComplianceContractCBElement()
        {
            if (_chkComplianceContractCB == null)
            {
                StringValueWrapper toolTip = new StringValueWrapper("");
                OpportunityDetailControllerGenerated thisController = this;
                // The checkbox is disabled, so it only displays the ComplianceContract value
                // through its ValueNode delegate.
                this._chkComplianceContractCB = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox("Community.Tendering.OpportunityDetail.chkComplianceContractCB") { Controller = this, Id = "chkComplianceContractCB", Name = "chkComplianceContractCB", ValueNode = () => Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContract, IsEnabled = false, ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._tdComplianceContractLabelCell, HelpText = toolTip, Title = toolTip };
                // Uses the same guard as the date box: no identifier is attached unless the
                // notice, its settings and an enabled ComplianceContract node are all present.
                if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.FinancialSettings.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContract != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContract.IsEnabled)
                {
                    var chkComplianceContractCBElementIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContract);
                    chkComplianceContractCBElementIdentifier.Name = "chkComplianceContractCB";
                    Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContract.NodeId = chkComplianceContractCBElementIdentifier;
                }
            }
        }
        public virtual void InitializeComplianceContractFieldCellElement()
        {
            if (_tdComplianceContractFieldCell == null)
            {


                // The field cell spans four columns, which leaves the label cell and the third
                // cell one column each.
                _tdComplianceContractFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "tdComplianceContractFieldCell", CssClass = "Field", ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._trComplianceContractRow, ColumnSpan = new IntValueWrapper(4) };
                this._tdComplianceContractFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The field cell holds the text label, which the label initializer parents back to
                // this cell.
                InitializeComplianceContractLabelElement();
                this._tdComplianceContractFieldCell.ChildElements.Add(this._lblComplianceContractLabel);
                _tdComplianceContractFieldCell.ColumnSpan = new IntValueWrapper(4);
            }
        }
        public virtual void InitializeComplianceContractLabelElement()
        {
            if (_lblComplianceContractLabel == null)
            {
                // One wrapper serves as help text, title and displayed text, so all three show the
                // same string.
                StringValueWrapper label = new StringValueWrapper("Contract Compliance");


                this._lblComplianceContractLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.OpportunityDetail.lblComplianceContractLabel") { Controller = this, Id = "lblComplianceContractLabel", ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._tdComplianceContractFieldCell, HelpText = label, Title = label, Text = label };
                // The sentence-values attribute is built only when Text is a format wrapper; a
                // plain wrapper adds no attribute.
                if (this._lblComplianceContractLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatText = (this._lblComplianceContractLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<String> selectList in formatText.Values)
                    {
                        // Each format value becomes an object with an empty Key. A value that is
                        // not set becomes an empty string, so two values "A" and unset give Values
                        // "A" and "".
                        values.Add(new { Key = string.Empty, Value = selectList.HasValue ? selectList.Value : string.Empty });
                    }
                    // The list is serialized by JsonHelper.SerializeToHtmlAttribute and stored
                    // under data-sentencevalues, replacing any earlier value under that key.
                    this._lblComplianceContractLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }
    }
}
