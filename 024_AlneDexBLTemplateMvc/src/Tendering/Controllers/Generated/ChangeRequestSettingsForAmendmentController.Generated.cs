using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.SDK.Base;
using Fenlalio.CommonLibrary.DocumentsManager.Client;
using Fenlalio.CommonLibrary.DocumentsManager.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Serializers;
using AlneDex.Mvc.ProcurementProcedureProfile.ProcedureDocuments;
using AlneDex.Mvc.ProcurementProcedureProfile.ProcedureComponents;
using AlneDex.Mvc.CommonBusiness.Documentation.Models;
using AlneDex.Mvc.CommonBusiness.Media.Models;
using AlneDex.Services.CommonBusiness.Services.Contracts.References;
using AlneDex.Mvc.CommonBusiness.Media.MultimediaFiles;
using AlneDex.DataSheetManager.ExcelDataSheet.Services.Contracts;
using AlneDex.DataSheetManager.Common;
using AlneDex.Mvc.Marketplace.SavingsCalculation.Models;
using AlneDex.Mvc.Marketplace.SavingsCalculation.SavingsRoundComponents;
using AlneDex.Mvc.Marketplace.SavingsCalculation.TendersForSaving;
using AlneDex.Mvc.Marketplace.Tendering.LotComponents;
using AlneDex.Mvc.Marketplace.Tendering.Extensions;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocument.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocument.Models.Tabs;
using AlneDex.Services.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocument.Models.Tabs.Categories;
using AlneDex.Mvc.Marketplace.Contracts.Address;
using AlneDex.Mvc.Marketplace.Contracts.Tabs.Agents;
using AlneDex.Mvc.Marketplace.Contracts.Tabs.Cooperation;
using AlneDex.Mvc.Marketplace.Contracts.Tabs.Documents;
using AlneDex.Mvc.Contracts.Clone;
using AlneDex.Services.Marketplace.Contracts.Helpers;
using AlneDex.Mvc.Marketplace.ServiceBus;
using AlneDex.Mvc.Marketplace.ServiceBus.Messages;
using AlneDex.ReferenceData.Mvc.Client.Comparison;
using AlneDex.Mvc.Marketplace.Contracts.Comparison;
using Fenlalio.Translator.JavaScript.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Mvc.ProcurementProcedureProfile.ProcedureDocuments.Tabs.Integration;
using AlneDex.Mvc.Community;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Marketplace.Administration.TermAndConditions;
using AlneDex.Mvc.Marketplace.Common.Subscriptions;
using AlneDex.Mvc.Community.TreeViews;
using AlneDex.Mvc.Marketplace.Billing.AdministrationModels;
using AlneDex.Mvc.Marketplace.Revisions;
using AlneDex.Mvc.Marketplace.Common.Unspsc;
using AlneDex.Mvc.Marketplace.Common.IndustryVerticals;
using AlneDex.Mvc.Marketplace.Products.ItemMatchRequests;
using AlneDex.Mvc.Marketplace.Tendering.ProcedureDocuments;
using AlneDex.ReferenceData.Mvc.Client.ConcreteEntities;
using AlneDex.Services.Marketplace.Tendering.MessageCreationHelpers;
using Fenlalio.CommonLibrary.SDK.MVC;
using Fenlalio.CommonLibrary.SDK.Entity;
using AlneDex.Mvc.Marketplace.SavingsCalculation.ProcedureSavingSections;
using static Fenlalio.CommonLibrary.QueryEngine.Common.QueryEngineModels;
using Fenlalio.CommonLibrary.QueryEngine.Common;
using AlneDex.Mvc.ProcurementProcedureProfile.ProcedureDocuments.Tabs.Archive;
using AlneDex.Mvc.Marketplace.Notification.Models;
using AlneDex.Mvc.Marketplace.Archive.Models.TenderDocuments;
using AlneDex.Mvc.Tendering.Archive;
using AlneDex.ReferenceData.Mvc.Client.Controllers;
using AlneDex.Services.Community.Contracts.Models.TreeModels;
using AlneDex.BusinessItemLibrary.MetaData.MVC;
using AlneDex.BusinessItemLibrary.Client.Services;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.ProcurementProcedureDocuments.MetaData.Common;
using Fenlalio.BI.MvcLib.MultiChartLib;
using Fenlalio.BI.MvcLib.MultiChartLib.Results;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.ControllerResults;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.MasterData.TreeViews;
using Fenlalio.CommonLibrary.MvcLib.Authorization.Models;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services.Contracts.ServiceInfo;
using Fenlalio.CommonLibrary.Services.Contracts.Workflows;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Serializers.Serializers;
using AlneDex.Mvc.Contracts.Translator;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.QueryEngine;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.UIModels;
using Fenlalio.CommonLibrary.MvcLib.MobileModels;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using AlneDex.Mvc.Marketplace.Contracts.Query;
using Fenlalio.ReferenceData.Services.Synchronization;
using Fenlalio.ReferenceData.Mvc.OData;
using Fenlalio.CommonLibrary.Workflows;
using Fenlalio.CommonLibrary.QueryProvider;
using Fenlalio.CommonLibrary.QueryEngine.Application;
using Fenlalio.CommonLibrary.QueryEngine.Query;
using Fenlalio.CommonLibrary.QueryEngine.Common.Parameters;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.ReferenceData.Mvc.Client.Controllers;
using Fenlalio.BI.MvcLib.MultiChartLib.Provider;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Mvc.Contracts.Organizations.Newsletter;
using AlneDex.Mvc.Contracts.Organizations.Newsletter.Flows;
using AlneDex.Mvc.Marketplace.Products.Features;
using AlneDex.Mvc.ProcurementProcedureProfile.ProcedureDocuments.Tabs;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.PageElementEnums.Procedures;
using AlneDex.ProcurementProcedureProfile.Enums;
using AlneDex.ProcurementProcedureProfile.ProcedureProfiles;
using AlneDex.ProcurementProcedureProfile.Tasks;
using AlneDex.Services.CommonBusiness.Services.Contracts;
using AlneDex.Services.CommonBusiness.Services.Contracts.Models;
using AlneDex.Services.CommonBusiness.Services.Contracts.Models.ScheduledTasks;
using AlneDex.Services.CommonBusiness.Services.Contracts.Models.Search;
using AlneDex.Services.Common.Contracts.Common;
using AlneDex.Services.Common.Contracts.Companies;
using AlneDex.Services.Common.Contracts.Companies.GroupCompanyPermissions;
using AlneDex.Services.Common.Contracts.Companies.Models;
using AlneDex.Services.Common.Contracts.SavedSearches;
using AlneDex.Services.CommonBusiness.Services.Contracts.ReferenceData;
using AlneDex.Services.CommonBusiness.Services.Contracts.Banner;
using AlneDex.Mvc.Marketplace.BusinessLine.Supplier;
using AlneDex.Services.Marketplace.BusinessLine.Contracts;
using AlneDex.Services.Marketplace.BusinessLine.Contracts.Helpers.Supplier;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.BusinessItemLibrary.Client;
using AlneDex.BusinessItemLibrary.Contracts;
using AlneDex.BusinessItemLibrary.Services.Contracts;
using AlneDex.BusinessItemLibrary.Types;
using AlneDex.BusinessItemLibrary.Contracts.Attributes;
using AlneDex.Mvc.Marketplace.Common;
using AlneDex.ProcurementProcedureDocuments.MetaModels;
using AlneDex.Services.BusinessItemLibrary.Services.Contracts;
using AlneDex.Services.Marketplace.Products.Contracts;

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
			// Lazy, one-time build: repeated calls return without recreating the element or
			// registering it again.
			if (_dtmbComplianceRepayEndDateAmendmentBox == null)
			{
				// A single empty wrapper is shared by HelpText and Title below, so the box has no
				// tooltip text of its own.
				StringValueWrapper tooltip = new StringValueWrapper("");
				ChangeRequestSettingsForAmendmentSupportControllerGenerated controller = this;

				MVCViewDateTimeBox dtmbComplianceRepayEndDateAmendmentBox = new MVCViewDateTimeBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.dtmbComplianceRepayEndDateAmendmentBox");
				dtmbComplianceRepayEndDateAmendmentBox.Controller = this; // @Model
				dtmbComplianceRepayEndDateAmendmentBox.Id = "dtmbComplianceRepayEndDateAmendmentBox"; // @Model
				dtmbComplianceRepayEndDateAmendmentBox.Name = "dtmbComplianceRepayEndDateAmendmentBox"; // @Model
				dtmbComplianceRepayEndDateAmendmentBox.ValueNode = () => Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayEndDate; // @Model.CurrentAmendment.FinancialSettings.ComplianceRepayEndDate
				// Visibility is a delegate, so it is re-read from the model each time it is
				// evaluated. When ComplianceRepayment has no value, the box is hidden rather than
				// failing.
				dtmbComplianceRepayEndDateAmendmentBox.IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayment.HasValue ? Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayment.Value.Value : false; }); // IsVisible: OneWayExpression: Model.CurrentAmendment.FinancialSettings.ComplianceRepayment != null ? Model.CurrentAmendment.FinancialSettings.ComplianceRepayment : false
				// The whole && chain is the condition of the trailing ternary, so the field is
				// enabled only when ComplianceRepayment is true, FinancialSettingsEditable is true
				// and AdvancedContractManagementExpired has a value. In that case the result is
				// the negation of the expired flag; otherwise it is false. For example, repayment
				// true, editable true and expired false gives enabled; the same with expired null
				// gives disabled. Unlike IsVisible, this is computed once, when the element is
				// built.
				dtmbComplianceRepayEndDateAmendmentBox.IsEnabled = Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayment.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayment != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayment.Value.Value && Model.FinancialSettingsEditable != null && Model.FinancialSettingsEditable.Value.HasValue && Model.FinancialSettingsEditable.Value.Value && Model.AdvancedContractManagementExpired.Value.HasValue ? !Model.AdvancedContractManagementExpired.Value.Value : false;
				// The parent is whatever the field cell holds at this moment. If that cell has not
				// been initialized yet, the parent is null.
				dtmbComplianceRepayEndDateAmendmentBox.ParentElement = _tdComplianceRepayEndDateAmendmentFieldCell;
				dtmbComplianceRepayEndDateAmendmentBox.HelpText = tooltip;
				dtmbComplianceRepayEndDateAmendmentBox.Title = tooltip;
				// Value is a snapshot taken at build time, whereas ValueNode above reads the model
				// lazily.
				dtmbComplianceRepayEndDateAmendmentBox.Value = Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayEndDate;
				// Dates are interpreted in the amendment's own time zone.
				dtmbComplianceRepayEndDateAmendmentBox.TimeZoneCode = Model.CurrentAmendment.Value.TimeZoneCode;

				// The stored instance is the one handed to ValidateWorkingHours below, so the
				// assignment has to come first.
				_dtmbComplianceRepayEndDateAmendmentBox = dtmbComplianceRepayEndDateAmendmentBox;
				_dtmbComplianceRepayEndDateAmendmentBox.AssociatedLabel = _lblComplianceRepayEndDateAmendmentLabel; // @Model.CurrentAmendment.FinancialSettings.ComplianceRepayEndDate
				// Working-hours validation is resolved once here and wrapped as a fixed boolean.
				// The string key follows the model path with dots replaced by underscores.
				_dtmbComplianceRepayEndDateAmendmentBox.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbComplianceRepayEndDateAmendmentBox, "Model_CurrentAmendment_FinancialSettings_ComplianceRepayEndDate"));

				// A node identifier is attached only when the amendment, its financial settings
				// and the end-date node all exist and the node is enabled. In every other case,
				// NodeId is left as it was.
				if (Model.CurrentAmendment.Value.HasValue && Model.CurrentAmendment.Value.FinancialSettings.HasValue  && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayEndDate != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayEndDate.IsEnabled)
				{
					MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayEndDate);
					// The "_txt" suffix distinguishes the node name from the box's own Id and
					// Name.
					nodeIdentifier.Name = "dtmbComplianceRepayEndDateAmendmentBox_txt";
					nodeIdentifier.Label = new StringValueWrapper("Warranty End Date");
					// The sentence code is the label's translation key, while the Label text is
					// the fixed English fallback.
					nodeIdentifier.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblComplianceRepayEndDateAmendmentLabel");
					Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayEndDate.NodeId = nodeIdentifier;
				}
				// Registers the box under this key so it can be looked up after initialization.
				this.AddViewElementInstance("ComplianceRepayEndDateAmendmentBox", _dtmbComplianceRepayEndDateAmendmentBox);
			}
		}

		public virtual void InitializeComplianceRepayValueAmendmentRowCell3Element()
		{
			// Built once; later calls are no-ops.
			if (_trComplianceRepayValueAmendmentRowTdCell3 == null)
			{
				ChangeRequestSettingsForAmendmentSupportControllerGenerated controller = this;
				MVCViewTableCell trComplianceRepayValueAmendmentRow_tdCell3 = new MVCViewTableCell();
				trComplianceRepayValueAmendmentRow_tdCell3.Controller = this; // @Model
				trComplianceRepayValueAmendmentRow_tdCell3.Id = "trComplianceRepayValueAmendmentRow_tdCell3"; // @Model
				// The fixed "Validation" class marks this third cell as the row's validation
				// column.
				trComplianceRepayValueAmendmentRow_tdCell3.CssClass = "Validation"; // CssClass: StaticValue: Validation
				// The parent is taken from the row field as it is now, so it is null unless the
				// row was stored first, as the row initializers do.
				trComplianceRepayValueAmendmentRow_tdCell3.ParentElement = _trComplianceRepayValueAmendmentRow;
				_trComplianceRepayValueAmendmentRowTdCell3 = trComplianceRepayValueAmendmentRow_tdCell3;
				this.AddViewElementInstance("ComplianceRepayValueAmendmentRowCell3", _trComplianceRepayValueAmendmentRowTdCell3);
			}
		}

		public virtual void InitializeComplianceContractAmendmentRowElement()
		{
			// Built once; the cells are created and attached only on the first call.
			if (_trComplianceContractAmendmentRow == null)
			{
				ChangeRequestSettingsForAmendmentSupportControllerGenerated controller = this;

				MVCViewTableRow trComplianceContractAmendmentRow = new MVCViewTableRow();
				trComplianceContractAmendmentRow.Controller = this; // @Model
				trComplianceContractAmendmentRow.Id = "trComplianceContractAmendmentRow"; // @Model
				// Nested ternaries: the row is shown only when Warranties is true and Compliance
				// is also true. If either one is missing or false, the row is hidden. This is
				// re-evaluated on each read.
				trComplianceContractAmendmentRow.IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties != null ? Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.Value.Value ? Model.CurrentAmendment.Value.FinancialSettings.Value.Compliance.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.Compliance != null ? Model.CurrentAmendment.Value.FinancialSettings.Value.Compliance.Value.Value : false : false : false; }); // IsVisible: OneWayExpression: Model.CurrentAmendment.FinancialSettings.Warranties != null ? Model.CurrentAmendment.FinancialSettings.Warranties.Value ? Model.CurrentAmendment.FinancialSettings.Compliance != null ? Model.CurrentAmendment.FinancialSettings.Compliance.Value : false : false : false
				// Places the row in the financial settings table. That field is read as it stands
				// at this point.
				trComplianceContractAmendmentRow.ParentElement = _tblFinancialSettingsAmendmentTable;
				// The row is stored in its field before its cells are initialized, because each
				// cell initializer reads that field to set its ParentElement. Building the cells
				// first would leave their parent null.
				_trComplianceContractAmendmentRow = trComplianceContractAmendmentRow;
				// The collection must exist before the Add calls below. Their order fixes the
				// column order: label, then field, then validation cell.
				_trComplianceContractAmendmentRow.Cells = new MVCViewTableCellCollection();
				// Each initializer runs before its Add so that the field being added is set. If
				// the cell was already built, the initializer returns early and the existing
				// instance is added.
				this.InitializeComplianceContractAmendmentLabelCellElement();
				_trComplianceContractAmendmentRow.Cells.Add(_tdComplianceContractAmendmentLabelCell);
				this.InitializeComplianceContractAmendmentFieldCellElement();
				_trComplianceContractAmendmentRow.Cells.Add(_tdComplianceContractAmendmentFieldCell);
				this.InitializeComplianceContractAmendmentRowCell3Element();
				_trComplianceContractAmendmentRow.Cells.Add(_trComplianceContractAmendmentRowTdCell3);

				// The row is registered only after all three cells are attached.
				this.AddViewElementInstance("ComplianceContractAmendmentRow", _trComplianceContractAmendmentRow);
			}
		}

		public virtual void InitializeComplianceContractAmendmentLabelCellElement()
		{
			// Built once; later calls keep the first instance.
			if (_tdComplianceContractAmendmentLabelCell == null)
			{
				ChangeRequestSettingsForAmendmentSupportControllerGenerated controller = this;

				MVCViewTableCell tdComplianceContractAmendmentLabelCell = new MVCViewTableCell();
				tdComplianceContractAmendmentLabelCell.Controller = this; // @Model
				tdComplianceContractAmendmentLabelCell.Id = "tdComplianceContractAmendmentLabelCell"; // @Model
				tdComplianceContractAmendmentLabelCell.CssClass = "Label"; // CssClass: StaticValue: Label
				// Relies on the row field already being set, which holds when this is called from
				// the row initializer.
				tdComplianceContractAmendmentLabelCell.ParentElement = _trComplianceContractAmendmentRow;
				// Stored before the checkbox is initialized, so this cell is already set when the
				// checkbox initializer runs.
				_tdComplianceContractAmendmentLabelCell = tdComplianceContractAmendmentLabelCell;
				// The child collection must exist before the checkbox is added. The checkbox sits
				// inside the label cell instead of the field cell.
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
