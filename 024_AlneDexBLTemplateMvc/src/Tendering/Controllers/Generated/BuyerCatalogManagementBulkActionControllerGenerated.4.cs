using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.OnHover;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FilterElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Visuals.Icons;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Visuals.Icons.ActionIcons;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Visuals.Images;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCDynamicGridColumns;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Visuals;
using Fenlalio.CommonLibrary.EntitiesBase.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.EntitiesBase.Contracts;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.Translator.Services.Contracts.TransContracts;
using Fenlalio.CommonLibrary.ReferenceData.Services.Contracts.RefDataContracts;
using Fenlalio.CommonLibrary.ReferenceData.Mvc.Lookups;
using Fenlalio.CommonLibrary.ReferenceData.Mvc.Lookups.Generated;
using Fenlalio.CommonLibrary.ReferenceData.Mvc.Models;
using Fenlalio.CommonLibrary.ReferenceData.Mvc.Models.Generated;
using Fenlalio.CommonLibrary.ReferenceData.Services.Contracts.RefDataViewContracts;
using AlneDex.DataSheetManager.Tendering.ViewContracts;
using AlneDex.DataSheetManager.Tendering.Views.VorApps;
using AlneDex.DataSheetManager.Tendering.Views.VorApps.Login;
using AlneDex.DataSheetManager.Tendering.Views.VorApps.Login.RegularLogin;
using AlneDex.DataSheetManager.Tendering.Views.VorApps.Register;
using AlneDex.DataSheetManager.Tendering.Views.VorApps.Region;
using AlneDex.DataSheetManager.Tendering.Views.VorApps.Register.Generated;
using AlneDex.CommonBusiness.Services.Contracts.DataViewContracts;
using AlneDex.CommonBusiness.Services.Contracts.DataViewContracts.LicensingsManagementViewContracts;
using AlneDex.CommonBusiness.Services.Contracts.DataViewContracts.AuthenticationAndRolesManagementViewContracts;
using AlneDex.CommonBusiness.Services.Contracts.DataViewContracts.UserProfilesManagementViewContracts;
using AlneDex.CommonBusiness.Services.Contracts.MetaModels.HelpTextsManagementViewContracts.Data;
using AlneDex.CommonBusiness.Services.Contracts.NotificationContracts;
using AlneDex.CommonBusiness.Services.Contracts.AuthenticationAndRolesProfile;
using AlneDex.CommonBusiness.Services.Contracts.LicensingsProfile;
using AlneDex.CommonBusiness.Services.Contracts.MetaModels;
using AlneDex.BusinessItemLibrary.MVC.Lookups;
using AlneDex.BusinessItemLibrary.MVC.Lookups.Generated;
using AlneDex.BusinessItemLibrary.MVC.Models;
using AlneDex.ProcurementProcedureProfile.Mvc.Composition;
using AlneDex.ProcurementProcedureProfile.Services.Contracts.DataViewContracts;
using AlneDex.BusinessItemLibrary.MVC.Enums;
using AlneDex.BusinessItemLibrary.MVC.Strategies;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models.TreeModels.Generated;
using AlneDex.Mvc.Marketplace.ViewElements.TableSheet;
using AlneDex.Mvc.Marketplace.Sellers.Lookups.Generated;
using AlneDex.Mvc.Marketplace.DynamicGridColumns;
using AlneDex.BusinessBody.Mvc.DynamicGridColumns;
using AlneDex.Mvc.Marketplace.Buyers.Generated;
using AlneDex.Mvc.Marketplace.Enums;
using AlneDex.Mvc.Marketplace.ViewElements.TableSheet.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Lookups.Generated;
using AlneDex.BusinessItemLibrary.MVC.Profiling;
using AlneDex.Services.Marketplace.Contracts.DataViewContracts;
using AlneDex.Mvc.Marketplace.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.Translator.Services.Contracts.TransExceptions;
using Fenlalio.CommonLibrary.Common.Expressions;
using Fenlalio.Translator.Services.Contracts.TransEnums;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Attributes;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Security;
using Fenlalio.CommonLibrary.Common.Services.Contracts;
using AlneDex.DataSheetManager.Tendering.Models;
using AlneDex.DataSheetManager.Tendering.Models.Generated;
using AlneDex.DataSheetManager.Tendering.Views.VorApps.Generated;
using AlneDex.DataSheetManager.Tendering.Views.VorApps.Login.Generated;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.DataSheetManager.Tendering.Models.TreeModel;
using AlneDex.DataSheetManager.Tendering.Models.TreeModel.Generated;
using AlneDex.CommonBusiness.Mvc.Models.Data;
using AlneDex.CommonBusiness.Mvc.Models.Data.Generated;
using AlneDex.CommonBusiness.Services.Contracts.AuthenticationAndRolesProfile.Generated;
using Fenlalio.CommonLibrary.Translator.Services.Contracts.TransEnums;
using AlneDex.NoticesManagement.Search.Controllers;
using AlneDex.Searching.Search.Controllers;
using AlneDex.Searching.Search.Models;
using AlneDex.DataSheetManager.Compose;
using AlneDex.CommonBusiness.Services.Contracts.DataViewContracts.SearchingViewContracts;
using AlneDex.CommonBusiness.Services.Contracts.DataViewContracts.OfferViewContracts;
using AlneDex.CommonBusiness.Services.Contracts.DataViewContracts.ProceduresManagementViewContracts;
using AlneDex.CommonBusiness.Services.Contracts.MetaModels.DataSheetManagementViewContracts.Data;
using AlneDex.DataSheetManager.Contracts.MetaModels;
using AlneDex.DataSheetManager.Contracts.MetaModels.EditTables;
using AlneDex.DataSheetManager.Metamodel.Autofill;
using AlneDex.DataSheetManager.Metamodel.Calcs;
using AlneDex.DataSheetManager.Metamodel.DataMap;
using AlneDex.DataSheetManager.Metamodel.DataMap.RawMaterials;
using AlneDex.DataSheetManager.Metamodel.EditTables;
using AlneDex.DataSheetManager.Metamodel.EditTables.Columns;
using AlneDex.DataSheetManager.Metamodel.EditTables.Rows;
using AlneDex.DataSheetManager.Metamodel.Search;
using AlneDex.DataSheetManager.Metamodel.Subsheet;
using AlneDex.DataSheetManager.Metamodel.Validation;
using AlneDex.CPV.Mvc.Lookups;
using AlneDex.CPV.Mvc.Lookups.Generated;
using AlneDex.CPV.Mvc.Models;
using Fenlalio.AWS.Services.Engines.Contracts;
using Fenlalio.CommonLibrary.Config;
using AlneDex.CommonBusiness.Services.Contracts.Composition;
using AlneDex.DataSheetManager.Services.Contracts.Composition;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Enums;
using AlneDex.Mvc.Marketplace.ViewElements;
using AlneDex.Mvc.Marketplace.Tendering.ViewElements;
using AlneDex.Mvc.Marketplace.Widgets;
using AlneDex.CommonBusiness.Services.Contracts.MetaModels.ProceduresManagementViewContracts.Data;
using AlneDex.DataSheetManager.Models;
using AlneDex.DataSheetManager.Models.Generated;
using AlneDex.DataSheetManager.Tendering.Views.VorApps.Exports.CompareDialog;
using AlneDex.DataSheetManager.Tendering.Views.VorApps.Exports.CompareDialog.Generated;
using AlneDex.CommonBusiness.Services.Contracts.SearchingContracts;
using AlneDex.DataSheetManager.Metamodel.Search.Generated;
using AlneDex.CommonBusiness.Services.Contracts.MetaModels.SearchingViewContracts.Data;
using AlneDex.CommonBusiness.Services.Contracts.SearchingContracts.Models;
using AlneDex.CommonBusiness.Services.Contracts.SearchingContracts.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.MetaModels;
using AlneDex.ProcurementProcedureProfile.Services.Contracts.MetaModels.dataViewContracts.Data;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Mvc.Marketplace.Enums.Generated;
using AlneDex.Services.Marketplace.Contracts.MetaModels.DataViewContracts.EarlyAccessApplicationViewContracts.Data;
using AlneDex.Services.Marketplace.Contracts.DataViewContracts.EarlyAccessApplicationViewContracts;
using AlneDex.Services.Community.Contracts.MetaModels.DataViewContracts.CommunityViewContracts.Data;
using AlneDex.BusinessBody.Contracts.MetaModels;
using Fenlalio.CommonLibrary.DocumentsManager.Services.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Contracts.MetaModels;
using AlneDex.ProcurementProcedureProfile.Contracts;
using AlneDex.ProcurementProcedureProfile.Services.Contracts.DataViewContracts.Generated;
using AlneDex.ProcurementProcedureProfile.Services.Contracts.DataViewContracts.Business;
using AlneDex.Services.Marketplace.Contracts.MetaModels.DataViewContracts.CatalogueViewContracts.Data;
using AlneDex.Services.Marketplace.Contracts.DataViewContracts.CatalogueViewContracts;
using AlneDex.Mvc.Marketplace.Notifications;
using AlneDex.Services.Marketplace.Contracts.Notifications;
using AlneDex.Services.Marketplace.Contracts.MetaModels.DataViewContracts.CatalogueViewContracts.Data.Generated;
using AlneDex.Mvc.Marketplace.ReportGeneration;
using AlneDex.ProcurementProcedureDocuments.GeneratorServices.Contracts.Enums;
using AlneDex.ProcurementProcedureDocuments.GeneratorServices.Contracts.ModelGenerators;
using AlneDex.BusinessBody.ManagementViews.Contracts.MetaModels.CommunicationViewContracts.Data;
using Fenlalio.CommonLibrary.Common.Exceptions.Mvc;
using AlneDex.Mvc.Marketplace.Communities.Lookups;
using AlneDex.Mvc.Marketplace.Communities.Lookups.Generated;
using AlneDex.Mvc.Marketplace.Communities.Models;
using AlneDex.Mvc.Marketplace.Communities.Models.Generated;
using AlneDex.Mvc.Community.Archive;
using AlneDex.Mvc.Community.Archive.ViewElements.Contract;
using AlneDex.Mvc.Community.Archive.Enums;
using AlneDex.Mvc.Community.Archive.Contracts;
using AlneDex.Mvc.Community.Renderers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Composition;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Data;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Data.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Data.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Excel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCDynamicTables;
using Fenlalio.CommonLibrary.MvcLib.Layout.Pages.EditPage;
using AlneDex.ProcurementProcedureDocuments.Contracts.Models.MetaModel;
using AlneDex.Mvc.Community.Archive.ViewElements.Impl;
using AlneDex.Mvc.Community.Archive.BatchActions;
using AlneDex.ProcurementProcedureDocuments.Core.Models;
using Fenlalio.CommonLibrary.Authentication.Services.Contracts;
using Fenlalio.CommonLibrary.EntitiesBase.Security;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.Notifications.Services.Contracts;
using Azure.Storage.Blobs;
using Fenlalio.CommonLibrary.AWS.Services.Contracts.S3;
using AlneDex.Archive.Azure.Storage;
using Fenlalio.CommonLibrary.Common.Contracts;
using Fenlalio.CommonLibrary.Config.cache;
using AlneDex.ProcurementProcedureDocuments.Core.Contracts;
using Fenlalio.CommonLibrary.AWS.Enums;
using Fenlalio.CommonLibrary.Common.Util;
using Fenlalio.CommonLibrary.MvcLib.Controllers.AJAXAttrs;
using Fenlalio.CommonLibrary.MvcLib.Enums.TableEnums;
using AlneDex.BusinessBody.ManagementViews.Contracts.MetaModels.EnumsManagementViewContracts.Data;
using AlneDex.BusinessItemLibrary.MVC.Common;
using Fenlalio.AWS.Services.Engines.Exceptions;
using AlneDex.ProcurementProcedureProfile.Services.Contracts.MetaModels.Generated;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using AlneDex.ProcurementProcedureDocuments.GeneratorServices.Contracts.Generators;
using Fenlalio.Translator.Services.Contracts.TransEngines;
using AlneDex.ProcurementProcedureDocuments.BodyViewContracts.MetaModel;
using Encoding = System.Text.Encoding;
using File = System.IO.File;
using AlneDex.ProcurementProcedureDocuments.Core.MetaModels;
using AlneDex.ProcurementProcedureDocuments.Core.Impl.Strategies;
using AlneDex.ProcurementProcedureDocuments.Core.Proxies;
using Fenlalio.CommonLibrary.Core.specifications.Quantifiers;
using Fenlalio.CommonLibrary.DocumentsManager.Services.Contracts.Generated;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Enums.Generated;
using AlneDex.ProcurementProcedureDocuments.Core.Impl.Builders;
using AlneDex.ProcurementProcedureDocuments.Core.Impl.Assemblers;
using AlneDex.BusinessItemLibrary.MVC.Navigations;
using FSCreditScoreAssessment.MetaModel;
using AlneDex.BusinessBody.Contracts.MetaModels.CommunicationContracts;
using AlneDex.ProcurementProcedureProfile.Profiling.Entities;
using AlneDex.Services.Marketplace.Contracts.Notifications.DTO;
using AlneDex.Services.Marketplace.Contracts.Data;
using AlneDex.Services.Marketplace.Contracts.ProcurementProcedures;
using AlneDex.Services.Marketplace.Contracts.Enums;
using Fenlalio.CommonLibrary.MvcLib.Enums.ViewElementsEnums;
using AlneDex.Mvc.Marketplace.Extensions;
using AlneDex.Services.Marketplace.Contracts.Models;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using Fenlalio.CommonLibrary.BI.Services.Contracts.Models;
using Fenlalio.CommonLibrary.BI.Services.Contracts.Models.Generated;
using Fenlalio.CommonLibrary.BI.MvcLib.Layout.ContainerFilterWidgets.AggregateWidget;
using Fenlalio.CommonLibrary.BI.MvcLib.Layout.ContainerFilterWidgets.AggregateWidget.Generated;
using Fenlalio.CommonLibrary.BI.MvcLib.ViewElements.Charts;
using Fenlalio.CommonLibrary.ConfigEntities;
using AlneDex.Mvc.Community.Notifications;
using AlneDex.Mvc.Community.EmailBodyRenderers;
using System.Text;
using AlneDex.Services.Community.Contracts.Services.Models;
using AlneDex.Services.Marketplace.Contracts.Communication;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.EmailTemplates.ActionTemplates;
using AlneDex.Mvc.Marketplace.EmailTemplates.ActionTemplates.Contexts;
using AlneDex.Mvc.Marketplace.EmailTemplates.BodySnippets;
using AlneDex.Mvc.Marketplace.EmailTemplates.ActionTemplates.Contexts.Generated;
using AlneDex.Mvc.Marketplace.EmailSubjectTemplates;
using AlneDex.Mvc.Marketplace.EmailSubjectTemplates.Contexts.Generated;
using Fenlalio.CommonLibrary.MvcBase.Translator;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Data.Models.Generated.DataViews.CPV.Generated;
using Fenlalio.CommonLibrary.Notifications.Impl.Entities;
using Fenlalio.CommonLibrary.Common.Events;
using AlneDex.BLTemplate.Mvc.Tendering.TreeModels;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.BusinessItemLibrary.MVC.Generated;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Generated;
using Fenlalio.CommonLibrary.Common.Security.DataViewContracts;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.EntitiesBase.Exceptions.Generated;
using AlneDex.ProcurementProcedureDocuments.Core.containers;
using AlneDex.ProcurementProcedureDocuments.Core.Impl.EvaluationModels;
using AlneDex.ProcurementProcedureDocuments.Core.Impl.EvaluationModels.definitions;
using AlneDex.ProcurementProcedureDocuments.Core.Impl.EvaluationModels.provisions;
using AlneDex.ProcurementProcedureDocuments.Core.Impl.Models;
using AlneDex.ProcurementProcedureProfile.Profiling.Entities.Generated;
using AlneDex.Mvc.Marketplace.ViewElements.PriceViewElements;
using Map = Fenlalio.CommonLibrary.MvcLib.ViewElements.Visuals.Map;
using Fenlalio.CommonLibrary.MvcLib.Layout.Pages.GridPage;
using Fenlalio.CommonLibrary.MvcLib.Layout.Pages.DetailPage.MetaModels.Data.Generated;
using Fenlalio.CommonLibrary.MvcLib.DetailViewActions;
using Fenlalio.CommonLibrary.MvcLib.DetailViewActions.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using Fenlalio.CommonLibrary.MVCBase.Models;
using AlneDex.Mvc.Marketplace.Contract.ViewElements.Hyperlink;
using AlneDex.Mvc.Marketplace.Wizards;
using AlneDex.Mvc.Marketplace.Wizards.Generated;
using Fenlalio.CommonLibrary.MvcLib.Layout.Views.Impl;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Impl;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Visuals.Images.Impl;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Impl;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Visuals.Icons.Impl;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.OnHover.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Visuals.Banners.Impl;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Impl;
using Fenlalio.CommonLibrary.BI.MvcLib.ViewElements.Widget;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.PopupMessage.Impl;
using Fenlalio.CommonLibrary.MvcLib.Layout.ContainerFilterWidgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.PriceFormat;
using Fenlalio.CommonLibrary.MvcLib.Layout.Views.DetailView.Factory;
using Fenlalio.CommonLibrary.MvcLib.Layout.Views.DetailView;
using AlneDex.BusinessItemLibrary.MVC.ViewElements;
using AlneDex.BusinessItemLibrary.MVC.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers.Generated;
using Fenlalio.CommonLibrary.MvcLib.Layout.Pages.EditPage.Sections.Tab;
using AlneDex.CommonBusiness.Services.Contracts.TransContracts.TransEntities;
using AlneDex.Mvc.Marketplace.Expressions;
using AlneDex.ProcurementProcedureDocuments.BodyViewContracts.MetaModel.Enums;
using AlneDex.Mvc.Marketplace.ViewElements.Containers;
using AlneDex.Mvc.Marketplace.ViewElements.DataViews;
using Fenlalio.CommonLibrary.MvcLib.Specifications.Quantifiers;
using Fenlalio.CommonLibrary.MvcLib.devenv;
using Fenlalio.CommonLibrary.MvcLib.AngularCommands;
using Fenlalio.CommonLibrary.MvcLib.AngularCommands.Generated;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Templates;
using Fenlalio.CommonLibrary.EntitiesBase.Impl;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Lambda;
using Fenlalio.Translator.Services.Contracts.TransContracts.Impl.Generated;
using HtmlHelper = System.Web.WebPages.Html.HtmlHelper;
using AlneDex.Script.Const;
using AlneDex.Mvc.Community.Notifications.Generated;
using AlneDex.ProcurementProcedureProfile.Services.Contracts.DataViewContracts.Generated.Data;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.OnHover.Description;
using AlneDex.DataSheetManager.Models.Data;
using AlneDex.DataSheetManager.Models.Data.Generated;
using AlneDex.DataSheetManager.Autofill.Factory;
using AlneDex.DataSheetManager.Logic;
using AlneDex.DataSheetManager.Factories.Contained.Views.Handlers;
using AlneDex.ProcurementProcedureProfile.Mvc.Models;
using AlneDex.DataSheetManager.Models.Data.Models.TreeModel;
using AlneDex.CommonBusiness.Services.Contracts.MVC.Mining;
using AlneDex.DataSheetManager.Metamodel.EditTables.Generated;
using AlneDex.DataSheetManager.Calcs.Models;
using AlneDex.DataSheetManager.Metamodel.Validation.Generated;
using Fenlalio.CommonLibrary.MvcLib.ControllerTests.Reporting;
using Fenlalio.CommonLibrary.MvcLib.ControllerTests.Sweeping;
using Fenlalio.CommonLibrary.MvcLib.TemplateTests.Reporting;
using Fenlalio.CommonLibrary.MvcLib.TemplateTests.Sweeping;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.TextBoxFormatting.Generated;
using AlneDex.ProcurementProcedureProfile.Contracts.MetaModels;
using AlneDex.DataSheetManager.Metamodel.Search.Dynamic;
using AlneDex.Mvc.Marketplace.ViewElements.TableSheetCompare;
using AlneDex.Mvc.Marketplace.ViewElements.TableSheetCompare.Impl;
using AlneDex.Mvc.Marketplace.ViewElements.TableSheetCompareOld;
using AlneDex.Mvc.Marketplace.ViewElements.TableSheetCompareOld.Contracts;
using FSESGSustainabilityAssessment.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.Formatting;
using Fenlalio.CommonLibrary.MvcLib.Generated;
using Fenlalio.CommonLibrary.MvcLib.StandardEnums.generated;
using AlneDex.ReferenceData.Mvc.Client.Lookups;
using AlneDex.ReferenceData.Mvc.Client.Lookups.Generated;
using AlneDex.ReferenceData.Mvc.Client.Models;
using AlneDex.ReferenceData.Mvc.Client.Models.Generated;
using AlneDex.DataSheetManager.Factories.Contained.Data.TreeModels;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Data.Models.Generated.DataViews.FSCFQM.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Data.Models.Generated.DataViews.Common.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Visuals.Map.Generated;
using AlneDex.DataSheetManager.Compose.Engine;
using AlneDex.DataSheetManager.Validation.Engines;
using AlneDex.CommonBusiness.Services.Contracts.DataViewContracts.RatingsProfilesViewContracts;
using AlneDex.DataSheetManager.Metamodel.Validation.Generated.Calculation;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller class for MVC controller:'BuyerCatalogManagementBulkAction'.
    /// </summary>
    public abstract partial class BuyerCatalogManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<BuyerCatalogManagementBulkActionModel>
    {
        
        /// <summary>
        /// Builds the search widget once and caches it in its field, so later calls return without
        /// rebuilding or re-adding fields. Each child element is initialized here before it is
        /// wired to the widget. Their fields would otherwise still be null when assigned, and the
        /// simple search field, the buttons, the links and the BottomSectionFields entries would
        /// all hold null.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
        {
            StringValueWrapper empty;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSearchWidget viewElement;
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null))
            {
                empty = new StringValueWrapper("");
                BuyerCatalogManagementBulkActionControllerGenerated controller = this;
                // The constructor takes the bottom-section sentence code. The widget's own title
                // code and the top-section code are set separately after the children are built,
                // so all three codes have to be kept consistent by hand if the element path
                // changes.
                viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSearchWidget("BusinessLine.Tendering.BuyerCatalogManagementBulkAction.tblMainTable_trRow" +
                        "Middle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection");
                viewElement.Controller = this;
                viewElement.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                // The widget shows unless the custom search mode evaluates to true, so a model
                // that has not set the mode still sees the standard search. The delegate is
                // re-evaluated at render time, not captured once here.
                viewElement.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => this.Model.CustomSearchMode.Value.Value != true);
                // The parent is the enclosing form cell, which must already be initialized;
                // otherwise a null parent is stored.
                viewElement.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
                viewElement.HelpText = empty;
                viewElement.Title = empty;
                // The field is stored before the children are initialized, so the null check above
                // stops any re-entrant call from building a second widget.
                controller._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = viewElement;
                // Order matters. The quick-search box and the advanced box bind the same
                // criterion, and each one overwrites that criterion's NodeId. Because the advanced
                // box is initialized second, the node ends up identified as
                // "txtAllWords2SearchAdvanced". Swapping these two calls changes which input the
                // node points back to.
                this.InitializeAllWords2SearchElement();
                this.InitializeAllWords2SearchAdvancedElement();
                this.InitializeCatalogTitleElement();
                this.InitializeCatalogReferenceElement();
                this.InitializeMainCategoryCPVElement();
                this.InitializeMainCategoryCALVALIOElement();
                this.InitializeSupplierNameElement();
                this.InitializeContractingAuthNameElement();
                this.InitializeCreateDateFromElement();
                this.InitializeCreateDateToElement();
                this.InitializeCatalogTypeElement();
                this.InitializeStateElement();
                // The Go button is built after the quick-search box. The Enter-key trigger there
                // refers to the button only by its generated id, so it does not depend on this
                // order.
                this.InitializeGoButtonElement();
                this.InitializeSearchButtonElement();
                this.InitializeCollapseFieldsElement();
                this.InitializeAdvancedSearchElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "BusinessLine.Tendering.BuyerCatalogManagementBulkAction.tblMainTable_trRow" +
                "Middle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "BusinessLine.Tendering.BuyerCatalogManagementBulkAction.tblMainTable_trRow" +
                "Middle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "BusinessLine.Tendering.BuyerCatalogManagementBulkAction.tblMainTable_trRow" +
                "Middle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                // The plain-text titles act as default text alongside the sentence codes set just
                // above.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Search for Buyer Contracts");
                // The quick search shows only the all-words box and the Go button. The advanced
                // search uses its own box and the Search button, although both boxes edit the same
                // criterion.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = this._txtAllWords2Search;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = this._btnGoButton;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = this._lnkAdvancedSearch;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = this._lnkCollapseFields;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = this._btnSearchButton;
                // Bottom-section fields render in the order they are added: title, reference, the
                // two category lookups, supplier, authority, the date range from-then-to, type and
                // state.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("And also have these fields:");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtCatalogTitle);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtCatalogReference);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._lkpMainCategoryCPV);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._lkpMainCategoryCALVALIO);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._lkpSupplierName);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._lkpContractingAuthName);
                // The from and to dates are two separate criteria. No check that "from" precedes
                // "to" is made here.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._dtmbCreateDateFrom);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._dtmbCreateDateTo);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._selCatalogType);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._selState);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Find items that have...");
                // The top section holds only the advanced all-words box. Typing in it changes the
                // same criterion as the quick-search box.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(this._txtAllWords2SearchAdvanced);
            }
        }
        
        /// <summary>
        /// Builds the quick-search text box once, binds it to the all-words criterion, labels it,
        /// registers it in ViewData and makes Enter submit through the Go button.
        /// </summary>
        public virtual void InitializeAllWords2SearchElement()
        {
            StringValueWrapper empty;
            Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel label;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox viewElement;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel label0;
            if ((this._txtAllWords2Search == null))
            {
                empty = new StringValueWrapper("");
                BuyerCatalogManagementBulkActionControllerGenerated controller = this;
                viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.BuyerCatalogManagementBulkAction.txtAllWords2Search");
                viewElement.Controller = this;
                viewElement.Id = "txtAllWords2Search";
                viewElement.Name = "txtAllWords2Search";
                // ValueNode is a delegate, so it reads the criterion again on each use. Value
                // holds the node reference taken now; if SearchCriteria is replaced later, the two
                // can differ.
                viewElement.ValueNode = () => this.Model.SearchCriteria.Value.AllWords2Search;
                viewElement.HelpText = empty;
                viewElement.Title = empty;
                viewElement.Value = this.Model.SearchCriteria.Value.AllWords2Search;
                // Input is capped at 80 characters, the same cap as the advanced box that edits
                // the same criterion. Keep the two equal so text entered in one always fits the
                // other.
                viewElement.MaxLength = 80;
                controller._txtAllWords2Search = viewElement;
                nodeId = null;
                // This ties the criterion back to this box. The advanced box repeats this step on
                // the same criterion and replaces this NodeId when it runs afterwards.
                nodeId = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
                nodeId.Name = "txtAllWords2Search";
                this.Model.SearchCriteria.Value.AllWords2Search.NodeId = nodeId;
                nodeId.Label = new StringValueWrapper("...all these words");
                label0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.BuyerCatalogManagementBulkAction.txtAllWords2Search");
                label0.Id = "AllWords2SearchLabel";
                label0.Controller = this;
                // The label and the node share one wrapper object, so a change to the node label
                // also shows up in the label text.
                label0.Text = nodeId.Label;
                label = label0;
                this._txtAllWords2Search.AssociatedLabel = label;
                ((System.Collections.Generic.IDictionary<string, object>)(this.ViewData))["txtAllWords2Search"] = this._txtAllWords2Search;
                // Pressing Enter in this box fires the Go button by its resolved id, so a quick
                // search runs without a click. Renaming btnGoButton breaks this trigger silently,
                // because it is matched by string.
                this._txtAllWords2Search.OnKeyPress.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnGoButton")));
            }
        }
        
        /// <summary>
        /// Builds the advanced-search copy of the all-words box. It binds the same criterion as the
        /// quick-search box but has a different Id, Name, label Id and ViewData key, so both can
        /// sit on the page together. It has no Enter-key trigger, so Enter here does not fire the
        /// Search button.
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement()
        {
            StringValueWrapper empty;
            Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel label;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox viewElement;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel label0;
            if ((this._txtAllWords2SearchAdvanced == null))
            {
                empty = new StringValueWrapper("");
                BuyerCatalogManagementBulkActionControllerGenerated controller = this;
                viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.BuyerCatalogManagementBulkAction.txtAllWords2SearchAdvanced");
                viewElement.Controller = this;
                viewElement.Id = "txtAllWords2SearchAdvanced";
                viewElement.Name = "txtAllWords2SearchAdvanced";
                // This reads the same AllWords2Search node as the quick-search box, so both inputs
                // post into one criterion value.
                viewElement.ValueNode = () => this.Model.SearchCriteria.Value.AllWords2Search;
                viewElement.HelpText = empty;
                viewElement.Title = empty;
                viewElement.Value = this.Model.SearchCriteria.Value.AllWords2Search;
                // Keep this equal to the 80-character cap on the quick-search box. Both boxes
                // write the same criterion.
                viewElement.MaxLength = 80;
                controller._txtAllWords2SearchAdvanced = viewElement;
                nodeId = null;
                nodeId = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
                nodeId.Name = "txtAllWords2SearchAdvanced";
                // This overwrites the NodeId that the quick-search box set on the shared
                // criterion. After both have run, the node identifies this box.
                this.Model.SearchCriteria.Value.AllWords2Search.NodeId = nodeId;
                // Both boxes get the same label text, but each has its own label element with a
                // distinct Id. Reusing an Id would clash in the rendered page.
                nodeId.Label = new StringValueWrapper("...all these words");
                label0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.BuyerCatalogManagementBulkAction.txtAllWords2SearchAdvanced");
                label0.Id = "AllWords2SearchAdvancedLabel";
                label0.Controller = this;
                label0.Text = nodeId.Label;
                label = label0;
                this._txtAllWords2SearchAdvanced.AssociatedLabel = label;
                ((System.Collections.Generic.IDictionary<string, object>)(this.ViewData))["txtAllWords2SearchAdvanced"] = this._txtAllWords2SearchAdvanced;
            }
        }
        
        /// <summary>
        /// Builds the contract-title text box once, binds it to the CatalogTitle criterion, labels
        /// it and registers it in ViewData under "txtCatalogTitle".
        /// </summary>
        public virtual void InitializeCatalogTitleElement()
        {
            StringValueWrapper empty;
            Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel label;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox viewElement;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel label0;
            if ((this._txtCatalogTitle == null))
            {
                empty = new StringValueWrapper("");
                BuyerCatalogManagementBulkActionControllerGenerated controller = this;
                viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.BuyerCatalogManagementBulkAction.txtCatalogTitle");
                viewElement.Controller = this;
                viewElement.Id = "txtCatalogTitle";
                viewElement.Name = "txtCatalogTitle";
                viewElement.ValueNode = () => this.Model.SearchCriteria.Value.CatalogTitle;
                viewElement.HelpText = empty;
                viewElement.Title = empty;
                viewElement.Value = this.Model.SearchCriteria.Value.CatalogTitle;
                // Titles allow up to 100 characters, more than the 80 allowed in the all-words
                // boxes.
                viewElement.MaxLength = 100;
                controller._txtCatalogTitle = viewElement;
                nodeId = null;
                nodeId = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.CatalogTitle);
                nodeId.Name = "txtCatalogTitle";
                // Setting NodeId lets the criterion be traced back to this box by name. Only this
                // box writes it, unlike the shared all-words criterion.
                this.Model.SearchCriteria.Value.CatalogTitle.NodeId = nodeId;
                // The visible label reads "Contract Title" although the element and criterion are
                // named for catalogues. Both labels and ids take their text from here.
                nodeId.Label = new StringValueWrapper("Contract Title");
                label0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.BuyerCatalogManagementBulkAction.txtCatalogTitle");
                label0.Id = "CatalogTitleLabel";
                label0.Controller = this;
                label0.Text = nodeId.Label;
                label = label0;
                this._txtCatalogTitle.AssociatedLabel = label;
                ((System.Collections.Generic.IDictionary<string, object>)(this.ViewData))["txtCatalogTitle"] = this._txtCatalogTitle;
            }
        }
    }
}
