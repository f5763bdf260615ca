/*
 * Builds, on first call, part of a contract notice view's element tree: a date field cell holding
 * a read-only date-time box, a validation cell, and a value row whose visibility is computed from
 * the model. Each Initialize method checks its backing field for null and creates the element only
 * then, so repeated calls return without rebuilding. Elements get their Controller and
 * ParentElement links, and containers call their children's initializers before adding them. A
 * parent's field must already be set before a child initializer runs, or the child stores a null
 * ParentElement.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewEngine;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Search;
using Fenlalio.CommonLibrary.Services.Contracts.Reporting;
using Fenlalio.CommonLibrary.Services.Contracts.Mail;
using Fenlalio.CommonLibrary.Tools;
using Fenlalio.ReferenceData.Mvc.Models;

using AlneDex.CommonBusiness.Mvc.Models;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Resources;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {
		public virtual void InitializeComplianceInvestStartDateFieldCellElement()
        {
			// The null check makes the method idempotent. A second call neither recreates the cell
			// nor adds the date box again.
			if(_tdComplianceInvestStartDateFieldCell == null)
			{
				_tdComplianceInvestStartDateFieldCell =new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tdComplianceInvestStartDateFieldCell",
					CssClass = "NoWrapText",
					ParentElement = _trComplianceInvestPercentageRow
				};

				// The collection must exist before the Add below, and the cell field is already
				// assigned at this point. That lets the box initializer take this cell as its
				// ParentElement.
				_tdComplianceInvestStartDateFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeComplianceInvestStartDateBoxElement();
				_tdComplianceInvestStartDateFieldCell.ChildElements.Add(_dtmbComplianceInvestStartDateBox);
			}
        }

		public virtual void InitializeComplianceInvestStartDateBoxElement()
		{
			if(_dtmbComplianceInvestStartDateBox == null)
			{
				// One wrapper instance serves as both HelpText and Title.
				StringValueWrapper emptyStringValueWrapper = new StringValueWrapper("");

				// Value is read from the model once, here. ValueNode re-reads the same model path
				// each time the delegate is invoked, so it tracks later replacement of the node.
				_dtmbComplianceInvestStartDateBox =new MVCViewDateTimeBox("BusinessLine.Tendering.ContractNoticeView.dtmbComplianceInvestStartDateBox")
				{
					Controller = this,
					Id = "dtmbComplianceInvestStartDateBox",
					Name = "dtmbComplianceInvestStartDateBox",
					ValueNode = delegate() {  return Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestStartDate; },
					IsEnabled = false,
					ParentElement = _tdComplianceInvestStartDateFieldCell,
					HelpText = emptyStringValueWrapper,
					Title = emptyStringValueWrapper,
					Value = Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestStartDate,
					TimeZoneCode = Model.CurrentNotice.Value.TimeZone
				};
				// This takes whatever the label field holds now. If the label has not been
				// initialized yet, the association is null.
				_dtmbComplianceInvestStartDateBox.AssociatedLabel = _lblComplianceInvestStartDateLabel;
				// The working-hours flag is computed once, from the box and the model path key,
				// and wrapped as a fixed value rather than a delegate.
				_dtmbComplianceInvestStartDateBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbComplianceInvestStartDateBox, "Model_CurrentNotice_FinancialSettings_ComplianceInvestStartDate"));

				// The && chain short-circuits left to right. Each Value is dereferenced only after
				// its HasValue check, and IsEnabled is read only on a non-null node. A missing or
				// disabled date gets no node identifier.
				if(Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.FinancialSettings.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestStartDate != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestStartDate.IsEnabled)
				{
					// The identifier is built from the model node and written back onto that
					// node's NodeId. It carries the box's text input name (box name plus "_txt"),
					// a display label and the label's sentence code.
					MVCViewElementNodeIdentifier mvcViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestStartDate);
					mvcViewElementNodeIdentifier.Name = "dtmbComplianceInvestStartDateBox_txt";
					mvcViewElementNodeIdentifier.Label = new StringValueWrapper("Warranty Start Date");
					mvcViewElementNodeIdentifier.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ContractNoticeView.lblComplianceInvestStartDateLabel");
					Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestStartDate.NodeId = mvcViewElementNodeIdentifier;
				}
			}
		}

		public virtual void InitializeComplianceInvestPercentageRowCell3Element()
		{
			if(_trComplianceInvestPercentageRowTdCell3 == null)
			{
				// The cell has no child elements and is only styled with the Validation class.
				_trComplianceInvestPercentageRowTdCell3 =new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trComplianceInvestPercentageRow_tdCell3",
					CssClass = "Validation",
					ParentElement = _trComplianceInvestPercentageRow
				};
			}
		}

		public virtual void InitializeComplianceInvestValueRowElement()
        {
			if(_trComplianceInvestValueRow == null)
			{
				// The delegate is evaluated each time visibility is read. The row shows only when
				// Warranties, Compliance and ComplianceInvestment all have a value of true, and
				// WarrantiesByLotsGroupsStages is either unset or false. With the first three
				// true, a WarrantiesByLotsGroupsStages of true hides the row, while leaving it
				// unset shows it.
				_trComplianceInvestValueRow =new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "trComplianceInvestValueRow",
					IsVisible = new DelegateValueWrapper<bool?>(delegate() { return (Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.Warranties != null && Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.Value.Value && Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.Compliance != null && Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.Value.Value && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestment.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestment != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestment.Value.Value && ((Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue ? !Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value : true)) ? true : false); }) 
				};
				// The parent table link is set after construction, from the table field as it is
				// at this moment.
				_trComplianceInvestValueRow.ParentElement = _tblFinancialSettingsTable;
				// Each child cell is initialized right before it is added, so the cells are held
				// in this order: empty, radio cell, value field, end date label, end date field,
				// validation.
				_trComplianceInvestValueRow.Cells = new MVCViewTableCellCollection();
				InitializeComplianceInvestValueRowEmptyCell1Element();
				_trComplianceInvestValueRow.Cells.Add(_trComplianceInvestValueRowTdEmptyCell1);
				InitializeComplianceInvestValueRBCellElement();
				_trComplianceInvestValueRow.Cells.Add(_tdComplianceInvestValueRBCell);
				InitializeComplianceInvestValueFieldCellElement();
				_trComplianceInvestValueRow.Cells.Add(_tdComplianceInvestValueFieldCell);
				InitializeComplianceInvestEndDateLabelCellElement();
				_trComplianceInvestValueRow.Cells.Add(_tdComplianceInvestEndDateLabelCell);
				InitializeComplianceInvestEndDateFieldCellElement();
				_trComplianceInvestValueRow.Cells.Add(_tdComplianceInvestEndDateFieldCell);
				InitializeComplianceInvestValueRowCell3Element();
				_trComplianceInvestValueRow.Cells.Add(_trComplianceInvestValueRowTdCell3);
			}
        }

		public virtual void InitializeComplianceInvestValueRowEmptyCell1Element()
		{
			if(_trComplianceInvestValueRowTdEmptyCell1 == null)
			{
				// This is a placeholder cell with the Label style and no children.
				_trComplianceInvestValueRowTdEmptyCell1 =new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trComplianceInvestValueRow_tdEmptyCell1",
					CssClass = "Label",
					ParentElement = _trComplianceInvestValueRow
				};
			}
		}

		public virtual void InitializeComplianceInvestValueRBCellElement()
        {
			if(_tdComplianceInvestValueRBCell == null)
			{
				_tdComplianceInvestValueRBCell =new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tdComplianceInvestValueRBCell",
					ParentElement = _trComplianceInvestValueRow
				};

				// The pattern is the same as the date cell: the collection is created, then the
				// single div child is initialized and added.
				_tdComplianceInvestValueRBCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeComplianceInvestValueRBCellComplianceInvestValueRBDivElement();
				_tdComplianceInvestValueRBCell.ChildElements.Add(_tdComplianceInvestValueRBCellDivComplianceInvestValueRBDiv);
			}
        }
    }
}
