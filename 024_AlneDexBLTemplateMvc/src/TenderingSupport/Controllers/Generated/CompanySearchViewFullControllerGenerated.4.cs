using AlneDex.Archive.Azure.Storage;
using AlneDex.Archive.Client;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Controllers;
using AlneDex.BLTemplate.Mvc.Models.Base;
using AlneDex.BLTemplate.Mvc.TenderingSupport;
using AlneDex.BLTemplate.Mvc.TenderingSupport.Components.Composites;
using AlneDex.BLTemplate.Mvc.TenderingSupport.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.TenderingSupport.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Enums;
using AlneDex.BLTemplate.Services.Contracts.FrameworkInterfaces;
using AlneDex.BLTemplate.Services.Contracts.Models;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using AlneDex.BusinessItemLibrary.MVC.Models;
using AlneDex.BusinessItemLibrary.MVC.Models.Generated;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.DataSheetManager;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.Actions.CompanyNews;
using AlneDex.Mvc.Community.Actions.CompanyRoleVerification;
using AlneDex.Mvc.Community.Actions.CompanySearch;
using AlneDex.Mvc.Community.Actions.CompanyVerificationRequests;
using AlneDex.Mvc.Community.Actions.Events;
using AlneDex.Mvc.Community.Actions.Events.Certifications;
using AlneDex.Mvc.Community.Actions.Events.CompanyAttendees;
using AlneDex.Mvc.Community.Actions.Events.CompanyEvents;
using AlneDex.Mvc.Community.Actions.Events.Diagnostics;
using AlneDex.Mvc.Community.Actions.Events.EventAttendees;
using AlneDex.Mvc.Community.Actions.Events.EventBookings;
using AlneDex.Mvc.Community.Actions.Events.EventDownload;
using AlneDex.Mvc.Community.Actions.Events.EventEntries;
using AlneDex.Mvc.Community.Actions.Events.EventEntriesDetails;
using AlneDex.Mvc.Community.Actions.Events.EventPreBooking;
using AlneDex.Mvc.Community.Actions.Events.EventRegistration;
using AlneDex.Mvc.Community.Actions.Events.EventTeams;
using AlneDex.Mvc.Community.Actions.Events.Registration;
using AlneDex.Mvc.Community.Components.CompanyProductsEditMode;
using AlneDex.Mvc.Community.ControllerContents.CompanyInfo;
using AlneDex.Mvc.Community.ControllerContents.CompanyNews;
using AlneDex.Mvc.Community.ControllerContents.CompanyServices;
using AlneDex.Mvc.Community.ControllerContents.CompanySuppliedProducts;
using AlneDex.Mvc.Community.ControllerContents.CompanySuppliedServices;
using AlneDex.Mvc.Community.ControllerContents.PagesContents;
using AlneDex.Mvc.Community.Interests.Components.CompanyCertifications;
using AlneDex.Mvc.Community.Interests.Components.CompanyOwnersRepresentatives;
using AlneDex.Mvc.Community.Interests.Components.CustomCommunityRenderer;
using AlneDex.Mvc.Community.Interests.Components.EditCompanyVerifications;
using AlneDex.Mvc.Community.Interests.Components.EditPersonVerifications;
using AlneDex.Mvc.Community.Interests.Components.HtmlEditor;
using AlneDex.Mvc.Community.Interests.Components.UserSchedule;
using AlneDex.Mvc.Community.Interests.Components.UserSchedule.ScheduleEventMobileAppJson;
using AlneDex.Mvc.Community.Interests.Models;
using AlneDex.Mvc.Community.Interests.Models.Generated;
using AlneDex.Mvc.Community.Interests.Widgets.CompanyBookmarkWidget;
using AlneDex.Mvc.Community.Interests.Widgets.CompanyBookmarkWidget.Models;
using AlneDex.Mvc.Community.Interests.Widgets.EventEngagementCustomizationRelatedEvents;
using AlneDex.Mvc.Community.Interests.Widgets.ReferralComponent;
using AlneDex.Mvc.Community.Interests.Widgets.ReferralComponent.Actions;
using AlneDex.Mvc.Community.Interests.Widgets.ReferralComponent.Models;
using AlneDex.Mvc.Community.Interests.Widgets.UsersSchedule.Actions;
using AlneDex.Mvc.Community.Interests.Widgets.UsersSchedule.Models;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.Actions.Base;
using AlneDex.Mvc.Marketplace.Actions.BidResponse;
using AlneDex.Mvc.Marketplace.Actions.BidResponse.ProcedureLotBidResponse;
using AlneDex.Mvc.Marketplace.Actions.BidResponse.ValidityExtension;
using AlneDex.Mvc.Marketplace.Actions.Bids;
using AlneDex.Mvc.Marketplace.Models.Generated;
using AlneDex.Mvc.Marketplace.Actions.BidsStatuses;
using AlneDex.Mvc.Marketplace.Actions.Classifications;
using AlneDex.Mvc.Marketplace.Actions.Companies.Entity;
using AlneDex.Mvc.Marketplace.Actions.Companies.Settings;
using AlneDex.Mvc.Marketplace.Actions.Companies.SupplierProfile;
using AlneDex.Mvc.Marketplace.Actions.CompanyMessageRecipients;
using AlneDex.Mvc.Marketplace.Actions.CompanyMessages;
using AlneDex.Mvc.Marketplace.Actions.CompanyRoleVerification;
using AlneDex.Mvc.Marketplace.Actions.CompanySearch;
using AlneDex.Mvc.Marketplace.Actions.CompanyVerificationRequests;
using AlneDex.Mvc.Marketplace.Actions.CompanyVerifications;
using AlneDex.Mvc.Marketplace.Actions.ContractDocuments;
using AlneDex.Mvc.Marketplace.Actions.DocumentPosition;
using AlneDex.Mvc.Marketplace.Actions.EvaluationCriteria;
using AlneDex.Mvc.Marketplace.Actions.ItemManagement.Generic;
using AlneDex.Mvc.Marketplace.Actions.ItemManagement.MaterialManagement;
using AlneDex.Mvc.Marketplace.Actions.ItemManagement.ProjectManagement;
using AlneDex.Mvc.Marketplace.Actions.ItemManagement.ServiceManagement;
using AlneDex.Mvc.Marketplace.Actions.LotItemAssociations;
using AlneDex.Mvc.Marketplace.Actions.MessageMetadata;
using AlneDex.Mvc.Marketplace.Actions.MessagePublication;
using AlneDex.Mvc.Marketplace.Actions.PersonPermissions;
using AlneDex.Mvc.Marketplace.Actions.PersonVerifications;
using AlneDex.Mvc.Marketplace.Actions.Persons;
using AlneDex.Mvc.Marketplace.Actions.ProcurementCompanies;
using AlneDex.Mvc.Marketplace.Actions.ProcurementCompany;
using AlneDex.Mvc.Marketplace.Actions.ProcurementCompanyInvitations;
using AlneDex.Mvc.Marketplace.Actions.ProcurementCompanyQualifications;
using AlneDex.Mvc.Marketplace.Actions.ProcurementLots;
using AlneDex.Mvc.Marketplace.Actions.ProcurementProcedures;
using AlneDex.Mvc.Marketplace.Actions.ProjectPhases;
using AlneDex.Mvc.Marketplace.Actions.ProjectPlan;
using AlneDex.Mvc.Marketplace.Actions.ProjectSupplierPayments;
using AlneDex.Mvc.Marketplace.Actions.Projects;
using AlneDex.Mvc.Marketplace.Actions.PublishInfoRequests;
using AlneDex.Mvc.Marketplace.Actions.References;
using AlneDex.Mvc.Marketplace.Actions.References.CRUD;
using AlneDex.Mvc.Marketplace.Actions.References.Generic;
using AlneDex.Mvc.Marketplace.Actions.References.Lookup;
using AlneDex.Mvc.Marketplace.Actions.Registration;
using AlneDex.Mvc.Marketplace.Actions.ServiceOrderPayment;
using AlneDex.Mvc.Marketplace.Actions.Settings;
using AlneDex.Mvc.Marketplace.Actions.StatusInfo;
using AlneDex.Mvc.Marketplace.Actions.SubscriptionPaymentInfo;
using AlneDex.Mvc.Marketplace.Actions.SupplierAssuranceFileUpload;
using AlneDex.Mvc.Marketplace.Actions.ThemeSettings;
using AlneDex.Mvc.Marketplace.Components.Registration;
using AlneDex.Mvc.Marketplace.Components.Registration.Entity;
using AlneDex.Mvc.Marketplace.Models.Generated;
using AlneDex.Mvc.Marketplace.Widgets.Bids;
using AlneDex.Mvc.Marketplace.Widgets.Bids.AcceptedBidsDuringEvaluation;
using AlneDex.Mvc.Marketplace.Widgets.Bids.BidsForOpening;
using AlneDex.Mvc.Marketplace.Widgets.Bids.BidsForOpening.ExportBidsToXLS;
using AlneDex.Mvc.Marketplace.Widgets.Bids.BidsForOpening.Generated;
using AlneDex.Mvc.Marketplace.Widgets.Bids.BidsForOpening.Models;
using AlneDex.Mvc.Marketplace.Widgets.Bids.BidsForOpeningSupplierViewReadOnly;
using AlneDex.Mvc.Marketplace.Widgets.Bids.BidsForOpeningSupplierViewReadOnly.Models;
using AlneDex.Mvc.Marketplace.Widgets.Bids.BidsInEvaluation;
using AlneDex.Mvc.Marketplace.Widgets.Bids.BidsMatrix;
using AlneDex.Mvc.Marketplace.Widgets.Bids.BidsMatrix.Models;
using AlneDex.Mvc.Marketplace.Widgets.Bids.BidsMatrixSupplierViewReadOnly;
using AlneDex.Mvc.Marketplace.Widgets.Bids.BidsMatrixSupplierViewReadOnly.Models;
using AlneDex.Mvc.Marketplace.Widgets.Bids.BidsOnTheirLotsReadOnly.Models.Generated;
using AlneDex.Mvc.Marketplace.Widgets.Bids.BidsResponseScope;
using AlneDex.Mvc.Marketplace.Widgets.Bids.ClarificationRequests;
using AlneDex.Mvc.Marketplace.Widgets.Bids.CommonlyUsed.AdminTemplateMessages;
using AlneDex.Mvc.Marketplace.Widgets.Bids.CommonlyUsed.AjaxRefreshParts;
using AlneDex.Mvc.Marketplace.Widgets.Bids.CommonlyUsed.AjaxRefreshParts.Models.Generated;
using AlneDex.Mvc.Marketplace.Widgets.Bids.EvaluationCriteria;
using AlneDex.Mvc.Marketplace.Widgets.Bids.LotTotalAmountManagement;
using AlneDex.Mvc.Marketplace.Widgets.BusinessItemPrototypeLibrary;
using AlneDex.Mvc.Marketplace.Widgets.CompanyProfile;
using AlneDex.Mvc.Marketplace.Widgets.CompanyProfile.Models;
using AlneDex.Mvc.Marketplace.Widgets.CompanyVerificationsWidget;
using AlneDex.Mvc.Marketplace.Widgets.Dashboards;
using AlneDex.Mvc.Marketplace.Widgets.Dashboards.CompanyQuotas;
using AlneDex.Mvc.Marketplace.Widgets.Dashboards.CompanyQuotas.CompanyPlanHistory;
using AlneDex.Mvc.Marketplace.Widgets.Dashboards.CompanyQuotas.MyPackageProgress;
using AlneDex.Mvc.Marketplace.Widgets.Dashboards.CompanyQuotas.MyPackageProgress.History;
using AlneDex.Mvc.Marketplace.Widgets.Dashboards.CompanyQuotas.Models;
using AlneDex.Mvc.Marketplace.Widgets.Dashboards.CompanyQuotas.Models.Generated;
using AlneDex.Mvc.Marketplace.Widgets.Dashboards.CompanyQuotas.MyPlanSnapshot;
using AlneDex.Mvc.Marketplace.Widgets.Dashboards.MessageExchange;
using AlneDex.Mvc.Marketplace.Widgets.Dashboards.NotificationsViewer;
using AlneDex.Mvc.Marketplace.Widgets.Dashboards.ProcedurePhases;
using AlneDex.Mvc.Marketplace.Widgets.Dashboards.PurchaseRequest;
using AlneDex.Mvc.Marketplace.Widgets.Dashboards.PurchaseRequest.Models;
using AlneDex.Mvc.Marketplace.Widgets.Dashboards.PurchaseRequest.Models.Generated;
using AlneDex.Mvc.Marketplace.Widgets.Dashboards.WidgetsPermisionSetter;
using AlneDex.Mvc.Marketplace.Widgets.ManageCompanyVerifications;
using AlneDex.Mvc.Marketplace.Widgets.MessageExchange.Buyers;
using AlneDex.Mvc.Marketplace.Widgets.MessageExchange.Buyers.Models;
using AlneDex.Mvc.Marketplace.Widgets.MessageExchange.Models;
using AlneDex.Mvc.Marketplace.Widgets.MessageExchange.Suppliers;
using AlneDex.Mvc.Marketplace.Widgets.MessageExchange.Suppliers.Models;
using AlneDex.Mvc.Marketplace.Widgets.MessageExchange.Suppliers.Models.Generated;
using AlneDex.Mvc.Marketplace.Widgets.ProcedurePublication;
using AlneDex.Mvc.Marketplace.Widgets.ProcedurePublication.Models;
using AlneDex.Mvc.Marketplace.Widgets.ProcedurePublication.Models.Generated;
using AlneDex.Mvc.Marketplace.Widgets.ProcedurePublication.Models.Lots;
using AlneDex.Mvc.Marketplace.Widgets.ProcurementLotMainManagement;
using AlneDex.Mvc.Marketplace.Widgets.Profile;
using AlneDex.Mvc.Marketplace.Widgets.ProjectDesigner;
using AlneDex.Mvc.Marketplace.Widgets.ProjectGantChart;
using AlneDex.Mvc.Marketplace.Widgets.ProjectPhases;
using AlneDex.Mvc.Marketplace.Widgets.Projects.AcceptResponse;
using AlneDex.Mvc.Marketplace.Widgets.Projects.CommitResponse;
using AlneDex.Mvc.Marketplace.Widgets.Projects.SendProductRequest;
using AlneDex.Mvc.Marketplace.Widgets.ProjectTransactions;
using AlneDex.Mvc.Marketplace.Widgets.Registration;
using AlneDex.Mvc.Marketplace.Widgets.StatusInfo;
using AlneDex.Mvc.Marketplace.Widgets.StatusInfo.Generated;
using AlneDex.Mvc.Marketplace.Widgets.SupplierAssurance;
using AlneDex.Mvc.Marketplace.Widgets.SupplierAssuranceFileUpload;
using AlneDex.Mvc.Marketplace.Widgets.SupplierAssuranceFileUpload.Models;
using AlneDex.Mvc.Marketplace.Widgets.WorkflowStatuses;
using AlneDex.Mvc.Marketplace.Widgets.WorkFlow;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Components;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Components.Base;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Components.Comparison;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Components.ConsoleCommands;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Components.Documents;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Components.Elements;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Components.Elements.Base;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Components.Elements.Composites;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Components.Elements.Composites.BidLines;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Components.Elements.Composites.BidProcess.Base;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Components.Elements.Composites.BusinessItems;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Components.Elements.Composites.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Components.Elements.Composites.ProcedurePhases;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Components.Elements.Composites.ProcurementLot;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Components.Evaluation;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Components.Management;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Components.References.Base;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models.Base;
using AlneDex.ReferenceData.Mvc.Client.Models;
using AlneDex.ReferenceData.Mvc.Client.Models.Generated;
using AlneDex.Services.Community.Contracts.FrameworkInterfaces;
using AlneDex.Services.Community.Contracts.Models;
using AlneDex.Services.Marketplace.Contracts.Components.ReferenceData;
using AlneDex.Services.Marketplace.Contracts.FrameworkInterfaces;
using AlneDex.Services.Marketplace.Contracts.Models;
using AlneDex.Services.Marketplace.Contracts.Models.EvaluationCriteria;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers.Base;
using Fenlalio.CommonLibrary.MvcBase.Models.Base;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Dependencies;
using Fenlalio.CommonLibrary.MvcLib.ExtensionMethods;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services.Contracts.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.ReferenceData.Services.Contracts.FrameworkInterfaces;
using Fenlalio.ReferenceData.Services.Contracts.Models;
using Fenlalio.Translator.Services.Contracts.FrameworkInterfaces;
using Fenlalio.Translator.Services.Contracts.Models;
using Fenlalio.CommonLibrary.ServiceContracts;
using Fenlalio.CommonLibrary.CommonBase.Models;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Rendering.Base;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Containers;
using Fenlalio.CommonLibrary.MvcBase.Containers.Base;
using Fenlalio.CommonLibrary.MvcLib.ConfigurationManager;
using Fenlalio.CommonLibrary.MvcLib.Managers;
using Fenlalio.CommonLibrary.MvcLib.MetaModelManager;
using Fenlalio.CommonLibrary.MvcLib.Models.Base;
using System.Collections.Generic;

namespace AlneDex.BLTemplate.Mvc.TenderingSupport.Controllers.Generated
{
    /// <summary>
    /// Base Controller class generated for controller CompanySearchViewFull
    /// </summary>
    public abstract partial class CompanySearchViewFullControllerGenerated : BusinessLineControllerBase<CompanySearchViewFullModel>
    {
        #region Base Functions

        /// <summary>
        /// This builds the field cell of row 2 and its company-name text box. Like every
        /// initializer in this class it runs only while its field is null, so later calls neither
        /// rebuild the cell nor add the text box a second time.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow2Cell2Element()
        {
            if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell2 == null)
            {
                // The cell must be assigned to its field before the child text box is initialized,
                // because the text box reads this field as its ParentElement. Reversing the two
                // steps would leave the text box with a null parent.
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell2 = new MVCViewTableCell()
                {
								Controller  = this,
								Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow2_tdCell2",
								CssClass = "Field",
								ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2,
                   ChildElements = new MVCViewElementCollection<MVCViewElement>(),
								
                };
                InitializeCompanyName1GenElement();
				// The text box is added only inside the null check. A second call therefore cannot
				// put a duplicate child into the cell.
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell2.ChildElements.Add(_txtCompanyName1Gen);
			}

        }

        /// <summary>
        /// This builds the company-name text box once and binds it to the CompanyName node of the
        /// search criteria.
        /// </summary>
        public virtual void InitializeCompanyName1GenElement()
        {
            // The text box is built once per controller instance, and repeated calls return
            // without changing anything. Because of this, a derived override that swaps the field
            // first keeps its own element, and the base never replaces it.
            if(_txtCompanyName1Gen == null)
            {
               // A single empty wrapper instance is shared by HelpText and Title. Changing the
               // contents of one through the wrapper would affect both.
               var emptyExpression = new StringValueWrapper("");
                // Value reads CompaniesSearchCriteria.Value.CompanyName at construction time.
                // ValueNode is a lambda, so it reads the same node again each time it is invoked.
                // Both therefore need CompaniesSearchCriteria to hold a value while the element is
                // built. The later HasValue test does not guard these two reads.
                _txtCompanyName1Gen = new MVCViewTextBox("BusinessLine.TenderingSupport.CompanySearchViewFull.txtCompanyName1Gen")
                {
								Controller  = this,
								Id = "txtCompanyName1Gen",
								Name = "txtCompanyName1Gen",
								ValueNode = () => Model.CompaniesSearchCriteria.Value.CompanyName,
								ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell2,
								HelpText = emptyExpression,
								Title = emptyExpression,
								Value = Model.CompaniesSearchCriteria.Value.CompanyName,
                };
            // The node identifier is attached only when the criteria object has a value, the
            // CompanyName node exists, and that node is enabled. In every other case NodeId is
            // left as it was, and the text box is still created and added to its cell.
            if(Model.CompaniesSearchCriteria.HasValue && Model.CompaniesSearchCriteria.Value.CompanyName != null &&  Model.CompaniesSearchCriteria.Value.CompanyName.IsEnabled)
            {
                // The identifier wraps the CompanyName node itself, and the next two lines name it
                // and store it back on that node.
                var nodeIdCompanyName = new MVCViewElementNodeIdentifier(Model.CompaniesSearchCriteria.Value.CompanyName);
                // This name must stay identical to the text box's Name, "txtCompanyName1Gen". If
                // only one of them is renamed, the node identifier and the form field no longer
                // carry the same name.
                nodeIdCompanyName.Name = "txtCompanyName1Gen";
                 // The identifier is stored on the model node rather than on the view element, so
                 // it lives as long as the model does and not just this control.
                 Model.CompaniesSearchCriteria.Value.CompanyName.NodeId = nodeIdCompanyName;

            }
            }
        }

        /// <summary>
        /// This builds the validation cell of row 2, which is left empty here.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow2Cell3Element()
        {
            if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell3 == null)
            {
                // Validation cells get no ChildElements collection and receive no children here.
                // Code that adds to the cell's children must create the collection first.
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell3 = new MVCViewTableCell()
                {
								Controller  = this,
								Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow2_tdCell3",
								CssClass = "Validation",
								ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2,
                };
			}

        }

        /// <summary>
        /// This builds row 3 of the search widget, which holds the VAT label, the VAT field and the
        /// validation cell. The row is parented to the search widget table, whose field must
        /// already be set by its own initializer before this runs.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow3Element()
        {
            // The row and its three cells are created and added together inside this one null
            // check. A second call leaves Cells at exactly three entries.
            if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3 == null)
            {
                // This row is always hidden, because the IsVisible delegate returns false on every
                // evaluation. Its cells and the VAT text box are still created, parented and bound
                // below, so they exist in the element tree even though they are not visible.
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3 = new MVCViewTableRow()
                {
								Controller  = this,
								Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow3",
								IsVisible = new DelegateValueWrapper<bool?>(() => false),
								ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget,
					Cells = new MVCViewTableCellCollection()
                };
                // The cells are added in the order 1, 2, 3, and the order of Add calls sets the
                // column order: label, field, validation. Each initializer runs right before its
                // Add because the cell field is null until that initializer assigns it. Adding
                // first would put a null into Cells.
                InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow3Cell1Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell1);
                InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow3Cell2Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell2);
                InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow3Cell3Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell3);
			}

        }

        /// <summary>
        /// This builds the label cell of row 3 and the VAT label span inside it.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow3Cell1Element()
        {
            if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell1 == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell1 = new MVCViewTableCell()
                {
								Controller  = this,
								Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow3_tdCell1",
								CssClass = "Label",
								ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3,
                   ChildElements = new MVCViewElementCollection<MVCViewElement>(),
								
                };
                // The span reads this cell's field as its parent, so the cell is assigned before
                // the span is initialized.
                InitializeVATNumberGenElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell1.ChildElements.Add(_spnVATNumberGen);
			}

        }

        /// <summary>
        /// This builds the "VAT Number" label span once per controller instance.
        /// </summary>
        public virtual void InitializeVATNumberGenElement()
        {
            if(_spnVATNumberGen == null)
            {
               // One wrapper serves as HelpText, Title and Text, so the label, tooltip and help
               // text all show the same "VAT Number" string.
               var spnVATNumberGen_Text_local = new StringValueWrapper("VAT Number");
                // The string passed to the constructor has the same path-like form as the one used
                // for the other elements on this view, and it is unique per element. Keep it
                // unique if the element is renamed or copied.
                _spnVATNumberGen = new MVCViewSpan("BusinessLine.TenderingSupport.CompanySearchViewFull.spnVATNumberGen")
                {
								Controller  = this,
								Id = "spnVATNumberGen",
								ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell1,
								HelpText = spnVATNumberGen_Text_local,
								Title = spnVATNumberGen_Text_local,
								Text = spnVATNumberGen_Text_local,
                   
                };
                // This branch runs only when the span's Text is a StringFormatValueWrapper. Each
                // format value becomes an object whose type is an empty string and whose value is
                // the wrapped value, or an empty string when that value has none. For example, two
                // values, where the first holds "A" and the second holds nothing, produce
                // [{type:"",value:"A"},{type:"",value:""}].
                if(_spnVATNumberGen.Text is StringFormatValueWrapper)
                {
					List<object> values = new List<object>();
					StringFormatValueWrapper sentFormatWrapper = _spnVATNumberGen.Text as StringFormatValueWrapper;
					foreach(var propType in sentFormatWrapper.Values)
					{
						values.Add(new { type = string.Empty, value = propType.HasValue ? propType.Value : string.Empty });
					}
					// The list is written as JSON into the data-sentencevalues attribute through
					// the HTML-attribute serializer, so the text can be embedded inside the
					// attribute value. The entries keep the same order as
					// sentFormatWrapper.Values.
					_spnVATNumberGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
			}
        }

        /// <summary>
        /// This builds the field cell of row 3 and the VAT text box inside it.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow3Cell2Element()
        {
            if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell2 == null)
            {
                // As with the company-name cell, the field has to be set before
                // InitializeVATGenElement runs, because the VAT text box takes this field as its
                // parent.
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell2 = new MVCViewTableCell()
                {
								Controller  = this,
								Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow3_tdCell2",
								CssClass = "Field",
								ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3,
                   ChildElements = new MVCViewElementCollection<MVCViewElement>(),
								
                };
                InitializeVATGenElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell2.ChildElements.Add(_txtVATGen);
			}

        }

        /// <summary>
        /// This builds the VAT text box once and binds it to the VAT node of the search criteria.
        /// </summary>
        public virtual void InitializeVATGenElement()
        {
            if(_txtVATGen == null)
            {
               var emptyExpression = new StringValueWrapper("");
                // Value is read now, while ValueNode is read again whenever it is invoked. Both
                // dereference CompaniesSearchCriteria.Value, so they depend on the criteria
                // holding a value when this runs.
                _txtVATGen = new MVCViewTextBox("BusinessLine.TenderingSupport.CompanySearchViewFull.txtVATGen")
                {
								Controller  = this,
								Id = "txtVATGen",
								Name = "txtVATGen",
								ValueNode = () => Model.CompaniesSearchCriteria.Value.VAT,
								ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell2,
								HelpText = emptyExpression,
								Title = emptyExpression,
								Value = Model.CompaniesSearchCriteria.Value.VAT,
                };
            // NodeId is bound only when the criteria have a value and the VAT node exists and is
            // enabled. A disabled or absent node leaves the text box unbound to a node identifier,
            // but it is still added to its cell.
            if(Model.CompaniesSearchCriteria.HasValue && Model.CompaniesSearchCriteria.Value.VAT != null &&  Model.CompaniesSearchCriteria.Value.VAT.IsEnabled)
            {
                // The identifier wraps the VAT node, and the next two lines name it and store it
                // back on that node.
                var nodeIdVAT = new MVCViewElementNodeIdentifier(Model.CompaniesSearchCriteria.Value.VAT);
                // Keep this name equal to the text box's Name, "txtVATGen", so that the node
                // identifier and the form field stay matched.
                nodeIdVAT.Name = "txtVATGen";
                 Model.CompaniesSearchCriteria.Value.VAT.NodeId = nodeIdVAT;

            }
            }
        }

        /// <summary>
        /// This builds the empty validation cell of row 3.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow3Cell3Element()
        {
            if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell3 == null)
            {
                // This is the third, validation column of the hidden row. It has no child
                // collection, like the validation cell in row 2.
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell3 = new MVCViewTableCell()
                {
								Controller  = this,
								Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow3_tdCell3",
								CssClass = "Validation",
								ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3,
                };
			}

        }
        #endregion
    }
}
