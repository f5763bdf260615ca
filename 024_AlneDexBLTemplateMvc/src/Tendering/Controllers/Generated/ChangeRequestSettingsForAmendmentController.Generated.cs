/*
 * Builds the view elements for part of an amendment form on demand, each at most once: a date box
 * for the compliance repayment end date, a three-cell table row, that row's label cell, and a
 * validation cell for another row. Each Initialize method returns at once if its backing field is
 * already set. Otherwise it creates the element, sets its controller, id and parent, binds any
 * visibility or enabled state to the current amendment's financial settings, stores it in the
 * field and registers it under a key with AddViewElementInstance. A row initializer builds its
 * cells by calling their initializers in turn and adding them to its Cells collection.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.DocumentsManager.Client;
using Fenlalio.CommonLibrary.DocumentsManager.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager.Services.Contracts;
using AlneDex.DataSheetManager.Common;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Mvc.Community;
using AlneDex.Services.Community.Contracts;
using AlneDex.ReferenceData.Mvc.Client.Controllers;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services.Contracts.Workflows;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.Workflows;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.ReferenceData.Mvc.Client.Controllers;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.BusinessItemLibrary.Services.Contracts;
using AlneDex.Mvc.Marketplace.Common;
using AlneDex.ProcurementProcedureDocuments.MetaModels;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// ChangeRequestSettingsForAmendmentControllerGenerated
	/// BusinessLine.Tendering.ChangeRequestSettingsForAmendment - Object Amendments
	/// You are allowed to modify this file to add additional logic to your controller.
	/// </summary>
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<Models.ProcedureEditModel>
	{
		#region Public Methods

		#region View Element Methods

		public virtual void InitializeComplianceRepayEndDateAmendmentBoxElement()
		{
			// The null check makes later calls do nothing, so the element from the first build is
			// kept even if the model changes afterwards.
			if (_dtmbComplianceRepayEndDateAmendmentBox == null)
			{
				// One empty wrapper serves as both HelpText and Title, so the box gets no tooltip
				// text.
				StringValueWrapper tooltip = new StringValueWrapper("");
				ChangeRequestSettingsForAmendmentSupportControllerGenerated controller = this;

				MVCViewDateTimeBox dtmbComplianceRepayEndDateAmendmentBox = new MVCViewDateTimeBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.dtmbComplianceRepayEndDateAmendmentBox");
				dtmbComplianceRepayEndDateAmendmentBox.Controller = this; // @Model
				dtmbComplianceRepayEndDateAmendmentBox.Id = "dtmbComplianceRepayEndDateAmendmentBox"; // @Model
				dtmbComplianceRepayEndDateAmendmentBox.Name = "dtmbComplianceRepayEndDateAmendmentBox"; // @Model
				// ValueNode is a delegate, so the node is looked up on the current Model each time
				// it is read, while Value below is assigned once at build time.
				dtmbComplianceRepayEndDateAmendmentBox.ValueNode = () => Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayEndDate; // @Model.CurrentAmendment.FinancialSettings.ComplianceRepayEndDate
				// Visibility is re-evaluated on every read and is true only when
				// ComplianceRepayment holds a value whose inner value is true. For example, an
				// amendment with ComplianceRepayment unset hides the box.
				dtmbComplianceRepayEndDateAmendmentBox.IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayment.HasValue ? Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayment.Value.Value : false; }); // IsVisible: OneWayExpression: Model.CurrentAmendment.FinancialSettings.ComplianceRepayment != null ? Model.CurrentAmendment.FinancialSettings.ComplianceRepayment : false
				// This is computed once, not as a delegate, and because && binds tighter than ?:
				// the whole chain is the condition. If repayment is true,
				// FinancialSettingsEditable is true and AdvancedContractManagementExpired holds
				// false, the result is true. If AdvancedContractManagementExpired holds no value,
				// the result is false.
				dtmbComplianceRepayEndDateAmendmentBox.IsEnabled = Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayment.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayment != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayment.Value.Value && Model.FinancialSettingsEditable != null && Model.FinancialSettingsEditable.Value.HasValue && Model.FinancialSettingsEditable.Value.Value && Model.AdvancedContractManagementExpired.Value.HasValue ? !Model.AdvancedContractManagementExpired.Value.Value : false;
				// The parent is whatever the field-cell field holds when this runs, so that cell
				// has to be initialized first for the link to be set.
				dtmbComplianceRepayEndDateAmendmentBox.ParentElement = _tdComplianceRepayEndDateAmendmentFieldCell;
				dtmbComplianceRepayEndDateAmendmentBox.HelpText = tooltip;
				dtmbComplianceRepayEndDateAmendmentBox.Title = tooltip;
				dtmbComplianceRepayEndDateAmendmentBox.Value = Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayEndDate;
				dtmbComplianceRepayEndDateAmendmentBox.TimeZoneCode = Model.CurrentAmendment.Value.TimeZoneCode;

				_dtmbComplianceRepayEndDateAmendmentBox = dtmbComplianceRepayEndDateAmendmentBox;
				// The label is also read from its field at this moment, so a label built later is
				// not attached here.
				_dtmbComplianceRepayEndDateAmendmentBox.AssociatedLabel = _lblComplianceRepayEndDateAmendmentLabel; // @Model.CurrentAmendment.FinancialSettings.ComplianceRepayEndDate
				// The working-hours flag is evaluated once at build time and passed a key made
				// from the model path, with underscores in place of dots.
				_dtmbComplianceRepayEndDateAmendmentBox.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbComplianceRepayEndDateAmendmentBox, "Model_CurrentAmendment_FinancialSettings_ComplianceRepayEndDate"));

				// A node identifier is attached only when the amendment, its financial settings
				// and the end-date node all exist and the node is enabled. A disabled node keeps
				// whatever NodeId it had.
				if (Model.CurrentAmendment.Value.HasValue && Model.CurrentAmendment.Value.FinancialSettings.HasValue  && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayEndDate != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayEndDate.IsEnabled)
				{
					MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayEndDate);
					// The name adds the _txt suffix to the box id. The label and sentence code
					// point at the end-date label's text.
					nodeIdentifier.Name = "dtmbComplianceRepayEndDateAmendmentBox_txt";
					nodeIdentifier.Label = new StringValueWrapper("Warranty End Date");
					nodeIdentifier.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblComplianceRepayEndDateAmendmentLabel");
					Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayEndDate.NodeId = nodeIdentifier;
				}
				// The registration key drops the dtmb prefix used in the element id.
				this.AddViewElementInstance("ComplianceRepayEndDateAmendmentBox", _dtmbComplianceRepayEndDateAmendmentBox);
			}
		}

		/// <summary>
		/// Builds the third cell of the repayment value row. Its Validation class marks it as the
		/// slot for validation output, and its parent is taken from the row field as it stands at
		/// call time.
		/// </summary>
		public virtual void InitializeComplianceRepayValueAmendmentRowCell3Element()
		{
			if (_trComplianceRepayValueAmendmentRowTdCell3 == null)
			{
				ChangeRequestSettingsForAmendmentSupportControllerGenerated controller = this;
				MVCViewTableCell trComplianceRepayValueAmendmentRow_tdCell3 = new MVCViewTableCell();
				trComplianceRepayValueAmendmentRow_tdCell3.Controller = this; // @Model
				trComplianceRepayValueAmendmentRow_tdCell3.Id = "trComplianceRepayValueAmendmentRow_tdCell3"; // @Model
				trComplianceRepayValueAmendmentRow_tdCell3.CssClass = "Validation"; // CssClass: StaticValue: Validation
				trComplianceRepayValueAmendmentRow_tdCell3.ParentElement = _trComplianceRepayValueAmendmentRow;
				_trComplianceRepayValueAmendmentRowTdCell3 = trComplianceRepayValueAmendmentRow_tdCell3;
				this.AddViewElementInstance("ComplianceRepayValueAmendmentRowCell3", _trComplianceRepayValueAmendmentRowTdCell3);
			}
		}

		/// <summary>
		/// Builds the compliance contract row and, through the calls below, its label, field and
		/// third cells, in that order. The order of the Add calls is the order of the cells in the
		/// row.
		/// </summary>
		public virtual void InitializeComplianceContractAmendmentRowElement()
		{
			if (_trComplianceContractAmendmentRow == null)
			{
				ChangeRequestSettingsForAmendmentSupportControllerGenerated controller = this;

				MVCViewTableRow trComplianceContractAmendmentRow = new MVCViewTableRow();
				trComplianceContractAmendmentRow.Controller = this; // @Model
				trComplianceContractAmendmentRow.Id = "trComplianceContractAmendmentRow"; // @Model
				// The row is visible only when Warranties and Compliance both hold true. For
				// example, Warranties true with Compliance unset gives false, and Warranties false
				// gives false whatever Compliance holds.
				trComplianceContractAmendmentRow.IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties != null ? Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.Value.Value ? Model.CurrentAmendment.Value.FinancialSettings.Value.Compliance.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.Compliance != null ? Model.CurrentAmendment.Value.FinancialSettings.Value.Compliance.Value.Value : false : false : false; }); // IsVisible: OneWayExpression: Model.CurrentAmendment.FinancialSettings.Warranties != null ? Model.CurrentAmendment.FinancialSettings.Warranties.Value ? Model.CurrentAmendment.FinancialSettings.Compliance != null ? Model.CurrentAmendment.FinancialSettings.Compliance.Value : false : false : false
				trComplianceContractAmendmentRow.ParentElement = _tblFinancialSettingsAmendmentTable;
				// The row is stored in its field before the child initializers run, because they
				// read this field to set their ParentElement. Moving this line below them would
				// leave their parents null.
				_trComplianceContractAmendmentRow = trComplianceContractAmendmentRow;
				// A new collection is created here, so cells are only ever added once, during the
				// first build.
				_trComplianceContractAmendmentRow.Cells = new MVCViewTableCellCollection();
				this.InitializeComplianceContractAmendmentLabelCellElement();
				_trComplianceContractAmendmentRow.Cells.Add(_tdComplianceContractAmendmentLabelCell);
				this.InitializeComplianceContractAmendmentFieldCellElement();
				_trComplianceContractAmendmentRow.Cells.Add(_tdComplianceContractAmendmentFieldCell);
				this.InitializeComplianceContractAmendmentRowCell3Element();
				_trComplianceContractAmendmentRow.Cells.Add(_trComplianceContractAmendmentRowTdCell3);

				this.AddViewElementInstance("ComplianceContractAmendmentRow", _trComplianceContractAmendmentRow);
			}
		}

		/// <summary>
		/// Builds the row's label cell, which holds the compliance contract checkbox rather than
		/// plain text.
		/// </summary>
		public virtual void InitializeComplianceContractAmendmentLabelCellElement()
		{
			if (_tdComplianceContractAmendmentLabelCell == null)
			{
				ChangeRequestSettingsForAmendmentSupportControllerGenerated controller = this;

				MVCViewTableCell tdComplianceContractAmendmentLabelCell = new MVCViewTableCell();
				tdComplianceContractAmendmentLabelCell.Controller = this; // @Model
				tdComplianceContractAmendmentLabelCell.Id = "tdComplianceContractAmendmentLabelCell"; // @Model
				tdComplianceContractAmendmentLabelCell.CssClass = "Label"; // CssClass: StaticValue: Label
				tdComplianceContractAmendmentLabelCell.ParentElement = _trComplianceContractAmendmentRow;
				// The cell is stored before the checkbox initializer runs, so the checkbox can
				// find its parent through this field.
				_tdComplianceContractAmendmentLabelCell = tdComplianceContractAmendmentLabelCell;
				// The checkbox is added to the cell as its only child, after being built once
				// through its own initializer.
				_tdComplianceContractAmendmentLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeComplianceContractAmendmentCBElement();
				_tdComplianceContractAmendmentLabelCell.ChildElements.Add(_chkComplianceContractAmendmentCB);


				this.AddViewElementInstance("ComplianceContractAmendmentLabelCell", _tdComplianceContractAmendmentLabelCell);
			}
		}

		#endregion

		#endregion
	}
}
