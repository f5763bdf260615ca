/*
 * Lazily builds part of the view-element tree for the amendment settings page: a Yes/No radio
 * group bound to the current amendment's compliance setting, a validation cell for its row, and
 * the compliance-investment row with its label cell. Each Initialize method does nothing if its
 * backing field is already set. Otherwise it creates the element, binds it to this controller,
 * sets its parent from whatever the parent's field holds at that moment, stores it, and registers
 * it with AddViewElementInstance. The row initializer stores itself before calling its cell
 * initializers, so each cell can read the row as its parent.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Optimization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.ExceptionManagement;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Mapping;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Entities;
using Fenlalio.ReferenceData.Services.Contracts.Entities;
using Microsoft.Practices.ServiceLocation;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Application;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Events;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using System.ComponentModel.DataAnnotations;
using System.Drawing.Imaging;
using System.IO;
using System.Resources;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Nodes;
using Fenlalio.CommonLibrary.MvcLib.LocalizationHelpers;
using System.Net.Http;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Services;
using Newtonsoft.Json;
using AlneDex.Mvc.Community.Controllers;
using System.Security.Cryptography;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Mvc.Marketplace.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Configuration;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MetaModels.Validation;
using AlneDex.Mvc.Community.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Queries;
using AlneDex.Mvc.Marketplace.Services;
using Fenlalio.CommonLibrary.MvcLib.Util;
using AlneDex.CommonBusiness.Mvc;
using System.Security.Principal;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Controller Action Area: BusinessLine , Controller ChangeRequestSettingsForAmendmentSupport, Path Tendering/ChangeRequestSettingsForAmendment
	/// Controller is used for Change Request Settings For Amendment.
	/// </summary>
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{
		/// <summary>
		/// Initializes instance stored in _rdbgComplianceAmendmentField.
		/// </summary>
		public virtual void InitializeComplianceAmendmentFieldElement()
		{
			// The null check makes repeated calls harmless, and the element is created only once
			// per controller instance.
			if (_rdbgComplianceAmendmentField == null)
			{
				// Empty help text and title wrappers are assigned below as the group's HelpText
				// and Title.
				var helpText = (new StringValueWrapper(""));
				var title = (new StringValueWrapper(""));
				ChangeRequestSettingsForAmendmentSupportControllerGenerated c = this;
				MVCViewRadioButtonGroup mvcViewRadioButtonGroup = new MVCViewRadioButtonGroup(@"BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgComplianceAmendmentFieldFalseText");
				mvcViewRadioButtonGroup.Controller = this;
				mvcViewRadioButtonGroup.Id = @"rdbgComplianceAmendmentField";
				mvcViewRadioButtonGroup.Name = @"rdbgComplianceAmendmentField";
				// A lambda rather than a value, so the bound node is looked up when the group
				// reads it, not at construction time.
				mvcViewRadioButtonGroup.ValueNode = (() => Model.CurrentAmendment.Value.FinancialSettings.Value.Compliance);
				// Precedence makes this (Compliance enabled && expiry flag has a value) ? !expired
				// : false. For example, enabled with expiry null gives false, enabled with expiry
				// false gives true, and enabled with expiry true gives false. It is evaluated once
				// here, unlike the delegate-based visibility further down.
				mvcViewRadioButtonGroup.IsEnabled = Model.CurrentAmendment.Value.FinancialSettings.Value.Compliance.IsEnabled && Model.AdvancedContractManagementExpired.Value.HasValue ? !Model.AdvancedContractManagementExpired.Value.Value : false;
				mvcViewRadioButtonGroup.ParentElement = _tdComplianceAmendmentFieldCell;
				mvcViewRadioButtonGroup.HelpText = helpText;
				mvcViewRadioButtonGroup.Title = title;
				// Stored in the field before the remaining setup, which reads the group back
				// through _rdbgComplianceAmendmentField.
				c._rdbgComplianceAmendmentField = mvcViewRadioButtonGroup;
				_rdbgComplianceAmendmentField.AssociatedLabel = _lblComplianceAmendmentLabel;
				// A click posts back by Ajax to the ComplianceChanged action on this area and
				// controller. The form is blocked while the request runs and form submission is
				// not bypassed.
				_rdbgComplianceAmendmentField.OnClick.Add(new MVCViewElementPostBackTrigger()
				{
					AreaName = AreaName,
					ControllerName = ControllerName,
					BypassFormSubmit = false,
					ActionName = "ComplianceChanged",
					UseAjax = true,
					BlockForm = true
				});
				// Builds the two boolean options from the compliance node. "Yes" and "No" are
				// paired with the sentence codes for the true and false texts.
				_rdbgComplianceAmendmentField.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgComplianceAmendmentField, Model.CurrentAmendment.Value.FinancialSettings.Value.Compliance, new StringValueWrapper("Yes"), new StringValueWrapper("No"), @"BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgComplianceAmendmentFieldTrueText", @"BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgComplianceAmendmentFieldFalseText");
				// The identifier is attached only when the amendment, its financial settings and
				// the compliance node all exist and the node is enabled. Otherwise the node keeps
				// whatever NodeId it already had.
				if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.FinancialSettings.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.Compliance != null && Model.CurrentAmendment.Value.FinancialSettings.Value.Compliance.IsEnabled)
				{
					// The identifier ties the model node to this control's name, with a label and
					// a sentence code for display.
					MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.FinancialSettings.Value.Compliance);
					identifier.Name = "rdbgComplianceAmendmentField";
					identifier.Label = new StringValueWrapper("Compliance");
					identifier.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblComplianceAmendmentLabel");
					Model.CurrentAmendment.Value.FinancialSettings.Value.Compliance.NodeId = identifier;
				}
				// Passes the ComplianceChanged service action key together with the radio group.
				GetServiceActionConfiguration(new string[] { "ChangeRequestSettingsForAmendmentSupport.ComplianceChanged" }, _rdbgComplianceAmendmentField);
				// Registered under "ComplianceAmendmentField", which differs from the element's Id
				// "rdbgComplianceAmendmentField".
				AddViewElementInstance("ComplianceAmendmentField", _rdbgComplianceAmendmentField);
			}
		}

		/// <summary>
		/// Initializes instance stored in _trComplianceAmendmentRowTdCell3.
		/// </summary>
		public virtual void InitializeComplianceAmendmentRowCell3Element()
		{
			if (_trComplianceAmendmentRowTdCell3 == null)
			{
				ChangeRequestSettingsForAmendmentSupportControllerGenerated c = this;
				// Third cell of the compliance amendment row. It has no children and the
				// "Validation" CSS class.
				MVCViewTableCell mvcViewTableCell = new MVCViewTableCell(null);
				mvcViewTableCell.Controller = this;
				mvcViewTableCell.Id = @"trComplianceAmendmentRow_tdCell3";
				mvcViewTableCell.CssClass = "Validation";
				// Takes the row field as it is now, so the row must already be stored for this
				// link to be non-null.
				mvcViewTableCell.ParentElement = _trComplianceAmendmentRow;
				c._trComplianceAmendmentRowTdCell3 = mvcViewTableCell;
				AddViewElementInstance("ComplianceAmendmentRowCell3", _trComplianceAmendmentRowTdCell3);
			}
		}

		/// <summary>
		/// Initializes instance stored in _trComplianceInvestmentAmendmentRow.
		/// </summary>
		public virtual void InitializeComplianceInvestmentAmendmentRowElement()
		{
			if (_trComplianceInvestmentAmendmentRow == null)
			{
				ChangeRequestSettingsForAmendmentSupportControllerGenerated c = this;
				// Row shown under the financial settings amendment table for the compliance
				// investment question.
				MVCViewTableRow mvcViewTableRow = new MVCViewTableRow(null);
				mvcViewTableRow.Controller = this;
				mvcViewTableRow.Id = @"trComplianceInvestmentAmendmentRow";
				// Re-evaluated on each read because it is a delegate. It is true only when
				// Warranties and Compliance both have a value and both are true. For example,
				// Warranties true with Compliance false gives false, and Warranties without a
				// value gives false without reading Compliance.
				mvcViewTableRow.IsVisible = new DelegateValueWrapper<bool?>(() => (Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties != null) ? (Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.Value.Value ? ((Model.CurrentAmendment.Value.FinancialSettings.Value.Compliance.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.Compliance != null) ? Model.CurrentAmendment.Value.FinancialSettings.Value.Compliance.Value.Value : false) : false) : false);
				mvcViewTableRow.ParentElement = _tblFinancialSettingsAmendmentTable;
				// Stored before the cells are initialized, because each cell initializer reads
				// _trComplianceInvestmentAmendmentRow as its ParentElement.
				c._trComplianceInvestmentAmendmentRow = mvcViewTableRow;
				// The cells are added in column order: label, field, then the third cell.
				_trComplianceInvestmentAmendmentRow.Cells = new MVCViewTableCellCollection();
				// Each initializer call is followed by adding the field it fills, so the
				// initializer must run first or the collection would receive the old value.
				InitializeComplianceInvestmentAmendmentLabelCellElement();
				_trComplianceInvestmentAmendmentRow.Cells.Add(_tdComplianceInvestmentAmendmentLabelCell);
				InitializeComplianceInvestmentAmendmentFieldCellElement();
				_trComplianceInvestmentAmendmentRow.Cells.Add(_tdComplianceInvestmentAmendmentFieldCell);
				InitializeComplianceInvestmentAmendmentRowCell3Element();
				_trComplianceInvestmentAmendmentRow.Cells.Add(_trComplianceInvestmentAmendmentRowTdCell3);
				AddViewElementInstance("ComplianceInvestmentAmendmentRow", _trComplianceInvestmentAmendmentRow);
			}
		}

		/// <summary>
		/// Initializes instance stored in _tdComplianceInvestmentAmendmentLabelCell.
		/// </summary>
		public virtual void InitializeComplianceInvestmentAmendmentLabelCellElement()
		{
			if (_tdComplianceInvestmentAmendmentLabelCell == null)
			{
				ChangeRequestSettingsForAmendmentSupportControllerGenerated c = this;
				// Label column of the compliance investment row, holding a checkbox rather than a
				// text label.
				MVCViewTableCell mvcViewTableCell = new MVCViewTableCell(null);
				mvcViewTableCell.Controller = this;
				mvcViewTableCell.Id = @"tdComplianceInvestmentAmendmentLabelCell";
				mvcViewTableCell.CssClass = "Label";
				mvcViewTableCell.ParentElement = _trComplianceInvestmentAmendmentRow;
				c._tdComplianceInvestmentAmendmentLabelCell = mvcViewTableCell;
				// A fresh child collection is created here, so this cell holds only the checkbox
				// added below.
				_tdComplianceInvestmentAmendmentLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Fills _chkComplianceInvestmentAmendmentCB so that it can be added on the next
				// line.
				InitializeComplianceInvestmentAmendmentCBElement();
				_tdComplianceInvestmentAmendmentLabelCell.ChildElements.Add(_chkComplianceInvestmentAmendmentCB);
				// Registered under the key "ComplianceInvestmentAmendmentLabelCell" once its child
				// checkbox is in place.
				AddViewElementInstance("ComplianceInvestmentAmendmentLabelCell", _tdComplianceInvestmentAmendmentLabelCell);
			}
		}
	}
}
