/*
 * Lazily builds part of the view element tree for the financial settings section of the
 * opportunity detail page. It creates a disabled date box for the compliance contract end date,
 * and a table row for compliance wages made of a label cell holding a disabled checkbox, a field
 * cell holding a label, and a third cell. Each Initialize method builds its element only while its
 * backing field is null, so later calls reuse the existing instance. Parents must exist before
 * children are built, because each child reads its parent field once, when it is constructed.
 * Where the bound model node is present and enabled, a node identifier is attached to it.
 */
using AlneDex.CertificateValidator.Client;
using AlneDex.CommonBusiness.Mvc.Services;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.Properties;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Utilities;
using AlneDex.Services.Community.Contracts;
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.Common.Messages;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.HttpClient;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Models;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.ReferenceData.Mvc.Filters;
using Fenlalio.ReferenceData.Mvc.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// @class OpportunityDetailControllerGenerated
    /// 
    /// <summary>
    ///  OpportunityDetailControllerGenerated class file that contains logic for specific features in Opportunity Detail page according Fenlalio Web Flow
    ///  </summary>
    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>
    {
        /// @property _dtmbComplianceContractEndDateBox
        /// 
        /// <summary>
        /// Description of dtmbComplianceContractEndDateBox
        /// </summary>
        public virtual void InitializeComplianceContractEndDateBoxElement()
        {
            // The null check makes this method idempotent: a second call leaves the existing box
            // and its settings untouched.
            if (_dtmbComplianceContractEndDateBox == null)
            {
                // One empty wrapper instance is shared by HelpText and Title, so both show the
                // same, empty, tooltip text.
                StringValueWrapper dateTimeBoxToolTip = new StringValueWrapper(String.Empty);
                // ValueNode is a delegate, so the bound node is looked up on the current model
                // each time it is invoked, while Value and TimeZoneCode are read only once, here.
                // IsEnabled false makes the box display-only. ParentElement takes whatever
                // _tdComplianceContractEndDateFieldCell holds at this moment, so that cell should
                // be initialized first or the box gets no parent.
                _dtmbComplianceContractEndDateBox = new MVCViewDateTimeBox("Community.Tendering.OpportunityDetail.dtmbComplianceContractEndDateBox") { Controller = this, Id = "dtmbComplianceContractEndDateBox", Name = "dtmbComplianceContractEndDateBox", ValueNode = delegate() {
                return this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractEndDate; }, IsEnabled = false, ParentElement = _tdComplianceContractEndDateFieldCell, HelpText = dateTimeBoxToolTip, Title = dateTimeBoxToolTip, Value = this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractEndDate, TimeZoneCode = this.Model.CurrentNotice.Value.TimeZone };
                _dtmbComplianceContractEndDateBox.AssociatedLabel = _lblComplianceContractEndDateLabel;
                // ValidateWorkingHours is evaluated once, at construction, and its boolean result
                // is frozen in a wrapper. The string names the model path with underscores in
                // place of dots.
                _dtmbComplianceContractEndDateBox.ValidateWorkingHours = new BooleanValueWrapper(
                    ValidateWorkingHours(_dtmbComplianceContractEndDateBox, "Model_CurrentNotice_FinancialSettings_ComplianceContractEndDate"));
                // The identifier is attached only when the notice and its financial settings have
                // values, the end date node is not null and that node is enabled. If any check
                // fails, the node's NodeId is left as it was.
                if (this.Model.CurrentNotice.HasValue)
                {
                    if (this.Model.CurrentNotice.Value.FinancialSettings.HasValue)
                    {
                        if(this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractEndDate != null)
                        {
                            if (this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractEndDate.IsEnabled)
                            {
                                MVCViewElementNodeIdentifier id = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractEndDate);
                                // This identifier name carries a "_txt" suffix, so it differs from
                                // the box's own Name. It also gets a display label and the
                                // sentence code of the matching label element, which the checkbox
                                // identifier below does not.
                                id.Name = "dtmbComplianceContractEndDateBox_txt";
                                id.Label = new StringValueWrapper("Warranty End Date");
                                id.SentenceCode = new StringValueWrapper("Community.Tendering.OpportunityDetail.lblComplianceContractEndDateLabel");

                                this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractEndDate.NodeId = id;
                            }
                        }
                    }
                }
            }
        }


        /// @property _trComplianceWagesRow
        /// 
        /// <summary>
        /// Description of trComplianceWagesRow
        /// </summary>
        public virtual void InitializeComplianceWagesRowElement()
        {
            if (_trComplianceWagesRow == null)
            {
                // IsVisible is a delegate, so visibility is recomputed from the model whenever it
                // is read. The row shows only when Warranties, Compliance and ComplianceWages all
                // have values and are all true. Because && short-circuits, Warranties false hides
                // the row without reading Compliance. Warranties true, Compliance true and
                // ComplianceWages false also hides it.
                _trComplianceWagesRow = new MVCViewTableRow((string)null) { Controller = this, Id = "trComplianceWagesRow", IsVisible = new DelegateValueWrapper<bool?>(delegate() { return this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties != null && this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.Value.Value && this.Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.Value.Compliance != null && this.Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.Value.Value && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWages.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWages != null && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWages.Value.Value; }), ParentElement = _tblFinancialSettingsTable };

                // The collection must exist before the cell initializers below add to it.
                _trComplianceWagesRow.Cells = new MVCViewTableCellCollection();

                // The row field is already assigned at this point, so each cell built from here
                // gets this row as its ParentElement. Cells render in the order they are added:
                // label cell, field cell, third cell.
                InitializeComplianceWagesLabelCellElement();
                _trComplianceWagesRow.Cells.Add(_tdComplianceWagesLabelCell);

                InitializeComplianceWagesFieldCellElement();
                _trComplianceWagesRow.Cells.Add(_tdComplianceWagesFieldCell);

                // The third cell follows the same lazy pattern. Its backing field is the one added
                // on the next line.
                InitializeComplianceWagesRowCell3Element();
                _trComplianceWagesRow.Cells.Add(_trComplianceWagesRowTdCell3);
            }
        }

        /// @property _tdComplianceWagesLabelCell
        /// 
        /// <summary>
        /// Description of tdComplianceWagesLabelCell
        /// </summary>
        public virtual void InitializeComplianceWagesLabelCellElement()
        {
            if (_tdComplianceWagesLabelCell == null)
            {
                // The "Label" CSS class marks this as the label-side cell, even though its child
                // is the checkbox rather than a label.
                _tdComplianceWagesLabelCell = new MVCViewTableCell((string)null) { Controller = this, Id = "tdComplianceWagesLabelCell", CssClass = "Label", ParentElement = _trComplianceWagesRow };

                _tdComplianceWagesLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The checkbox reads _tdComplianceWagesLabelCell as its parent, which was assigned
                // just above.
                InitializeComplianceWagesCBElement();
                _tdComplianceWagesLabelCell.ChildElements.Add(_chkComplianceWagesCB);
            }
        }

        /// @property _chkComplianceWagesCB
        /// 
        /// <summary>
        /// Description of chkComplianceWagesCB
        /// </summary>
        public virtual void InitializeComplianceWagesCBElement()
        {
            if (_chkComplianceWagesCB == null)
            {
                StringValueWrapper checkBoxToolTip = new StringValueWrapper(String.Empty);
                // Like the date box, the checkbox is disabled and bound through a delegate. Unlike
                // the date box, it sets no Value or validation here.
                _chkComplianceWagesCB = new MVCViewCheckBox("Community.Tendering.OpportunityDetail.chkComplianceWagesCB") { Controller = this, Id = "chkComplianceWagesCB", Name = "chkComplianceWagesCB", ValueNode = delegate() {
                return this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWages; }, IsEnabled = false, ParentElement = _tdComplianceWagesLabelCell, HelpText = checkBoxToolTip, Title = checkBoxToolTip};

                if (this.Model.CurrentNotice.HasValue)
                {
                    if (this.Model.CurrentNotice.Value.FinancialSettings.HasValue)
                    {
                        // The same four guards as for the date box: notice, settings, a non-null
                        // node and an enabled node.
                        if(this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWages != null)
                        {
                            if (this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWages.IsEnabled)
                            {
                                // Here the identifier takes the element's own Name unchanged and
                                // sets no label or sentence code.
                                MVCViewElementNodeIdentifier id = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWages);
                                id.Name = "chkComplianceWagesCB";

                                this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWages.NodeId = id;
                            }
                        }
                    }
                }
            }
        }

        /// @property _tdComplianceWagesFieldCell
        /// 
        /// <summary>
        /// Description of tdComplianceWagesFieldCell
        /// </summary>
        public virtual void InitializeComplianceWagesFieldCellElement()
        {
            if (_tdComplianceWagesFieldCell == null)
            {
                // The field cell spans four columns. With the label cell and the third cell, the
                // row therefore covers six column slots, assuming those two span one column each.
                _tdComplianceWagesFieldCell = new MVCViewTableCell((string)null) { Controller = this, Id = "tdComplianceWagesFieldCell", CssClass = "Field", ParentElement = _trComplianceWagesRow, ColumnSpan = new IntValueWrapper(4) };

                _tdComplianceWagesFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The compliance wages label is placed in the field cell, to the right of the
                // checkbox in the label cell.
                InitializeComplianceWagesLabelElement();
                _tdComplianceWagesFieldCell.ChildElements.Add(_lblComplianceWagesLabel);

                _tdComplianceWagesFieldCell.ColumnSpan = new IntValueWrapper(4);
            }
        }
    }
}
