/*
 * Builds, on demand, part of a view element tree for a notice's financial settings: a disabled
 * date box and a table row made of a label cell, a field cell and a third cell. Each Initialize
 * method creates its element only when the backing field is still null and sets Controller and
 * ParentElement on it. Container methods store their own field first, then call the child
 * initializers and add each child in order, so children find their parent already set. Input
 * elements read their data through ValueNode lambdas and, when the model node exists and is
 * enabled, tag that node with an MVCViewElementNodeIdentifier.
 */
using System;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Abstract class that contains initialization methods - OpportunityDetailControllerGenerated.
    /// </summary>
    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>
    {


        /// <summary>
	    /// Method responsible for initializing the view element - _dtmbComplianceWagesEndDateBox.
	    /// </summary>
        public virtual void InitializeComplianceWagesEndDateBoxElement()
        {
            // The null check makes repeated calls do nothing, so the element is built once and
            // later calls keep the existing instance and its settings.
            if (_dtmbComplianceWagesEndDateBox == null)
            {
                // One empty wrapper instance is shared by both HelpText and Title.
                StringValueWrapper stringValueWrapper_51 = new StringValueWrapper("");

                #region Variables Declaration

                // ValueNode is a lambda evaluated later, while Value and TimeZoneCode are read
                // from the model now. ParentElement takes whatever the field-cell field holds at
                // this moment, so its initializer must run first for the link to be set.
                _dtmbComplianceWagesEndDateBox = new MVCViewDateTimeBox("Community.Tendering.OpportunityDetail.dtmbComplianceWagesEndDateBox") { Controller = this, Id = "dtmbComplianceWagesEndDateBox", Name = "dtmbComplianceWagesEndDateBox", ValueNode = () => Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesEndDate, IsEnabled = false, ParentElement = this._tdComplianceWagesEndDateFieldCell, HelpText = stringValueWrapper_51, Title = stringValueWrapper_51, Value = Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesEndDate, TimeZoneCode = Model.CurrentNotice.Value.TimeZone };
                // Links the date box to the label element held in that field at this point; it
                // stays null if the label has not been initialized yet.
                _dtmbComplianceWagesEndDateBox.AssociatedLabel = _lblComplianceWagesEndDateLabel;
                // The working-hours flag is computed once here and wrapped as a fixed value. The
                // key string is the model path with underscores between segments.
                _dtmbComplianceWagesEndDateBox.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbComplianceWagesEndDateBox, @"Model_CurrentNotice_FinancialSettings_ComplianceWagesEndDate"));

                // The && chain short-circuits, so the node is tagged only when the notice, its
                // financial settings and the date node all exist and the node is enabled;
                // otherwise the element is still built but the node gets no identifier.
                if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.FinancialSettings.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesEndDate != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesEndDate.IsEnabled)
                {
                    MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesEndDate);
                    // The identifier name carries a "_txt" suffix, unlike the checkbox identifier,
                    // which uses the element Id unchanged.
                    identifier.Name = "dtmbComplianceWagesEndDateBox_txt";
                    identifier.Label = new StringValueWrapper(@"Warranty End Date");
                    identifier.SentenceCode = new StringValueWrapper("Community.Tendering.OpportunityDetail.lblComplianceWagesEndDateLabel");

                    // Storing the identifier on the model node ties that node back to this view
                    // element by name, label text and sentence code.
                    Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesEndDate.NodeId = identifier;
                }
                #endregion
            }
        }

        /// <summary>
	    /// Method responsible for initializing the view element - _trComplianceWagesValueRowTdCell3.
	    /// </summary>
        public virtual void InitializeComplianceWagesValueRowCell3Element()
        {
            if (_trComplianceWagesValueRowTdCell3 == null)
            {

                #region Variables Declaration

                // This third cell has the "Validation" CSS class and gets no child elements here.
                _trComplianceWagesValueRowTdCell3 = new MVCViewTableCell(null) { Controller = this, Id = "trComplianceWagesValueRow_tdCell3", CssClass = "Validation", ParentElement = this._trComplianceWagesValueRow };
            }

            #endregion
        }

        /// <summary>
	    /// Method responsible for initializing the view element - _trComplianceWorksQualityRow.
	    /// </summary>
        public virtual void InitializeComplianceWorksQualityRowElement()
        {
            if (_trComplianceWorksQualityRow == null)
            {

                #region Variables Declaration

                // Visibility is a delegate, so it is re-evaluated on each read rather than fixed
                // now. It returns true only when Warranties, Compliance and ComplianceWorksQuality
                // each have a value and all three are true. For example, Warranties true with
                // Compliance false yields false, and the ComplianceWorksQuality check is never
                // reached.
                _trComplianceWorksQualityRow = new MVCViewTableRow(null) { Controller = this, Id = "trComplianceWorksQualityRow", IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.Warranties != null ? (Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.Value == true ? (Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.Compliance != null ? (Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.Value == true ? (Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksQuality.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksQuality != null ? Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksQuality.Value.Value : false) : false) : false) : false) : false), ParentElement = this._tblFinancialSettingsTable };
                // The cell collection is created before any Add, and cells are added in the order
                // label, field, third cell.
                _trComplianceWorksQualityRow.Cells = new MVCViewTableCellCollection();
                // The row field was assigned on the previous line, so each child cell built here
                // receives the row as its ParentElement.
                InitializeComplianceWorksQualityLabelCellElement();
                _trComplianceWorksQualityRow.Cells.Add(_tdComplianceWorksQualityLabelCell);
                InitializeComplianceWorksQualityFieldCellElement();
                _trComplianceWorksQualityRow.Cells.Add(_tdComplianceWorksQualityFieldCell);
                InitializeComplianceWorksQualityRowCell3Element();
                _trComplianceWorksQualityRow.Cells.Add(_trComplianceWorksQualityRowTdCell3);
            }

            #endregion
        }

        /// <summary>
	    /// Method responsible for initializing the view element - _tdComplianceWorksQualityLabelCell.
	    /// </summary>
        public virtual void InitializeComplianceWorksQualityLabelCellElement()
        {
            if (_tdComplianceWorksQualityLabelCell == null)
            {

                #region Variables Declaration

                // Despite its "Label" class, this cell holds the checkbox; the label element goes
                // into the field cell below.
                _tdComplianceWorksQualityLabelCell = new MVCViewTableCell(null) { Controller = this, Id = "tdComplianceWorksQualityLabelCell", CssClass = "Label", ParentElement = this._trComplianceWorksQualityRow };
                _tdComplianceWorksQualityLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeComplianceWorksQualityCBElement();
                _tdComplianceWorksQualityLabelCell.ChildElements.Add(_chkComplianceWorksQualityCB);

                #endregion
            }
        }

        /// <summary>
	    /// Method responsible for initializing the view element - _chkComplianceWorksQualityCB.
	    /// </summary>
        public virtual void InitializeComplianceWorksQualityCBElement()
        {
            if (_chkComplianceWorksQualityCB == null)
            {
                StringValueWrapper stringValueWrapper_51 = new StringValueWrapper("");

                #region Variables Declaration

                // Only ValueNode is set here and Value is not, so the checkbox's state comes
                // through the lambda. It is created disabled.
                _chkComplianceWorksQualityCB = new MVCViewCheckBox("Community.Tendering.OpportunityDetail.chkComplianceWorksQualityCB") { Controller = this, Id = "chkComplianceWorksQualityCB", Name = "chkComplianceWorksQualityCB", ValueNode = () => Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksQuality, IsEnabled = false, ParentElement = this._tdComplianceWorksQualityLabelCell, HelpText = stringValueWrapper_51, Title = stringValueWrapper_51 };

                // The same guarded chain as for the date box: the node is tagged only when every
                // step has a value and the node is enabled.
                if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.FinancialSettings.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksQuality != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksQuality.IsEnabled)
                {
                    MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksQuality);
                    identifier.Name = "chkComplianceWorksQualityCB";

                    Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksQuality.NodeId = identifier;
                }
                #endregion
            }
        }

        /// <summary>
	    /// Method responsible for initializing the view element - _tdComplianceWorksQualityFieldCell.
	    /// </summary>
        public virtual void InitializeComplianceWorksQualityFieldCellElement()
        {
            if (_tdComplianceWorksQualityFieldCell == null)
            {

                #region Variables Declaration

                // The field cell spans 4 columns and holds the quality label as its only child.
                _tdComplianceWorksQualityFieldCell = new MVCViewTableCell(null) { Controller = this, Id = "tdComplianceWorksQualityFieldCell", CssClass = "Field", ParentElement = this._trComplianceWorksQualityRow, ColumnSpan = new IntValueWrapper(4) };
                _tdComplianceWorksQualityFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeComplianceWorksQualityLabelElement();
                _tdComplianceWorksQualityFieldCell.ChildElements.Add(_lblComplianceWorksQualityLabel);
                // The span is assigned again with a new wrapper of the same value, so after this
                // line the span is still 4.
                _tdComplianceWorksQualityFieldCell.ColumnSpan = new IntValueWrapper(4);

                #endregion
            }
        }
    }
}
