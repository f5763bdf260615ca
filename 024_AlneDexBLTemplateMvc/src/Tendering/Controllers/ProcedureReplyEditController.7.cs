using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.DataSheetManager.Mvc;
using AlneDex.DataSheetManager.DataSheet.Controllers;
using AlneDex.DataSheetManager.Helpers;
using AlneDex.DataSheetManager.DataSheet.Models;
using AlneDex.Mvc.Marketplace.Companies.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.ProcurementProcedureProfile.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Models;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Rides;
using AlneDex.Mvc.Community.Rides.Models;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Rides.Controllers;
using AlneDex.ComplexDataValidatorService;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.Services.Marketplace.Contracts.Procedures;
using AlneDex.Services.Marketplace.Contracts.Enumerations;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.Services.Marketplace.Contracts.Operations;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Services.CommonBusiness.Contracts;
using AlneDex.Services.CommonBusiness.Contracts.Archive;
using AlneDex.Services.CommonBusiness.Contracts.Authentication;
using AlneDex.Services.CommonBusiness.Contracts.DataSheetManager;
using AlneDex.Services.CommonBusiness.Contracts.Enumerations;
using AlneDex.Services.CommonBusiness.Contracts.MarketPaceManagement;
using AlneDex.Services.CommonBusiness.Contracts.Security;
using AlneDex.Services.CommonBusiness.Contracts.Services;
using AlneDex.Services.CommonBusiness.Contracts.Workflows;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Authorizations;
using AlneDex.Services.Community.Contracts.Notifications;
using AlneDex.Services.Community.Contracts.Operations;
using AlneDex.Services.Community.Contracts.Procedures;
using AlneDex.Services.Community.Contracts.ProcurementProcedureProfiles;
using AlneDex.Services.Community.Contracts.Searching;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.UserAuthentication;
using AlneDex.Services.DataSheetManager.Contracts;
using AlneDex.Services.DataSheetManager.Contracts.Compilers;
using AlneDex.Services.DataSheetManager.Contracts.Generator;
using AlneDex.Services.DataSheetManager.Contracts.DataSheets;
using AlneDex.Services.ReferenceData.Contracts.Currencies;
using AlneDex.Services.ReferenceData.Services.Contracts;
using AlneDex.Services.ProcurementProcedureProfile.Contracts;
using AlneDex.Services.ProcurementProcedureProfile.Contracts.CompanyGroups;
using AlneDex.Services.ProcurementProcedureProfile.Contracts.EServices;
using AlneDex.Services.ProcurementProcedureProfile.Contracts.Invitations;
using AlneDex.Services.ProcurementProcedureProfile.Contracts.JoinedDocument;
using AlneDex.Services.ProcurementProcedureProfile.Contracts.ManageProcedurePackages;
using AlneDex.Services.ProcurementProcedureProfile.Contracts.Procedures;
using AlneDex.Services.ProcurementProcedureProfile.Contracts.Proposals;
using AlneDex.Services.ProcurementProcedureProfile.Contracts.ProposalStatus;
using AlneDex.Services.ProcurementProcedureProfile.Contracts.QueryDataSheet;
using AlneDex.Services.ProcurementProcedureProfile.Contracts.SupplierCounterProposals;
using AlneDex.Services.ProcurementProcedureProfile.Contracts.Invitations.Finders;
using AlneDex.Services.ProcurementProcedureProfile.Contracts.Invitations.Modifiers;
using AlneDex.Services.BusinessItemLibrary.Contracts;
using AlneDex.Services.BusinessItemLibrary.Contracts.AdministrativeAccess;
using AlneDex.Services.BusinessItemLibrary.Contracts.AdministrativeAreas;
using AlneDex.Services.BusinessItemLibrary.Contracts.Archive;
using AlneDex.Services.BusinessItemLibrary.Contracts.Authentication;
using AlneDex.Services.BusinessItemLibrary.Contracts.Contributors;
using AlneDex.Services.BusinessItemLibrary.Contracts.DataSheets;
using AlneDex.Services.BusinessItemLibrary.Contracts.Documents;
using AlneDex.Services.BusinessItemLibrary.Contracts.Enumerations;
using AlneDex.Services.BusinessItemLibrary.Contracts.Casters;
using AlneDex.Services.BusinessItemLibrary.Contracts.Expressions;
using AlneDex.Services.BusinessItemLibrary.Contracts.Formulas;
using AlneDex.Services.BusinessItemLibrary.Contracts.Formulas.Operators;
using AlneDex.Services.BusinessItemLibrary.Contracts.GenericWrapper;
using AlneDex.Services.BusinessItemLibrary.Contracts.Items;
using AlneDex.Services.BusinessItemLibrary.Contracts.Mappings;
using AlneDex.Services.BusinessItemLibrary.Contracts.Mappings.Collections;
using AlneDex.Services.BusinessItemLibrary.Contracts.Mappings.Values;
using AlneDex.Services.BusinessItemLibrary.Contracts.Messages;
using AlneDex.Services.BusinessItemLibrary.Contracts.Restrictions;
using AlneDex.Services.BusinessItemLibrary.Contracts.Validators;
using AlneDex.Services.BusinessItemLibrary.Contracts.Versions;
using AlneDex.Services.MarketPlaceManagement.Contracts;
using AlneDex.Services.MarketPlaceManagement.Contracts.Administration.AccountManagers.Lead;
using AlneDex.Services.MarketPlaceManagement.Contracts.Administration.BudgetKeys;
using AlneDex.Services.MarketPlaceManagement.Contracts.AreaOfInterests;
using AlneDex.Services.MarketPlaceManagement.Contracts.CompanyGroups;
using AlneDex.Services.MarketPlaceManagement.Contracts.Companies;
using AlneDex.Services.MarketPlaceManagement.Contracts.Invoicing.CompanyNotInvoicedPeriods;
using AlneDex.Services.MarketPlaceManagement.Contracts.CompanyThirdParties;
using AlneDex.Services.MarketPlaceManagement.Contracts.CompanyUsers;
using AlneDex.Services.MarketPlaceManagement.Contracts.Administration.ContactReasons;
using AlneDex.Services.MarketPlaceManagement.Contracts.Administration.ContactTopics;
using AlneDex.Services.MarketPlaceManagement.Contracts.CoordinatorCompanies;
using AlneDex.Services.MarketPlaceManagement.Contracts.Operations;
using AlneDex.Services.MarketPlaceManagement.Contracts.ProceduresNotInvoicedPeriods;
using AlneDex.Services.MarketPlaceManagement.Contracts.ProcurementBuyerUsers;
using AlneDex.Services.CommonBusiness.Contracts.Mappings;
using AlneDex.Services.CommonBusiness.Contracts.Priorities;
using AlneDex.Services.Archive.CloudImplementation.Client;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Administrations;
using AlneDex.Services.Marketplace.Contracts.Authorizations;
using AlneDex.Services.Marketplace.Contracts.Catalogue;
using AlneDex.Services.Marketplace.Contracts.Invoicing.Coordinator;
using AlneDex.Services.Marketplace.Contracts.Invoicing.CoordinatorSettings;
using AlneDex.Services.Marketplace.Contracts.Invoicing.Supplier;
using AlneDex.Services.Marketplace.Contracts.InvoicePartition;
using AlneDex.Services.Marketplace.Contracts.Invoicing;
using AlneDex.Services.Marketplace.Contracts.Invoicing.CoordinatorInvoicing;
using AlneDex.Services.Marketplace.Contracts.Invoicing.CoordinatorTransactions;
using AlneDex.Services.Marketplace.Contracts.Invoicing.SupplierInvoicing;
using AlneDex.Services.Marketplace.Contracts.Invoicing.SupplierTransactions;
using AlneDex.Services.Marketplace.Contracts.Notifications;
using AlneDex.Services.Marketplace.Contracts.ProcedureReplies;
using AlneDex.Services.Marketplace.Contracts.ProcedureReplies.Modifiers;
using AlneDex.Services.Marketplace.Contracts.Procedures;
using AlneDex.Services.Marketplace.Contracts.Quantities;
using AlneDex.Services.Marketplace.Contracts.Replier;
using AlneDex.Services.Marketplace.Contracts.Searching;
using AlneDex.Services.BI.Contracts.BI.MarketPlace.Supplier;
using AlneDex.Services.Tendering.Contracts;
using AlneDex.Services.Tendering.Contracts.Administration.CompanyManagement;
using AlneDex.Services.Tendering.Contracts.Catalogue;
using AlneDex.Services.Tendering.Contracts.GetInvoicingData;
using AlneDex.Services.Tendering.Contracts.ImportDocument;
using AlneDex.Services.Tendering.Contracts.InvoicePartition;
using AlneDex.Services.Tendering.Contracts.Members;
using AlneDex.Services.Tendering.Contracts.Marketplace;
using AlneDex.Services.Tendering.Contracts.MarketplaceEvents;
using AlneDex.Services.Tendering.Contracts.ProcedureReplies;
using AlneDex.Services.Tendering.Contracts.Tendering;
using AlneDex.Services.Tendering.Contracts.TenderReplies;
using AlneDex.Services.BusinessItemLibrary.AccessLibrary.Contracts;
using AlneDex.Services.BusinessItemLibrary.Expressions.Contracts.Functions;
using AlneDex.Services.BusinessItemLibrary.Expressions.Contracts.Operators;
using AlneDex.Services.BusinessItemLibrary.Cache;
using AlneDex.Services.BusinessItemLibrary.Cache.Entities.AdministrativeAccess;
using AlneDex.Services.BusinessItemLibrary.Cache.Entities.AdministrativeAreas;
using AlneDex.Services.BusinessItemLibrary.Cache.Entities.Archive;
using AlneDex.Services.BusinessItemLibrary.Cache.Entities.Authentication;
using AlneDex.Services.BusinessItemLibrary.Cache.Entities.Contributors;
using AlneDex.Services.BusinessItemLibrary.Cache.Entities.DataSheets;
using AlneDex.Services.BusinessItemLibrary.Cache.Entities.Documents;
using AlneDex.Services.BusinessItemLibrary.Cache.Entities.Enumerations;
using AlneDex.Services.BusinessItemLibrary.Cache.Entities.Formulas;
using AlneDex.Services.BusinessItemLibrary.Cache.Entities.Formulas.Operators;
using AlneDex.Services.BusinessItemLibrary.Cache.Entities.Items;
using AlneDex.Services.BusinessItemLibrary.Cache.Entities.Mappings;
using AlneDex.Services.BusinessItemLibrary.Cache.Entities.Mappings.Collections;
using AlneDex.Services.BusinessItemLibrary.Cache.Entities.MarketPlaceManagement;
using AlneDex.Services.BusinessItemLibrary.Cache.Entities.Messages;
using AlneDex.Services.BusinessItemLibrary.Cache.Entities.Procedures;
using AlneDex.Services.BusinessItemLibrary.Cache.Entities.Restrictions;
using AlneDex.Services.BusinessItemLibrary.Cache.Entities.Validators;
using AlneDex.Services.BusinessItemLibrary.Cache.Entities.Versions;
using AlneDex.Services.BusinessItemLibrary.Context;
using AlneDex.Services.BusinessItemLibrary.Expressions.Contracts;
using AlneDex.Services.BusinessItemLibrary.Expressions.Contracts.Functions.Conversions;
using AlneDex.Services.BusinessItemLibrary.Expressions.Contracts.Functions.Dates;
using AlneDex.Services.BusinessItemLibrary.Expressions.Contracts.Functions.DocumentExistence;
using AlneDex.Services.BusinessItemLibrary.Expressions.Contracts.Functions.HtmlTransformations;
using AlneDex.Services.BusinessItemLibrary.Expressions.Contracts.Functions.Logical;
using AlneDex.Services.BusinessItemLibrary.Expressions.Contracts.Functions.Mathematical;
using AlneDex.Services.BusinessItemLibrary.Expressions.Contracts.Functions.Messages;
using AlneDex.Services.BusinessItemLibrary.Expressions.Contracts.Functions.Negotiation;
using AlneDex.Services.BusinessItemLibrary.Expressions.Contracts.Functions.Parameters;
using AlneDex.Services.BusinessItemLibrary.Expressions.Contracts.Functions.Strings;
using AlneDex.Services.BusinessItemLibrary.Expressions.Contracts.Operators.Comparison;
using AlneDex.Services.BusinessItemLibrary.Expressions.Contracts.Operators.Logical;
using AlneDex.Services.BusinessItemLibrary.Expressions.Contracts.Operators.Mathematical;
using AlneDex.Services.Admin.Contracts.ApplicationLogin;
using AlneDex.Services.Admin.Contracts.ApplicationLogin.Modifiers;
using AlneDex.Services.Admin.Contracts.EntityAccess;
using AlneDex.Services.CommonBusiness.CloudImplementation.Client;
using AlneDex.Services.DataSheetManager.Client.WcfProxy;
using AlneDex.Services.ProcurementProcedureProfile.CloudImplementation.Client;
using AlneDex.Services.MarketPlaceManagement.CloudImplementation.Client;
using AlneDex.Services.ReferenceData.Services.Client;
using AlneDex.Services.CommonBusiness;
using Fenlalio.CommonLibrary.Business;
using Fenlalio.CommonLibrary.Business.Entities;
using Fenlalio.CommonLibrary.Business.Factory;
using Fenlalio.CommonLibrary.Business.Helpers;
using Fenlalio.CommonLibrary.Business.Records;
using Fenlalio.CommonLibrary.Business.Services;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DateType;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Model;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ExoticModel;
using Fenlalio.CommonLibrary.MvcLib.ExoticModel.Adapters;
using Fenlalio.CommonLibrary.MvcLib.ExoticModel.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filtering;
using Fenlalio.CommonLibrary.MvcLib.Filtering.ColumnFilters;
using Fenlalio.CommonLibrary.MvcLib.Filtering.UserDefined;
using Fenlalio.CommonLibrary.MvcLib.Filtering.UserDefined.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ModelState;
using Fenlalio.CommonLibrary.MvcLib.ReturnEntities;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBuilding;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBuilding.Builders;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBuilding.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBuilding.Path;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeNavigation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeRanking;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ValidityContext;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Charts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Column;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ChartComposite;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid.LightGridItems;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid.ToolBarItems;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids.LightGridItems;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids.ToolbarItems;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Labels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Location;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menus;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Popup;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tree;
using Fenlalio.CommonLibrary.MvcLib.Wizard;
using Fenlalio.BI.MvcLib.BI;
using Fenlalio.BI.MvcLib.BI.MarketPlace.Supplier;
using Fenlalio.BI.MvcLib.BI.StatUnitManagement;
using Fenlalio.BI.MvcLib.BI.Vision;
using Fenlalio.CommonLibrary.Translator.Services.Contracts.DataType;
using Fenlalio.CommonLibrary.Translator.Services.Contracts.Exceptions;
using AlneDex.Services.CommonBusiness.Contracts.AcessControlTreeElements;
using AlneDex.Services.CommonBusiness.Contracts.Accounts;
using AlneDex.Services.CommonBusiness.Contracts.Alerts;
using AlneDex.Services.CommonBusiness.Contracts.CompanyUserData;
using AlneDex.Services.CommonBusiness.Contracts.ContactReasons;
using AlneDex.Services.CommonBusiness.Contracts.ContactTopics;
using AlneDex.Services.CommonBusiness.Contracts.ExchangeRates;
using AlneDex.Services.CommonBusiness.Contracts.ExternalStatistics;
using AlneDex.Services.CommonBusiness.Contracts.Feedback;
using AlneDex.Services.CommonBusiness.Contracts.Helper;
using AlneDex.Services.CommonBusiness.Contracts.Info;
using AlneDex.Services.CommonBusiness.Contracts.LectionaryPackages;
using AlneDex.Services.CommonBusiness.Contracts.Lineage;
using AlneDex.Services.CommonBusiness.Contracts.Lineage.ObjectSearchEngine;
using AlneDex.Services.CommonBusiness.Contracts.NotificationMarkers;
using AlneDex.Services.CommonBusiness.Contracts.PredefinedEditorGroups;
using AlneDex.Services.CommonBusiness.Contracts.ReplierLinkedDocuments;
using AlneDex.Services.CommonBusiness.Contracts.Statistics;
using AlneDex.Services.CommonBusiness.Contracts.StaticSearches;
using AlneDex.Services.CommonBusiness.Contracts.StoreManagement;
using AlneDex.Services.CommonBusiness.Contracts.Surveys;
using AlneDex.Services.CommonBusiness.Contracts.Translator;
using AlneDex.Services.CommonBusiness.Contracts.UserPreferences;
using AlneDex.Services.CommonBusiness.Contracts.Validator;
using AlneDex.Services.CommonBusiness.Contracts.Versions;
using AlneDex.Services.CommonBusiness.Contracts.WorkflowAuthorizations;
using AlneDex.Services.CommonBusiness.Contracts.WorkflowDefinitions;
using AlneDex.Services.CommonBusiness.Contracts.WorkflowDefinitions.Validators;
using AlneDex.Services.CommonBusiness.Contracts.WorkflowDefinitions.WorkflowInstances;
using AlneDex.Services.CommonBusiness.Contracts.WorkflowProperties;
using AlneDex.Fenlalio.BI.MvcLib.Vision.Generated;
using AlneDex.BusinessItemLibrary.MVC.Associations;
using AlneDex.ProcurementProcedureProfile.Engine;
using AlneDex.BusinessItemLibrary.MVC.ClientBase;
using AlneDex.ProcurementProcedureProfile.Contracts.Equipment;
using AlneDex.Services.BusinessItemLibrary.Contracts.Stamps;
using AlneDex.Services.CommonBusiness.Contracts.AlertTemplates;
using AlneDex.Services.CommonBusiness.Contracts.BackupStatus;
using AlneDex.Services.CommonBusiness.Contracts.CrudServices;
using AlneDex.Services.CommonBusiness.Contracts.CustomSettings;
using AlneDex.Services.CommonBusiness.Contracts.ExternalApplication;
using AlneDex.Services.CommonBusiness.Contracts.HolidayManagement;
using AlneDex.Services.CommonBusiness.Contracts.LocalizationRecords;
using AlneDex.Services.CommonBusiness.Contracts.Notifications;
using AlneDex.Services.CommonBusiness.Contracts.Riscy;
using AlneDex.Services.CommonBusiness.Contracts.Security.Generated;
using AlneDex.Services.CommonBusiness.Contracts.Services.Archive;
using AlneDex.Services.CommonBusiness.Contracts.Services.DataSheetGenerator;
using AlneDex.Services.CommonBusiness.Contracts.Services.DataSheetManager;
using System;
using System.ComponentModel;
using System.Linq;
using System.Web.UI;
using System.IO.Compression;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Filtering.Common;
using Fenlalio.CommonLibrary.MvcLib.Auxiliar;
using Fenlalio.CommonLibrary.MvcLib.MapsHelpers;
using Fenlalio.CommonLibrary.MvcLib.Miscellaneous;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Serialization.SetAttributeOperationInfo;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ColumnFilter;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid.HeaderOptions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid.ViewElement;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids.HeaderOptions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids.ViewElement;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menus.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Utils;
using Fenlalio.CommonLibrary.MvcLib.Wizard.Validation;
using Fenlalio.CommonLibrary.Remoting;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBuilding.Context;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBuilding.QueryParameters;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.ChangeHandlers;

using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
    public partial class ProcedureReplyEditController : ProcedureReplyEditControllerGenerated, IMVCViewFlatTreeController {
		public override System.Web.Mvc.ActionResult StepManagerGoToPreviousStep(System.Web.Mvc.FormCollection frmData)
        {
            System.Web.Mvc.ActionResult result = base.StepManagerGoToPreviousStep(frmData);
            // Runs after the base navigation so any step-change handling sees the step that is now
            // current. The base result is returned unchanged.
            OnChangeStep();
            return result;
        }

        public override System.Web.Mvc.ActionResult StepManagerGoToStep(System.Web.Mvc.FormCollection frmData)
        {
            System.Web.Mvc.ActionResult result = base.StepManagerGoToStep(frmData);
            // Same order as for the previous step: navigate first, then react to the new step.
            OnChangeStep();
            return result;
        }
        /// <summary>
        /// Drops the cached questionnaire model so the next render builds it again. The steps are a
        /// dispose followed by clearing both keys: the controller's and the one stored on this
        /// model. Leaving either key set would point at a disposed model.
        /// </summary>
        private void ResetQuestionnaire()
        {
            DataSheetManagerController questionnaireController = GetQuestionnaireController();
            // When no questionnaire model has been loaded yet, there is nothing to dispose and
            // both keys are left as they are.
            if (questionnaireController.Model != null)
            {
                questionnaireController.Model.Dispose();
                questionnaireController.ModelKey = null;
                Model.QuestionnaireModelKey.Value = null;
            }
        }
 
        public override System.Web.Mvc.ActionResult SwitchLanguageForUrl(string languageCode, string currentUrl)
        {
            // Query-string parameters are cleaned before the base call so the language switch
            // redirects to the cleaned URL.
            currentUrl = ClearInvalidQueryStringParameters(currentUrl);
            System.Web.Mvc.ActionResult result = base.SwitchLanguageForUrl(languageCode, currentUrl);
            // The questionnaire is rebuilt after a language change so its labels are produced
            // again in the new language.
            ResetQuestionnaire();
            return result;
        }
 
         public override System.Web.Mvc.ActionResult ToggleHighContrastMode()
         {
             // The stored current URL is cleaned before toggling, because the base toggle works
             // from Model.CurrentUrl rather than from a parameter.
             Model.CurrentUrl.Value = ClearInvalidQueryStringParameters(Model.CurrentUrl.Value);
             System.Web.Mvc.ActionResult result = base.ToggleHighContrastMode();
             // The questionnaire is rebuilt after the contrast change so it is rendered again in
             // the new display mode.
             ResetQuestionnaire();

             return result;
         }

        public override void InitializeToolBarPlaceHolderUpdateButtonElement()
        {
            base.InitializeToolBarPlaceHolderUpdateButtonElement();



            // Overrides the label set by the base initialisation. The base call must run first, or
            // it would overwrite this text.
            _tbToolBarPlaceHolderBtnUpdateButton.Text = new StringValueWrapper(BusinessLineSentences.TenderingMessages.ValidateAndUpdate.Value);
        }

        public override void InitializeUpdateButtonElement()
        {
            base.InitializeUpdateButtonElement();

            // Same relabelling as the toolbar update button, again applied after the base
            // initialisation so it is not overwritten.
            _btnUpdateButton.Text = new StringValueWrapper(BusinessLineSentences.TenderingMessages.ValidateAndUpdate.Value);

        }
        public System.Web.Mvc.ActionResult AddCompanies(string popupModelKey)
        {
            CompanySearchViewModel popupModel = base.GetModelInstance<CompanySearchViewModel>(popupModelKey);
            bool emailNotSent = false;
            // Each selected item's value is a company code. A selection with no matching company
            // in the popup's list is silently ignored.
            foreach (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode selBidder in popupModel.SelectedItems.Value)
            {
                foreach (var company in popupModel.Companies.Value)
                {
                    // Matches the selected value against each company code with an ordinal string
                    // compare. Only the first company with that code is used, because both
                    // outcomes end in a break.
                    if (company.Value.CompanyCode.Value.CompareTo(selBidder.Value) == 0)
                    {
                        // ok we've found one. Add it or alert duplicates!
                        GetAuthorizedCompaniesByRideUniqueIdentifierQueryResultSetModelValueNode newCompany = new GetAuthorizedCompaniesByRideUniqueIdentifierQueryResultSetModelValueNode();
                        newCompany.Value = new GetAuthorizedCompaniesByRideUniqueIdentifierQueryResultSetModel();
                        // The result-set row requires an Id, so the company id is reused there.
                        // Only CompanyCode and CompanyName are read from this node afterwards, in
                        // AddCompanyIfNew.
                        newCompany.Value.Id.Value = company.Value.CompanyId.Value; // this doesn't need to have an id, so we populate it with the company id.
                        newCompany.Value.CompanyCode.Value = company.Value.CompanyCode.Value;
                        newCompany.Value.CompanyName.Value = company.Value.Name.Value;

                        // True here means the company was newly added, so the loop simply moves on
                        // to the next selection. False means the company code was already among
                        // the ride requests, which sets the flag for the duplicates message.
                        bool found = AddCompanyIfNew(newCompany);
                        if (found)
                            break;
                        // Records that at least one selected company was already listed. The flag
                        // only drives the validation message after the grid refresh; the duplicate
                        // is skipped, not re-added.
                        emailNotSent = true;
                        break;
                    }
                }
            }
            // The grid is re-rendered before the message is added, so the refreshed grid and any
            // duplicate warning both reach the client in the same response. Additions made before
            // a duplicate was found are kept.
            RefreshCompaniesGrid();



            if (emailNotSent)
                AddValidationErrorMessage(BusinessLineSentences.TenderingMessages.ProcedureReplyEditAddCompaniesDuplicatesValidation.Value);

            // The response content is written through the element-change instructions and
            // validation messages, so no view is returned.
            return new System.Web.Mvc.EmptyResult();
        }

        protected override System.Web.Mvc.ActionResult RemoveCompaniesInternal()
        {
            // Each selected code removes the first ride request carrying that code. Codes are
            // compared with ==, an ordinal match.
            if (Model.SelectedCompanies.HasChildNodes)
            {

                foreach (string selCompany in Model.SelectedCompanies.Value)
                {
                    Model.Ride.Value.RideRequests.Value.RemoveChildNode(Model.Ride.Value.RideRequests.Value.Where(o => o.Value.CompanyCode.Value == selCompany).FirstOrDefault());
                }
            }
            // Clears the selection after removal so a later call does not try to remove the same
            // codes again.
            Model.SelectedCompanies.Value = new NodeBase<StringValueNode>();
            RefreshCompaniesGrid();
            return new System.Web.Mvc.EmptyResult();
        }
        #region Rides

        /// <summary>
        /// Adds the company as an open ride request unless one with the same company code is
        /// already listed. Returns true only when a request was added, and false when the code was
        /// already present. AddCompanies relies on this: a false return is what raises the
        /// duplicates message.
        /// </summary>
        private bool AddCompanyIfNew(GetAuthorizedCompaniesByRideUniqueIdentifierQueryResultSetModelValueNode company)
        {
            bool found = false;
            // RideRequests can be null on a ride with no requests yet. An empty collection is
            // created so the duplicate scan and the AddChildNode below always have a target.
            if (Model.Ride.Value.RideRequests.Value == null)
            {
                Model.Ride.Value.RideRequests.Value = new NodeBase<RideRequestsModelValueNode>();
            }
            foreach (RideRequestsModelValueNode newCompany in Model.Ride.Value.RideRequests.Value)
            {
                if (company.Value.CompanyCode.Value.CompareTo(newCompany.Value.CompanyCode.Value) == 0)
                {
                    found = true;
                    break;
                }
            }
            if (!found)
            {
                RideRequestsModel rideRequest = new RideRequestsModel();

                rideRequest.CompanyCode.Value = company.Value.CompanyCode.Value;
                rideRequest.CompanyName.Value = company.Value.CompanyName.Value;

                // fetch the vat
                using (CompaniesServiceClient client = new CompaniesServiceClient())
                {
                    // The VAT number is looked up by company code at add time, so the stored value
                    // reflects the company record when the request was created. When the service
                    // returns no response, CompanyVAT is left unset and the request is still
                    // added.
                    GetCompanyByCodeResponseMessage resp = client.GetCompanyByCode(new GetCompanyByCodeRequestMessage(CurrentUserContext) { Code = company.Value.CompanyCode.Value });
                    
                    if (resp != null)
                        rideRequest.CompanyVAT.Value = resp.QueryResult.VAT;
                }
                // Every newly added request starts as Open, whatever status an earlier request for
                // another company had.
                rideRequest.RideRequestStatus.Value = RideRequestStatusDataContract.Open;
                NodeBase<RideRequestsModelValueNode> rideRequests = Model.Ride.Value.RideRequests.Value;
                RideRequestsModelValueNode valueNode = new RideRequestsModelValueNode();
                valueNode.Value = rideRequest;
                rideRequests.AddChildNode(valueNode);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Refreshes the supplier grid
        /// </summary>		
        public void RefreshCompaniesGrid()
        {
            // The grid element is rebuilt from the current Ride.RideRequests before rendering, so
            // additions and removals made in this request are what the client receives.
            InitializeRideAuthorizationsGridElement();
            using (System.Web.UI.HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _grdRideAuthorizationsGrid.Render(writer);
                // Sends the freshly rendered grid to the client as change instructions for that
                // element, replacing the old grid in the page without a full postback.
                WriteElementChangeInstructions(writer, _grdRideAuthorizationsGrid, true, true, false, false);
            }

        }

        #region Validations

        private void ClearQuestionInEdition()
        {
        }

        /// <summary>
        /// Save, save-and-return and document-state changes all validate the same ride fields.
        /// </summary>
        protected override void AddValidationNodesForSave()
        {
            AddRideValidationNodes();
        }

        protected override void AddValidationNodesForSaveAndReturn()
        {
            AddRideValidationNodes();
        }

        protected override void AddValidationNodesForChangeDocState()
        {
            AddRideValidationNodes();
        }
        

        /// <summary>
        /// The ride fields are validated only when the reply is explicitly marked available for a
        /// ride. When AvailableForRide is unset or false, none of these fields are added to
        /// validation.
        /// </summary>
        private void AddRideValidationNodes()
        {
            if (Model.CurrentReply.Value.AvailableForRide.HasValue)
            {
                if (Model.CurrentReply.Value.AvailableForRide.Value.Value)
                {
                    // These nodes are registered with the current validation context, so they are
                    // checked as part of the pending save or state change.
                    NodeValidationContext.Current.AddNode(Model.Ride.Value.Name);
                    NodeValidationContext.Current.AddNode(Model.Ride.Value.RideAuthorizationType);
                    NodeValidationContext.Current.AddNode(Model.Ride.Value.PublicOperationName);
                    NodeValidationContext.Current.AddNode(Model.Ride.Value.Description);
                }
            }
        }

        #endregion
        #endregion
    }
}
