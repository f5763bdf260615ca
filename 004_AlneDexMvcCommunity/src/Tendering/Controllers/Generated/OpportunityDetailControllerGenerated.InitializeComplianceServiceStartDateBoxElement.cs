/*
 * Builds, on demand, part of the view element tree for the opportunity detail page's financial
 * settings table: a read-only date box bound to the compliance service start date, the compliance
 * service value row with its six cells, and a div inside one of those cells. Each initializer
 * creates its element only while the backing field is null, so later calls reuse the same
 * instance. Parent initializers store their own field before calling the child initializers,
 * because each child reads that field as its ParentElement. The parent then adds each child to its
 * collection. Values and row visibility come from Model.CurrentNotice.Value.FinancialSettings.
 */
using System;
using Fenlalio.CommonLibrary.Parameters;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Services.Community.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.Enums;
using Fenlalio.CommonLibrary.MvcLib.Managers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Results;
using AlneDex.Mvc.Community.Tendering;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Layout;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Utils;
using Fenlalio.CommonLibrary.Common.HelperClasses;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Enums;
using Fenlalio.CommonLibrary.MvcLib.Annotations;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Layout;
using Fenlalio.CommonLibrary.MvcLib.Managers;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ModelValidation;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.Serialization;
using Fenlalio.CommonLibrary.MvcLib.SessionData;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Mvc.Community.Tendering;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{

    /// <summary>
    ///	Controller for "Opportunity Detail" resource
    /// </summary>
    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>
    {

        #region Initialize methods

        /// <summary>
        /// Initializes the "ComplianceServiceStartDate" element
        /// </summary>
        public virtual void InitializeComplianceServiceStartDateBoxElement()
        {
            // Lazy guard: once the box exists, further calls return without touching it, so the
            // label, working-hours flag and node identifier are set only once.
            if (_dtmbComplianceServiceStartDateBox == null)
            {
                // One wrapper instance is shared by HelpText and Title below.
                var emptyValue = new StringValueWrapper("");

                var _this = this;

                // ValueNode is a lambda that re-reads the model node each time it is invoked,
                // while Value is read once here. Both read CurrentNotice.Value and
                // FinancialSettings.Value directly, so this step assumes both are present when the
                // method is called. The box is created disabled whatever the node's own IsEnabled
                // says.
                MVCViewDateTimeBox element = new MVCViewDateTimeBox("Community.Tendering.OpportunityDetail.dtmbComplianceServiceStartDateBox")
                {
                    Controller = this,
                    Id = "dtmbComplianceServiceStartDateBox",
                    Name = "dtmbComplianceServiceStartDateBox",
                    ValueNode = (() => Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceStartDate),
                    IsEnabled = false,
                    ParentElement = _tdComplianceServiceStartDateFieldCell,
                    HelpText = emptyValue,
                    Title = emptyValue,
                    Value = Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceStartDate,
                    TimeZoneCode = Model.CurrentNotice.Value.TimeZone
                };
                
                // The field is assigned before the next lines because they configure the box
                // through the field rather than the local.
                _this._dtmbComplianceServiceStartDateBox = element;
                // This takes whatever the label field holds at this moment, so the label's
                // initializer must have run first for the association to be non-null.
                _dtmbComplianceServiceStartDateBox.AssociatedLabel = _lblComplianceServiceStartDateLabel;

                // Validate working hours
                _dtmbComplianceServiceStartDateBox.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbComplianceServiceStartDateBox, "Model_CurrentNotice_FinancialSettings_ComplianceServiceStartDate"));

                // The identifier is attached only when the notice and settings have values, the
                // node exists and the node is enabled. A disabled node gets no NodeId and so takes
                // no part in interactive validation.
                if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.FinancialSettings.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceStartDate != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceStartDate.IsEnabled)
                {
                    // Interactive validation
                    var identifier = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceStartDate);
                    // The identifier name adds a "_txt" suffix to the element Id, so it differs
                    // from the box's own Id and Name.
                    identifier.Name = "dtmbComplianceServiceStartDateBox_txt";
                    // The display label and the sentence code of the matching label element travel
                    // with the identifier.
                    identifier.Label = new StringValueWrapper("Warranty Start Date");
                    identifier.SentenceCode = new StringValueWrapper("Community.Tendering.OpportunityDetail.lblComplianceServiceStartDateLabel");
                    // The identifier is stored on the model node, not on the view element.
                    Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceStartDate.NodeId = identifier;
                }
            }
        }

        /// <summary>
        /// Initializes the "CompliancePercentageRowTdCell3" element
        /// </summary>
        public virtual void InitializeComplianceServicePercentageRowCell3Element()
        {
            // Creates the third cell of the percentage row once. It has the "Validation" CSS class
            // and no children.
            if (_trComplianceServicePercentageRowTdCell3 == null)
            {
                // ParentElement is read from the row field now; if the row has not been
                // initialized yet, this cell keeps a null parent.
                _trComplianceServicePercentageRowTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trComplianceServicePercentageRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trComplianceServicePercentageRow
                };
            }
        }

        /// <summary>
        /// Initializes the "ComplianceServiceValueRow" element
        /// </summary>
        public virtual void InitializeComplianceServiceValueRowElement()
        {

            // Lazy guard: the row and all its cells are built together on the first call only.
            if (_trComplianceServiceValueRow == null)
            {
                var _this = this;

                MVCViewTableRow element = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trComplianceServiceValueRow",
                    IsVisible = new DelegateValueWrapper<bool?>(delegate
                    {
                        // The delegate is evaluated each time visibility is queried, not once
                        // here. The row is shown only when Warranties, Compliance and
                        // ComplianceServiceQuality each have a value equal to true, and
                        // WarrantiesByLotsGroupsStages is not set to true. For example, with the
                        // three flags true and WarrantiesByLotsGroupsStages set to true the row is
                        // hidden; with that last flag unset or false it is shown. Because &&
                        // short-circuits, a flag without a value hides the row before its Value is
                        // compared.
                        return ((Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.HasValue
                            && Model.CurrentNotice.Value.FinancialSettings.Value.Warranties != null
                            && Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.Value == true
                            && Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.HasValue
                            && Model.CurrentNotice.Value.FinancialSettings.Value.Compliance != null
                            && Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.Value == true
                            && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceQuality.HasValue
                            && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceQuality != null
                            && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceQuality.Value == true)
                                && !(Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value));
                    }),
                    ParentElement = _tblFinancialSettingsTable
                };

                // The row field must be set before the cell initializers run, since each cell
                // takes _trComplianceServiceValueRow as its ParentElement; moving this line after
                // them would leave every cell with a null parent.
                _this._trComplianceServiceValueRow = element;

                // The order of the Add calls fixes the column order: empty cell, radio-button
                // cell, value field, end-date label, end-date field, validation cell.
                _trComplianceServiceValueRow.Cells = new MVCViewTableCellCollection();
                // Each cell initializer is itself guarded, so a cell created earlier is added as
                // it stands, with the parent it got then.
                InitializeComplianceServiceValueRowEmptyCell1Element();
                _trComplianceServiceValueRow.Cells.Add(_trComplianceServiceValueRowTdEmptyCell1);
                InitializeComplianceServiceValueRBCellElement();
                _trComplianceServiceValueRow.Cells.Add(_tdComplianceServiceValueRBCell);
                InitializeComplianceServiceValueFieldCellElement();
                _trComplianceServiceValueRow.Cells.Add(_tdComplianceServiceValueFieldCell);
                InitializeComplianceServiceEndDateLabelCellElement();
                _trComplianceServiceValueRow.Cells.Add(_tdComplianceServiceEndDateLabelCell);
                InitializeComplianceServiceEndDateFieldCellElement();
                _trComplianceServiceValueRow.Cells.Add(_tdComplianceServiceEndDateFieldCell);
                InitializeComplianceServiceValueRowCell3Element();
                _trComplianceServiceValueRow.Cells.Add(_trComplianceServiceValueRowTdCell3);
            }
        }

        /// <summary>
        /// Initializes the "ComplianceServiceValueRowEmptyCell1" element
        /// </summary>
        public virtual void InitializeComplianceServiceValueRowEmptyCell1Element()
        {
            // Creates the leading empty cell once, styled with the "Label" class.
            if (_trComplianceServiceValueRowTdEmptyCell1 == null)
            {
                _trComplianceServiceValueRowTdEmptyCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trComplianceServiceValueRow_tdEmptyCell1",
                    CssClass = "Label",
                    ParentElement = _trComplianceServiceValueRow
                };
            }
        }

        /// <summary>
        ///Initializes the ComplianceServiceValueRBCell Element
        ///</summary>
        public virtual void InitializeComplianceServiceValueRBCellElement()
        {
            // Creates the radio-button cell once and fills it with its single div child.
            if (_tdComplianceServiceValueRBCell == null)
            {
                // The cell's ParentElement is read from the row field, which the row initializer
                // has already set when it calls this method.
                _tdComplianceServiceValueRBCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdComplianceServiceValueRBCell",
                    ParentElement = _trComplianceServiceValueRow
                };
                // A new collection is created only together with the cell, so the div is added
                // exactly once.
                _tdComplianceServiceValueRBCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeComplianceServiceValueRBCellComplianceServiceValueRBDivElement();
                _tdComplianceServiceValueRBCell.ChildElements.Add(_tdComplianceServiceValueRBCellDivComplianceServiceValueRBDiv);
            }
        }

        /// <summary>
        ///Initializes the ComplianceServiceValueRBCellComplianceServiceValueRBDiv Element
        ///</summary>
        public virtual void InitializeComplianceServiceValueRBCellComplianceServiceValueRBDivElement()
        {
            // Creates the 160px-wide div once and nests its radio-button element inside.
            if (_tdComplianceServiceValueRBCellDivComplianceServiceValueRBDiv == null)
            {
                // ParentElement points at the cell field, which the cell initializer sets before
                // calling this method.
                _tdComplianceServiceValueRBCellDivComplianceServiceValueRBDiv = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "tdComplianceServiceValueRBCell_divComplianceServiceValueRBDiv",
                    Width = new System.Web.UI.WebControls.Unit("160px"),
                    ParentElement = _tdComplianceServiceValueRBCell
                };
                // The radio-button initializer runs after the div field is assigned, so the
                // radio-button element can use the div as its parent; the element it leaves in the
                // field is then added here.
                _tdComplianceServiceValueRBCellDivComplianceServiceValueRBDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeComplianceServiceValueRBCellComplianceServiceValueRBDivComplianceServiceValueRBElement();
                _tdComplianceServiceValueRBCellDivComplianceServiceValueRBDiv.ChildElements.Add(_tdComplianceServiceValueRBCellDivComplianceServiceValueRBDivRdbComplianceServiceValueRB);
            }
        }

        #endregion Initialize methods
    }
}
