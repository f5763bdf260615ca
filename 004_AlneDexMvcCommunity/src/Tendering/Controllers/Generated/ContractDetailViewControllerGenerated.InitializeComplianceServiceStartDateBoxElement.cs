/*
 * Lazily builds the view elements for the compliance service part of a contract detail view's
 * warranties table: a read-only date box bound to the model's ComplianceServiceStartDate, several
 * table cells, and a row whose visibility is recomputed from the financial settings flags. Each
 * Initialize method runs only while its backing field is null, so repeated calls reuse the first
 * instance. A container stores itself in its field before it calls its children's initializers,
 * because each child reads that field as its ParentElement. The row and cell initializers add
 * their children to collections in a fixed order.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Events;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Converters;
using Fenlalio.CommonLibrary.MvcLib.DocumentManagement;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using AlneDex.CommonBusiness.Mvc;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
	public abstract partial class ContractDetailViewControllerGenerated: CommunityControllerBase<ContractDetailViewModel>
	{
		public virtual void InitializeComplianceServiceStartDateBoxElement() {
			// The null check makes this idempotent: a second call leaves the existing box,
			// including its captured Value and node id, untouched.
			if(_dtmbComplianceServiceStartDateBox == null) {
				// One wrapper instance is shared by HelpText and Title, so both start as the same
				// empty value object.
				StringValueWrapper sharedStringInstance = new StringValueWrapper("");
				ContractDetailViewControllerGenerated thisController = this;
				MVCViewDateTimeBox toInitialize = new MVCViewDateTimeBox("Community.Tendering.ContractDetailView.dtmbComplianceServiceStartDateBox");
				toInitialize.Controller = this;
				toInitialize.Id = "dtmbComplianceServiceStartDateBox";
				toInitialize.Name = "dtmbComplianceServiceStartDateBox";
				// ValueNode is a delegate, so the model path is re-read on every call. Value
				// below, by contrast, is read once at creation.
				toInitialize.ValueNode = new Func<INode>(() => (Model.ContractDetail.Value.FinancialSettings.Value.ComplianceServiceStartDate));
				toInitialize.IsEnabled = false;
				// The parent cell field is read now, so the box gets whatever that field holds at
				// the moment this method runs.
				toInitialize.ParentElement = _tdComplianceServiceStartDateFieldCell;
				toInitialize.HelpText = sharedStringInstance;
				toInitialize.Title = sharedStringInstance;
				toInitialize.Value = Model.ContractDetail.Value.FinancialSettings.Value.ComplianceServiceStartDate;
				toInitialize.TimeZoneCode = Model.TimeZoneCode;
				// The box is stored in the field before the following lines, which reach it
				// through the field rather than the local.
				thisController._dtmbComplianceServiceStartDateBox = toInitialize;
				_dtmbComplianceServiceStartDateBox.AssociatedLabel = _lblComplianceServiceStartDateLabel;
				// ValidateWorkingHours is evaluated once here, and its result is wrapped as a
				// fixed boolean rather than a delegate.
				_dtmbComplianceServiceStartDateBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbComplianceServiceStartDateBox, "Model_ContractDetail_FinancialSettings_ComplianceServiceStartDate"));
				{
					// The node identifier is attached only when ContractDetail and
					// FinancialSettings have values and the date node exists and is enabled.
					// Otherwise the model node keeps whatever NodeId it already had.
					if (Model.ContractDetail.HasValue && Model.ContractDetail.Value.FinancialSettings.HasValue &&
					    Model.ContractDetail.Value.FinancialSettings.Value.ComplianceServiceStartDate != null &&
					    Model.ContractDetail.Value.FinancialSettings.Value.ComplianceServiceStartDate.IsEnabled) {
						Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier dtmbComplianceServiceStartDateBoxNodeId = new MVCViewElementNodeIdentifier(Model.ContractDetail.Value.FinancialSettings.Value.ComplianceServiceStartDate);
						dtmbComplianceServiceStartDateBoxNodeId.Name = "dtmbComplianceServiceStartDateBox_txt";
						dtmbComplianceServiceStartDateBoxNodeId.Label = new StringValueWrapper("Warranty Start Date");
						dtmbComplianceServiceStartDateBoxNodeId.SentenceCode = new StringValueWrapper("Community.Tendering.ContractDetailView.lblComplianceServiceStartDateLabel");
						// Linking the model node back to this box's name, label text and sentence
						// code lets code that starts from the node identify the element showing
						// it.
						Model.ContractDetail.Value.FinancialSettings.Value.ComplianceServiceStartDate.NodeId = dtmbComplianceServiceStartDateBoxNodeId;
					}
				}
			}
		}
		public virtual void InitializeComplianceServicePercentageRowCell3Element() {
			if(_trComplianceServicePercentageRowTdCell3 == null) {
				// The parent row field is read at creation, so this cell's ParentElement is null
				// unless the row initializer has already stored the row.
				_trComplianceServicePercentageRowTdCell3 = new MVCViewTableCell(null) {
					Controller = this,
					Id = "trComplianceServicePercentageRow_tdCell3",
					CssClass = "Validation",
					ParentElement = _trComplianceServicePercentageRow
				};
			}
		}
		public virtual void InitializeComplianceServiceValueRowElement() {
			if(_trComplianceServiceValueRow == null) {
				ContractDetailViewControllerGenerated thisController = this;
				MVCViewTableRow toInitialize = new MVCViewTableRow(null);
				toInitialize.Controller = this;
				toInitialize.Id = "trComplianceServiceValueRow";
				// Visibility is a delegate, so it is re-evaluated against the current model each
				// time it is read. The row is visible only when Warranties, Compliance and
				// ComplianceServiceQuality are all true, and WarrantiesByLotsGroupsStages is
				// either unset or its inner value is false. For example, with all three flags true
				// and WarrantiesByLotsGroupsStages unset the row shows, but setting that flag to
				// true hides it.
				toInitialize.IsVisible = new DelegateValueWrapper<bool?>(() =>
						(Model.ContractDetail.Value.FinancialSettings.Value.Warranties.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.Warranties != null
							&& Model.ContractDetail.Value.FinancialSettings.Value.Warranties.Value == true && Model.ContractDetail.Value.FinancialSettings.Value.Compliance.HasValue
							&& Model.ContractDetail.Value.FinancialSettings.Value.Compliance != null && Model.ContractDetail.Value.FinancialSettings.Value.Compliance.Value == true
							&& Model.ContractDetail.Value.FinancialSettings.Value.ComplianceServiceQuality.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceServiceQuality != null
							&& Model.ContractDetail.Value.FinancialSettings.Value.ComplianceServiceQuality.Value == true
							&& (Model.ContractDetail.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue
								? !Model.ContractDetail.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value
								: true)));
				toInitialize.ParentElement = _fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable;
				// The row is stored before its cells are initialized so that each cell's
				// ParentElement picks up this row instead of null.
				thisController._trComplianceServiceValueRow = toInitialize;
				// Cells are added in this sequence, so the collection order is empty label cell,
				// radio cell, value field, end-date label, end-date field, then the validation
				// cell.
				_trComplianceServiceValueRow.Cells = new MVCViewTableCellCollection();
				{
					// Each child initializer returns early if its field is already set, so the
					// instance added here may be one created by an earlier call.
					InitializeComplianceServiceValueRowEmptyCell1Element();
					_trComplianceServiceValueRow.Cells.Add(_trComplianceServiceValueRowTdEmptyCell1);
				}
				{
					InitializeComplianceServiceValueRBCellElement();
					_trComplianceServiceValueRow.Cells.Add(_tdComplianceServiceValueRBCell);
				}
				{
					InitializeComplianceServiceValueFieldCellElement();
					_trComplianceServiceValueRow.Cells.Add(_tdComplianceServiceValueFieldCell);
				}
				{
					InitializeComplianceServiceEndDateLabelCellElement();
					_trComplianceServiceValueRow.Cells.Add(_tdComplianceServiceEndDateLabelCell);
				}
				{
					InitializeComplianceServiceEndDateFieldCellElement();
					_trComplianceServiceValueRow.Cells.Add(_tdComplianceServiceEndDateFieldCell);
				}
				{
					InitializeComplianceServiceValueRowCell3Element();
					_trComplianceServiceValueRow.Cells.Add(_trComplianceServiceValueRowTdCell3);
				}
			}
		}
		public virtual void InitializeComplianceServiceValueRowEmptyCell1Element() {
			if(_trComplianceServiceValueRowTdEmptyCell1 == null) {
				// The "Label" CSS class gives this content-free first cell the same styling as the
				// label column.
				_trComplianceServiceValueRowTdEmptyCell1 = new MVCViewTableCell(null) {
					Controller = this,
					Id = "trComplianceServiceValueRow_tdEmptyCell1",
					CssClass = "Label",
					ParentElement = _trComplianceServiceValueRow
				};
			}
		}
		public virtual void InitializeComplianceServiceValueRBCellElement() {
			if(_tdComplianceServiceValueRBCell == null) {
				_tdComplianceServiceValueRBCell = new MVCViewTableCell(null) {
					Controller = this,
					Id = "tdComplianceServiceValueRBCell",
					ParentElement = _trComplianceServiceValueRow
				};
				// The collection is created before the child initializer runs, so the child can be
				// added right after it is built.
				_tdComplianceServiceValueRBCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				{
					InitializeComplianceServiceValueRBCellComplianceServiceValueRBDivElement();
					_tdComplianceServiceValueRBCell.ChildElements.Add(_tdComplianceServiceValueRBCellDivComplianceServiceValueRBDiv);
				}
			}
		}
		public virtual void InitializeComplianceServiceValueRBCellComplianceServiceValueRBDivElement() {
			if(_tdComplianceServiceValueRBCellDivComplianceServiceValueRBDiv == null) {
				// The fixed 160px width wraps the radio element that is built next.
				_tdComplianceServiceValueRBCellDivComplianceServiceValueRBDiv = new MVCViewDiv(null) {
					Controller = this,
					Id = "tdComplianceServiceValueRBCell_divComplianceServiceValueRBDiv",
					Width = new Unit("160px"),
					ParentElement = _tdComplianceServiceValueRBCell
				};
				// The div keeps its own child collection, and the radio element is the only item
				// that this method adds to it.
				_tdComplianceServiceValueRBCellDivComplianceServiceValueRBDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				{
					InitializeComplianceServiceValueRBCellComplianceServiceValueRBDivComplianceServiceValueRBElement();
					_tdComplianceServiceValueRBCellDivComplianceServiceValueRBDiv.ChildElements.Add(_tdComplianceServiceValueRBCellDivComplianceServiceValueRBDivRdbComplianceServiceValueRB);
				}
			}
		}
	}
}
