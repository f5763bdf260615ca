using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Attributes;
using Fenlalio.CommonLibrary.MetaModels.Attributes.Behavior;
using Fenlalio.CommonLibrary.MetaModels.Attributes.Language;
using Fenlalio.CommonLibrary.MetaModels.Attributes.Service;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.CommonLibrary.Validation.Entities;
using Fenlalio.CommonLibrary.Validation.Models;
using Fenlalio.CommonLibrary.Validation.Validators;
using Fenlalio.ReferenceData.Services.Contracts.DataContracts.ReferenceData;
using Fenlalio.BI.MvcLib.Controllers;
using Fenlalio.BI.MvcLib.Helpers;
using Fenlalio.BI.MvcLib.Models;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.BLTemplate.Services.Contracts;
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Text;
using AlneDex.Services.Marketplace.Contracts.OrganizationProfiles;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfiles;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
using AlneDex.Services.Marketplace.Contracts.SubcontractingProfiles;
using AlneDex.Services.Marketplace.Contracts.SubscriberOrgProfiles;
using AlneDex.Services.Marketplace.Contracts.MarketplaceAdministration;
using AlneDex.Services.Marketplace.Contracts.ProductOffers;
using AlneDex.Services.Marketplace.Contracts.DeliveryConditions;
using AlneDex.Services.Marketplace.Contracts.Lots;
using AlneDex.Services.Marketplace.Contracts.SupplyingManagement;
using AlneDex.Services.Marketplace.Contracts.SalesManagement;
using AlneDex.Services.Marketplace.Contracts.OpenCatalogue;
using AlneDex.Services.Marketplace.Contracts.ProductsContract;
using AlneDex.Services.Marketplace.Contracts.LocalCatalogue;
using AlneDex.Services.Marketplace.Contracts.OrganizationRepresentation;
using AlneDex.Services.Marketplace.Contracts.NotificationMessages;
using AlneDex.Services.Marketplace.Contracts.OrganizationIntegrations;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Inserting;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Updating;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Deleting;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Updating.Generated;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Inserting.Generated;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Renderers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Generators;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Generators.EntityMembers;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Entities;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Fenlalio.CommonLibrary.DocumentsManager.Configuration;
using Fenlalio.ReferenceData.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using AlneDex.CommonBusiness.Services.Contracts.Classification;
using AlneDex.CommonBusiness.Services.Contracts;
using Microsoft.VisualBasic;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.AccountManagement;
using AlneDex.Services.Community.Contracts.MigrationManagement;
using AlneDex.Services.Community.Contracts.SystemNotification;
using AlneDex.Services.Community.Contracts.UserAchievements;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.Mvc.Marketplace.OrganizationProfiles.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfiles.Models;
using AlneDex.Mvc.Marketplace.SubcontractingProfiles.Models;
using AlneDex.Mvc.Marketplace.SubscriberOrgProfiles.Models;
using Fenlalio.ReferenceData.Services.Contracts.DataContracts.Email;
using AlneDex.BusinessItemLibrary.MVC.Models;
using AlneDex.BusinessItemLibrary.MVC.Models.Alerts;
using AlneDex.BusinessItemLibrary.MVC.Models.BusinessItemLocale;
using AlneDex.BusinessItemLibrary.MVC.Models.BusinessItemSch;
using AlneDex.DataSheetManager;
using AlneDex.DataSheetManager.Models;
using AlneDex.DataSheetManager.Models.Generated;
using AlneDex.DataSheetManager.Models.Generated.Fields;
using AlneDex.Archive.Client;
using AlneDex.Archive.Client.Bussiness;
using AlneDex.Archive.Client.Connections;
using AlneDex.Mvc.Marketplace.LotProfile.Models;
using AlneDex.Mvc.Marketplace.DraftAwardDecisions.Models;
using AlneDex.Mvc.Marketplace.LocalCatalogue.Models;
using AlneDex.Mvc.Marketplace.OpenCatalogue.Models;
using AlneDex.Mvc.Marketplace.MarketplaceAdministration.Models;
using AlneDex.Mvc.Marketplace.ProductsContract.Models;
using AlneDex.Mvc.Marketplace.ProductsContract.Models.SupplierContractProductLineDetails;
using AlneDex.Mvc.Marketplace.ProductsContract.Models.SupplierContractProductLines;
using AlneDex.Mvc.Marketplace.ProductsContract.Models.SupplierContractProducts;
using AlneDex.Mvc.Marketplace.ProductOffer.Models;
using AlneDex.Mvc.Marketplace.ProductOffer.Models.Inserting;
using AlneDex.Mvc.Marketplace.ProductOffer.Models.ProductOfferLines;
using AlneDex.Mvc.Marketplace.ProductOffer.Models.ProductOffers;
using AlneDex.Mvc.Marketplace.DeliveryCondition.Models;
using AlneDex.Mvc.Marketplace.DeliveryCondition.Models.DeliveryConditionLines;
using AlneDex.Mvc.Marketplace.DeliveryCondition.Models.DeliveryConditions;
using AlneDex.Mvc.Marketplace.SupplyingManagement.Models;
using AlneDex.Mvc.Marketplace.SupplyingManagement.Models.ProductCatalogueSupplying;
using AlneDex.Mvc.Marketplace.SupplyingManagement.Models.ProductCatalogueLotsSupplying;
using AlneDex.Mvc.Marketplace.SalesManagement.Models;
using AlneDex.Services.Marketplace.Contracts.CallOffices;
using AlneDex.Mvc.Marketplace.SalesManagement.Models.CallOffice;
using AlneDex.Mvc.Marketplace.SalesManagement.Models.CallOfficeWindows;
using AlneDex.Mvc.Marketplace.SalesManagement.Models.SalesAgreements;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Inserting.Generated;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Mvc.Models.Countries;
using Fenlalio.ReferenceData.Mvc.Models.Countries.Generated;
using Fenlalio.ReferenceData.Mvc.Models.Countries.Updating;
using Fenlalio.ReferenceData.Mvc.Models.Countries.Deleting;
using Fenlalio.ReferenceData.Mvc.Models.Countries.Inserting;
using Fenlalio.ReferenceData.Mvc.Models.Linking;
using Fenlalio.ReferenceData.Mvc.Models.Languages;
using Fenlalio.ReferenceData.Mvc.Models.Languages.Generated;
using Fenlalio.ReferenceData.Mvc.Models.Languages.Updating;
using Fenlalio.ReferenceData.Mvc.Models.Languages.Deleting;
using Fenlalio.ReferenceData.Mvc.Models.Languages.Inserting;
using Fenlalio.ReferenceData.Mvc.Models.CodeLists;
using Fenlalio.ReferenceData.Mvc.Models.CodeLists.Generated;
using Fenlalio.ReferenceData.Mvc.Models.CodeLists.Updating;
using Fenlalio.ReferenceData.Mvc.Models.CodeLists.Deleting;
using Fenlalio.ReferenceData.Mvc.Models.CodeLists.Inserting;
using Fenlalio.ReferenceData.Mvc.Models.CodeLists.Updating.Generated;
using Fenlalio.ReferenceData.Mvc.Models.CodeLists.Outport;
using Fenlalio.ReferenceData.Mvc.Models.CodeListValues;
using Fenlalio.ReferenceData.Mvc.Models.CodeListValues.Generated;
using Fenlalio.ReferenceData.Mvc.Models.CodeListValues.Updating;
using Fenlalio.ReferenceData.Mvc.Models.CodeListValues.Deleting;
using Fenlalio.ReferenceData.Mvc.Models.CodeListValues.Inserting;
using Fenlalio.ReferenceData.Mvc.Models.PaymentMethods;
using Fenlalio.ReferenceData.Mvc.Models.PaymentMethods.Generated;
using Fenlalio.ReferenceData.Mvc.Models.PaymentMethods.Updating;
using Fenlalio.ReferenceData.Mvc.Models.PaymentMethods.Deleting;
using Fenlalio.ReferenceData.Mvc.Models.PaymentMethods.Inserting;
using Fenlalio.ReferenceData.Mvc.Models.Currency;
using Fenlalio.ReferenceData.Mvc.Models.Currency.Generated;
using Fenlalio.ReferenceData.Mvc.Models.Currency.Updating;
using Fenlalio.ReferenceData.Mvc.Models.Currency.Deleting;
using Fenlalio.ReferenceData.Mvc.Models.Currency.Inserting;
using Fenlalio.ReferenceData.Services.Contracts.DataContracts.Email.Generated;
using Fenlalio.ReferenceData.Services.Contracts.DataContracts.Email.Updating;
using Fenlalio.ReferenceData.Mvc.Models.EmailConfiguration;
using Fenlalio.ReferenceData.Mvc.Models.EmailConfiguration.Generated;
using Fenlalio.ReferenceData.Mvc.Models.EmailConfiguration.Updating;
using Fenlalio.ReferenceData.Mvc.Models.EmailConfiguration.Deleting;
using Fenlalio.ReferenceData.Mvc.Models.EmailConfiguration.Inserting;
using Fenlalio.ReferenceData.Mvc.Models.Translation;
using Fenlalio.ReferenceData.Mvc.Models.Translation.Generated;
using Fenlalio.ReferenceData.Mvc.Models.Translation.Updating;
using Fenlalio.ReferenceData.Mvc.Models.Translation.Deleting;
using Fenlalio.ReferenceData.Mvc.Models.Translation.Inserting;
using AlneDex.Services.Community.Contracts.DataContracts.AccountManagement;
using AlneDex.Services.Community.Contracts.DataContracts.MigrationManagement;
using AlneDex.Services.Community.Contracts.DataContracts.UserAchievements;
using AlneDex.Mvc.Community.Model.AccountManagement;
using AlneDex.Mvc.Community.Model.AccountManagement.Updating;
using Fenlalio.CommonLibrary.Model;
using AlneDex.Mvc.Community.Model.AccountManagement.Generated;
using AlneDex.Mvc.Community.Model.AccountManagement.Editing;
using AlneDex.Mvc.Community.Model.AccountManagement.Deleting;
using AlneDex.Mvc.Community.Model.AccountManagement.Inserting;
using AlneDex.Mvc.Community.Model.AccountManagement.Editing.Generated;
using AlneDex.Mvc.Community.Model.MigrationManagement;
using AlneDex.Mvc.Community.Model.MigrationManagement.Generated;
using AlneDex.Mvc.Community.Model.Translation;
using AlneDex.Mvc.Community.Model.Translation.Updating;
using AlneDex.Mvc.Community.Model.Translation.Generated;
using AlneDex.Mvc.Community.Model.Translation.Editing;
using AlneDex.Mvc.Community.Model.Translation.Deleting;
using AlneDex.Mvc.Community.Model.Translation.Inserting;
using AlneDex.Mvc.Community.Model.Translation.Editing.Generated;
using Fenlalio.BI.MvcLib.Models;
using Fenlalio.BI.MvcLib.Models.MapEditor;
using AlneDex.Services.Marketplace.Contracts.OrganizationProfiles.DataContracts;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfiles.DataContracts;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfiles.DataContracts.Generated;
using AlneDex.Services.Marketplace.Contracts.SubcontractingProfiles.DataContracts;
using AlneDex.Services.Marketplace.Contracts.SubscriberOrgProfiles.DataContracts;
using AlneDex.Services.Marketplace.Contracts.MarketplaceAdministration.DataContracts;
using AlneDex.Services.Marketplace.Contracts.MarketplaceAdministration.DataContracts.Generated;
using AlneDex.Services.Marketplace.Contracts.MarketplaceAdministration.DataContracts.Updating.Generated;
using AlneDex.Services.Marketplace.Contracts.MarketplaceAdministration.DataContracts.Updating;
using AlneDex.Services.Marketplace.Contracts.MarketplaceAdministration.DataContracts.Deleting;
using AlneDex.Services.Marketplace.Contracts.MarketplaceAdministration.DataContracts.Inserting;
using AlneDex.Services.Marketplace.Contracts.ProductOffers.DataContracts;
using AlneDex.Services.Marketplace.Contracts.ProductOffers.DataContracts.Generated;
using AlneDex.Services.Marketplace.Contracts.ProductOffers.DataContracts.Inserting;
using AlneDex.Services.Marketplace.Contracts.ProductOffers.DataContracts.Inserting.Generated;
using AlneDex.Services.Marketplace.Contracts.DeliveryConditions.DataContracts;
using AlneDex.Services.Marketplace.Contracts.DeliveryConditions.DataContracts.Generated;
using AlneDex.Services.Marketplace.Contracts.Lots.DataContracts;
using AlneDex.Services.Marketplace.Contracts.Lots.DataContracts.Generated;
using AlneDex.Services.Marketplace.Contracts.SupplyingManagement.DataContracts;
using AlneDex.Services.Marketplace.Contracts.SalesManagement.DataContracts;
using AlneDex.Services.Marketplace.Contracts.OpenCatalogue.DataContracts;
using AlneDex.Services.Marketplace.Contracts.OpenCatalogue.DataContracts.Generated;
using AlneDex.Services.Marketplace.Contracts.OpenCatalogue.DataContracts.SetArchive.Generated;
using AlneDex.Services.Marketplace.Contracts.Lots.DataContracts.VLotsView.Generated;
using AlneDex.Services.Marketplace.Contracts.Lots.DataContracts.VLotsWebView.Generated;
using AlneDex.Services.Marketplace.Contracts.Lots.Generated;
using AlneDex.Services.Marketplace.Contracts.ProductsContract.DataContracts;
using AlneDex.Services.Marketplace.Contracts.ProductsContract.DataContracts.Generated;
using AlneDex.Services.Marketplace.Contracts.ProductsContract.DataContracts.SupplierContractProductLineDetails;
using AlneDex.Services.Marketplace.Contracts.ProductsContract.DataContracts.SupplierContractProductLines;
using AlneDex.Services.Marketplace.Contracts.ProductsContract.DataContracts.SupplierContractProducts;
using AlneDex.Services.Marketplace.Contracts.LocalCatalogue.DataContracts;
using AlneDex.Services.Marketplace.Contracts.LocalCatalogue.DataContracts.Generated;
using AlneDex.Services.Marketplace.Contracts.OrganizationRepresentation.DataContracts;
using AlneDex.Services.Marketplace.Contracts.NotificationMessages.DataContracts;
using AlneDex.Services.Marketplace.Contracts.OrganizationIntegrations.DataContracts;
using AlneDex.CommonBusiness.Services.Contracts.DataContracts.BookmarkManagement;
using AlneDex.CommonBusiness.Services.Contracts.DataContracts.BookmarkManagement.Generated;
using AlneDex.CommonBusiness.Services.Contracts.DataContracts.ClassificationManagement;
using AlneDex.CommonBusiness.Services.Contracts.DataContracts.ClassificationManagement.Generated;
using AlneDex.CommonBusiness.Services.Contracts.DataContracts.CommonManagement;
using AlneDex.CommonBusiness.Services.Contracts.DataContracts.DefaultPageManagement;
using AlneDex.CommonBusiness.Services.Contracts.DataContracts.DefaultPageManagement.Generated;
using AlneDex.CommonBusiness.Services.Contracts.DataContracts.DocumentManagement;
using AlneDex.CommonBusiness.Services.Contracts.DataContracts.DocumentManagement.DataContracts;
using AlneDex.CommonBusiness.Services.Contracts.DataContracts.GeographicalAreasManagement;
using AlneDex.CommonBusiness.Services.Contracts.DataContracts.GeographicalAreasManagement.Generated;
using AlneDex.CommonBusiness.Services.Contracts.DataContracts.QualityLabelManagement;
using AlneDex.CommonBusiness.Services.Contracts.DataContracts.ReviewManagement;
using AlneDex.CommonBusiness.Services.Contracts.DataContracts.TailorMadeLabelManagement.Generated;
using AlneDex.Services.Community.Contracts.AccountManagement.DataContracts;
using AlneDex.Services.Community.Contracts.AccountManagement.DataContracts.Generated;
using AlneDex.Services.Community.Contracts.MigrationManagement.DataContracts;
using AlneDex.Services.Community.Contracts.MigrationManagement.DataContracts.Generated;
using AlneDex.Services.Community.Contracts.SystemNotification.DataContracts;
using AlneDex.Services.Community.Contracts.UserAchievements.DataContracts;
using AlneDex.BusinessItemLibrary.MVC.Models.BusinessItemAlerts;
using AlneDex.DataSheetManager.Models.Generated.Fields.OptionData;
using AlneDex.DataSheetManager.Models.Generated.Fields.LongTextData;
using AlneDex.DataSheetManager.Models.Generated.Fields.ShortTextData;
using AlneDex.DataSheetManager.Models.Generated.Fields.DateData;
using AlneDex.DataSheetManager.Models.Generated.Fields.NumericData;
using AlneDex.DataSheetManager.Models.Generated.Fields.DateTimeData;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated;
using AlneDex.Archive.Client.Bussiness.Generated;
using AlneDex.Archive.Client.Connections.Generated;
using AlneDex.Archive.Client.Generated;
using AlneDex.Mvc.Marketplace.DraftAwardDecisions.Models.Generated;
using AlneDex.Mvc.Marketplace.DraftAwardDecisions.Models.Inserting;
using AlneDex.Mvc.Marketplace.DraftAwardDecisions.Models.Deleting;
using AlneDex.CommonBusiness.Mvc.Models.SupplyingManagement.SupplierCatalogue.Generated;
using AlneDex.CommonBusiness.Services.Contracts.DataContracts.Bookmark;
using AlneDex.CommonBusiness.Services.Contracts.DataContracts.Document;
using AlneDex.Services.Marketplace.Contracts.MarketplaceAdministration.DataContracts.Select.Generated;
using AlneDex.Services.Marketplace.Contracts.MarketplaceAdministration.DataContracts.VDivisionsView.Generated;
using AlneDex.Services.Marketplace.Contracts.MarketplaceAdministration.DataContracts.VMktpAdministratorsView.Generated;
using AlneDex.Services.Marketplace.Contracts.MarketplaceAdministration.DataContracts.VMktpAdministratorsDataView.Generated;
using AlneDex.Services.Marketplace.Contracts.MarketplaceAdministration.DataContracts.VDivisionsAdministratorsView.Generated;
using AlneDex.Services.Marketplace.Contracts.MarketplaceAdministration.DataContracts.ProfileTailorMadeExport;
using AlneDex.Services.Marketplace.Contracts.ProductOffers.DataContracts.Select.Generated;
using AlneDex.Services.Marketplace.Contracts.DeliveryConditions.DataContracts.Select.Generated;
using AlneDex.Services.Marketplace.Contracts.Lots.DataContracts.Select.Generated;
using AlneDex.Services.Marketplace.Contracts.OpenCatalogue.DataContracts.VSetCatalogueAndPublicationView.Generated;
using AlneDex.Services.Marketplace.Contracts.ProductsContract.DataContracts.Select.Generated;
using AlneDex.CommonBusiness.Services.Contracts.DataContracts.Document.Generated.VDocumentStateHistoryView;
using AlneDex.Mvc.Community.Model.AccountManagement.Select;
using AlneDex.Mvc.Community.Model.Translation.Select;
using AlneDex.Services.Marketplace.Contracts.MarketplaceAdministration.DataContracts.VMktpAdministrators;
using AlneDex.Services.Marketplace.Contracts.MarketplaceAdministration.DataContracts.VMktpAdministratorsData;
using AlneDex.Services.Marketplace.Contracts.MarketplaceAdministration.DataContracts.VAttributeNameValueLines;
using AlneDex.Services.Marketplace.Contracts.MarketplaceAdministration.DataContracts.VDivisionsAdministrators;
using AlneDex.Services.Marketplace.Contracts.OpenCatalogue.DataContracts.VSetCatalogueAndPublication;
using AlneDex.Services.Marketplace.Contracts.Lots.DataContracts.VLotsWeb;
using AlneDex.Services.Marketplace.Contracts.CallOffices.DataContracts;
using AlneDex.CommonBusiness.Services.Contracts.DataContracts.Document.Generated.VDocumentStateHistory;
using AlneDex.Services.Marketplace.Contracts.DeliveryConditions.DataContracts.Base;
using AlneDex.Services.Marketplace.Contracts.Lots.DataContracts.Base;
using AlneDex.Services.Marketplace.Contracts.ProductOffers.DataContracts.Base;
using AlneDex.Services.Marketplace.Contracts.MarketplaceAdministration.DataContracts.Base;
using AlneDex.Services.Marketplace.Contracts.ProductsContract.DataContracts.Base;
using Fenlalio.ReferenceData.Mvc.Models.CodeLists.Outport.Select.Generated;
using Fenlalio.ReferenceData.Mvc.Models.CodeListValues.Select.Generated;
using Fenlalio.ReferenceData.Mvc.Models.Currency.Select.Generated;
using AlneDex.Services.Community.Contracts.AccountManagement.DataContracts.Editing.Generated;
using AlneDex.Services.Community.Contracts.MigrationManagement.DataContracts.Select.Generated;
using AlneDex.Services.Community.Contracts.UserAchievements.DataContracts.Select.Generated;
using AlneDex.Mvc.Community.Model.Translation.Select.Generated;
using AlneDex.CommonBusiness.Services.Contracts.DataContracts.BookmarkManagement.Select.Generated;
using AlneDex.CommonBusiness.Services.Contracts.DataContracts.ClassificationManagement.Base;
using AlneDex.CommonBusiness.Services.Contracts.DataContracts.ClassificationManagement.Select.Generated;
using AlneDex.CommonBusiness.Services.Contracts.DataContracts.DefaultPageManagement.Select.Generated;
using AlneDex.CommonBusiness.Services.Contracts.DataContracts.GeographicalAreasManagement.Select.Generated;
using AlneDex.CommonBusiness.Services.Contracts.DataContracts.TailorMadeLabelManagement.DataContracts;
using AlneDex.CommonBusiness.Services.Contracts.DataContracts.TailorMadeLabelManagement.Select.Generated;
using System.Linq.Expressions;
using System.Xml.XPath;
using Fenlalio.CommonLibrary.Model.Entities;
using Fenlalio.CommonLibrary.Model.Validation.Entities;
using Fenlalio.CommonLibrary.Model.Validation.Models;
using Fenlalio.CommonLibrary.Model.Listboxes;
using Fenlalio.BI.MvcLib.Entities;
using Fenlalio.BI.MvcLib.TROChart.Entities;
using Fenlalio.BI.MvcLib.InfoGrid;
using Fenlalio.BI.MvcLib.YearMonthMatrix;
using Fenlalio.ReferenceData.Mvc.Models.Countries.Select;
using Fenlalio.CommonLibrary.Common.CustomSorting;
using Fenlalio.ReferenceData.Mvc.Models.PaymentMethods.Select;
using Fenlalio.CommonLibrary.Model.Entities.Translation;
using Fenlalio.BI.MvcLib.Models.MapEditor.Entities;
using Fenlalio.ReferenceData.Mvc.Models.EmailConfiguration.Select.Generated;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    /// <summary>
    /// Partial class for ProcedureProfileAdminTeamManagementController
    /// </summary>
    public abstract partial class ProcedureProfileAdminTeamManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileAdminTeamManagementModel>
    {
        /// <summary>
        /// Main action that manages the creation/management of the <see cref="ProcedureProfileAdminTeamManagementModel"/>, invoking (if necessary)
        /// a redirect to the proper page
        /// </summary>
        /// <returns>The result of this action</returns>
        public ActionResult Index()
        {
            // The parameterless entry point opens the All perspective with no search criteria,
            // paging or display options set.
            return Index(ProcedureProfileAdminTeamManagementPerspectiveEnum.All,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null);
        }

        /// <summary>
        /// Handles the process of setting the correct page state from received (model bound) arguments.
        /// This method should be the only place in the controller refreshing the 'current page' model state
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
           // The perspective is changed only when one was supplied, so a request without it keeps
           // the model's current perspective.
           if (_givenPerspective.HasValue)
           {
                Model.CurrentPerspective = _givenPerspective.Value;
           }
                       // The remaining values are assigned even when null, so any criterion
                       // missing from the request clears the one held in the model.
                       Model.SearchCriteria.Value.AllWords2Search.Value = _indexAllWords2Search;
            Model.PageNumber.Value = _indexPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _indexStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _indexEndIdx;
            Model.CurrentPagingStyle.Value = _indexCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _indexDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _indexOrderParam;
            Model.SearchExecuted.Value = _indexSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = _indexName;
            Model.SearchCriteria.Value.Description.Value = _indexDescription;
            Model.SearchCriteria.Value.Reference.Value = _indexReference;
            Model.SearchCriteria.Value.ProcedureUniqueName.Value = _indexProcedureUniqueName;
        }

        /// <summary>
        /// used to set the hyperlink when selecting the page
        /// </summary>
        /// <returns>The corresponding index page url with the relevant parameters set</returns>
        protected virtual string GetIndexHyperLink()
        {
            var url = new StringBuilder();

            url.Append("ProcedureProfile/ProcedureProfileAdminTeamManagement/Index");
           // The perspective is written as the enum name, so Index binds it back to the same
           // perspective.
           url.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            // The perspective is always written first with '?', so every later parameter must use
            // '&'. isFirst starts false for that reason, and each block leaves it false. If the
            // perspective append is moved or removed, isFirst must start true, or the query string
            // will begin with '&'.
            bool isFirst = false;
            // Each search-criteria parameter is appended only when both the criteria wrapper and
            // the field have a value. A missing field is left out of the link instead of being
            // written as empty. For example, with only PageNumber = 3 set, the link ends
            // "?Perspective=All&PageNumber=3".
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                url.Append((isFirst ? '?' : '&'));
                url.AppendFormat("AllWords2Search={0}", Model.SearchCriteria.Value.AllWords2Search);
                isFirst = false;
            }
            if (Model.PageNumber.HasValue)
            {
                url.Append((isFirst ? '?' : '&'));
                url.AppendFormat("PageNumber={0}", Model.PageNumber);
                isFirst = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
            {
                url.Append((isFirst ? '?' : '&'));
                url.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
                isFirst = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
            {
                url.Append((isFirst ? '?' : '&'));
                url.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
                isFirst = false;
            }
            if (Model.CurrentPagingStyle.HasValue)
            {
                url.Append((isFirst ? '?' : '&'));
                url.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
                isFirst = false;
            }
            if (Model.DisplayAdvancedParams.HasValue)
            {
                url.Append((isFirst ? '?' : '&'));
                url.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
                isFirst = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                url.Append((isFirst ? '?' : '&'));
                url.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
                isFirst = false;
            }
            if (Model.SearchExecuted.HasValue)
            {
                url.Append((isFirst ? '?' : '&'));
                url.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
                isFirst = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Name.HasValue)
            {
                url.Append((isFirst ? '?' : '&'));
                url.AppendFormat("Name={0}", Model.SearchCriteria.Value.Name);
                isFirst = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Description.HasValue)
            {
                url.Append((isFirst ? '?' : '&'));
                url.AppendFormat("Description={0}", Model.SearchCriteria.Value.Description);
                isFirst = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Reference.HasValue)
            {
                url.Append((isFirst ? '?' : '&'));
                url.AppendFormat("Reference={0}", Model.SearchCriteria.Value.Reference);
                isFirst = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.ProcedureUniqueName.HasValue)
            {
                url.Append((isFirst ? '?' : '&'));
                url.AppendFormat("ProcedureUniqueName={0}", Model.SearchCriteria.Value.ProcedureUniqueName);
                isFirst = false;
            }
            return url.ToString();
        }

        /// <summary>
        /// A link is produced only for the Index init action. Other init actions and a null model
        /// give null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string link = null;
            if (Model != null)
            {
                switch (Model.InitAction)
                {
                    case ProcedureProfileAdminTeamManagementInitAction.Index:
                        // The link reflects the current model state, so it should be built after
                        // the bound arguments have been processed.
                        link = GetIndexHyperLink();
                        break;
                   default:
                        break;
                }
            }
            return link;
        }

        /// <summary>
        /// Returning true marks this controller as MVC-managed for the base class.
        /// </summary>
        protected override bool IsMvcManagement()
        {
            return true;
        }

        /// <summary>
        /// The page id follows the current perspective. A perspective outside the two listed gives
        /// null.
        /// </summary>
        protected override string GetPageId()
        {
            string page = null;
            if (Model != null)
            {
                switch (Model.CurrentPerspective)
                {
                    case ProcedureProfileAdminTeamManagementPerspectiveEnum.Default:
                        page = "10001053";
                        break;
                    case ProcedureProfileAdminTeamManagementPerspectiveEnum.All:
                        page = "10001062";
                        break;
                    default:
                        break;
                }
            }
            else
            {
                // With no model yet, the page id falls back to the one used for the Default
                // perspective.
                page = "10001053";
            }
            return page;
        }

        /// <summary>
        /// Unlike the page id, the package id stays null when there is no model.
        /// </summary>
        protected override string GetPackageId()
        {
            string package = null;
            if (Model != null)
            {
                // Each package id is the page id for the same perspective with the
                // "procedure.profile." prefix.
                switch (Model.CurrentPerspective)
                {
                    case ProcedureProfileAdminTeamManagementPerspectiveEnum.Default:
                        package = "procedure.profile.10001053";
                        break;
                    case ProcedureProfileAdminTeamManagementPerspectiveEnum.All:
                        package = "procedure.profile.10001062";
                        break;
                    default:
                        break;
                }
            }
            return package;
        }
        
          /// <summary>
          /// This action accepts both GET and POST, so the paging style can be changed through a
          /// link or a form post.
          /// </summary>
          [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ChangePagingStyle(
                  ProcedureProfileAdminTeamManagementPerspectiveEnum? perspective,
                  string allWords2Search,
            int? pageNumber,
            long? startIdx,
            long? endIdx,
            int? currentPagingStyle,
            bool? displayAdvancedParams,
            ProcedureTeamIndexedSearchAllOrderParamDataContract? orderParam,
            bool? searchExecuted,
           string name,
            string description,
            string reference,
            string procedureUniqueName)
        {
            // The bound arguments are stored in fields first.
            // ProcessChangePagingStyleBoundArguments reads them later, either straight away or as
            // the callback passed to InitializeModel, so this assignment must come before both.
            _currentPerspective = perspective;
            _changePagingStyleAllWords2Search = allWords2Search;
            _changePagingStylePageNumber = pageNumber;
            _changePagingStyleStartIdx = startIdx;
            _changePagingStyleEndIdx = endIdx;
            _changePagingStyleCurrentPagingStyle = currentPagingStyle;
            _changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
            _changePagingStyleOrderParam = orderParam;
            _changePagingStyleSearchExecuted = searchExecuted;
            _changePagingStyleName = name;
            _changePagingStyleDescription = description;
            _changePagingStyleReference = reference;
            _changePagingStyleProcedureUniqueName = procedureUniqueName;
            
            // When model storage is enabled, a stored model already exists, so only the bound
            // arguments are reapplied and the context url is refreshed to match the new state.
            if (ModelStorageEnabled)
            {
                ProcessChangePagingStyleBoundArguments();
                UpdateCurrentContextUrl();
            }

            // Without model storage and with no model yet, a new model is built here. The bound
            // arguments are applied inside InitializeModel, so they take effect during
            // initialisation rather than overwriting it afterwards.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }

                InitializeModel(false, ProcessChangePagingStyleBoundArguments);
                // The page name is the screen label for "Team Management" under this screen code.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Team Management"));
            }
            
            // The result stays empty unless a branch below replaces it. An ajax request that is
            // refused for credits or by the before-action step therefore gets an empty response,
            // and only its added message reports the refusal.
            var res = new EmptyResult() as ActionResult;
            // Credits are checked before any work is done. The credit for the view is recorded
            // only after the action ran and reported success, so a failed or refused call records
            // no credit.
            if (HasCreditsToPerformAction("ProcedureProfileAdminTeamManagement.ChangePagingStyle"))
            {
                // If the before-action meta action returns false, ChangePagingStyleInternal and
                // the after-action step are both skipped.
                if (this.ExecuteBeforeActionMetaAction("ChangePagingStyle"))
                {
                    res = ChangePagingStyleInternal();
                    // The after-action step runs whether or not the internal action succeeded.
                    // Only the credit recording depends on IsActionSuccesful.
                    this.ExecuteAfterActionMetaAction("ChangePagingStyle");
                    if (this.IsActionSuccesful())
                    {
                        // The credit key is the screen code followed by
                        // ".ProcedureProfileAdminTeamManagement.ChangePagingStyle". This is a
                        // longer key than the one used for the credit check above.
                        CreditManagementHelper.CreditViewAction((MVCControllerBase)this,
                            ScreenCode + ".ProcedureProfileAdminTeamManagement.ChangePagingStyle",
                                    "ProcedureProfileAdminTeamManagement", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                    // Only full page requests re-render the view with the message. The elements
                    // are initialised first because the view needs them.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        res = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                // As with the failed before-action step, only non-ajax requests get the view
                // re-rendered.
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    res = View(ViewName, Model);
                }
            }
            return res;
        }
        /// <summary>
        /// Parameterless overload. It starts from the Default perspective with every other argument
        /// left unset. The parameterless Index, by contrast, starts from the All perspective.
        /// </summary>
        public ActionResult ChangePagingStyle()
        {
            return ChangePagingStyle(
                  ProcedureProfileAdminTeamManagementPerspectiveEnum.Default,
                            null,
              null,
              null,
              null,
              null,
              null,
              null,
              null,
                    null,
                    null,
                    null,
                    null);
        }
       }
}
