// Namespaces that this part's files import and no project declares (none of their types is used): stand-ins for the product's own or outside code.
// Each line only makes one namespace exist. Where another assembly's files import it too, it keeps an internal class, so that the
// namespace reaches them (a namespace with no type does not).
namespace AlneDex.ApplicationConfiguration.Client { }
namespace AlneDex.Archive.Azure.Storage { }
namespace AlneDex.Archive.Azure.Storage.Models { }
namespace AlneDex.Archive.BlobStorage { }
namespace AlneDex.Archive.BlobStorage.Luxtrust { }
namespace AlneDex.Archive.Client.ClientServices { internal static class NamespaceDoc { } }
namespace AlneDex.Archive.Client.ContractAwardNotice { }
namespace AlneDex.Archive.Client.Core { }
namespace AlneDex.Archive.Client.Download { }
namespace AlneDex.Archive.Client.File { }
namespace AlneDex.Archive.Client.Flow { }
namespace AlneDex.Archive.Client.GenericClasses { }
namespace AlneDex.Archive.Client.Interaction { }
namespace AlneDex.Archive.Client.KeyValueStore { }
namespace AlneDex.Archive.Client.MVC { }
namespace AlneDex.Archive.Client.MVC.Models { }
namespace AlneDex.Archive.Client.MetaModels { }
namespace AlneDex.Archive.Client.Models.Internal { }
namespace AlneDex.Archive.Client.MvcControllers { }
namespace AlneDex.Archive.Client.Security { }
namespace AlneDex.Archive.Client.TenderingContractNotice { }
namespace AlneDex.Archive.Common { }
namespace AlneDex.Archive.Common.Helpers { }
namespace AlneDex.Archive.Contracts.MetaModel.Attributes { }
namespace AlneDex.Archive.DS.Client { }
namespace AlneDex.Archive.DocumentService.DataContracts { }
namespace AlneDex.Archive.Domain { }
namespace AlneDex.Archive.Fenlalio.FileSystem { }
namespace AlneDex.Archive.FenlalioExtensions { }
namespace AlneDex.Archive.Services.Contracts.Records { internal static class NamespaceDoc { } }
namespace AlneDex.Archive.Services.Contracts.ServiceContracts.Messages { }
namespace AlneDex.Archive.Utils.Common.MetaModel { }
namespace AlneDex.Archive.Utils.Common.Mvc { }
namespace AlneDex.ArchiveServices { }
namespace AlneDex.Assignments.Client { }
namespace AlneDex.Assignments.Services.Contracts { }
namespace AlneDex.AzureStorage { }
namespace AlneDex.BLBaseTemplate.Mvc.Controllers { }
namespace AlneDex.BLCore.Services.Contracts { }
namespace AlneDex.BLCore.Services.Contracts.BusinessSources.Tendering { }
namespace AlneDex.BLCore.Services.Contracts.Members.Tendering { }
namespace AlneDex.BLDataSheetManager.MetaModel { }
namespace AlneDex.BLDataSheetManager.MetaModel.Controls_m { }
namespace AlneDex.BLDataSheetManager.MetaModel.ReferenceData_m { }
namespace AlneDex.BLDataSheetManager.Services.Contracts.AnnualPurchasingPlanItemService { }
namespace AlneDex.BLDataSheetManager.Services.Contracts.AnnualPurchasingPlanService { }
namespace AlneDex.BLDataSheetManager.Services.Contracts.BLDocumentContextService { }
namespace AlneDex.BLDataSheetManager.Services.Contracts.CPV_ReferenceData_DataClient { }
namespace AlneDex.BLDataSheetManager.Services.Contracts.ExternalEntityLinkService { }
namespace AlneDex.BLTemplate.Business.Tendering.Dictionaries { }
namespace AlneDex.BLTemplate.Common.Authorization { internal static class NamespaceDoc { } }
namespace AlneDex.BLTemplate.Common.Constants { }
namespace AlneDex.BLTemplate.Common.EnumDeclarations { }
namespace AlneDex.BLTemplate.Common.Helpers { }
namespace AlneDex.BLTemplate.Common.Metamodel.Tendering { }
namespace AlneDex.BLTemplate.Contracts.Managers { }
namespace AlneDex.BLTemplate.Engine.Contracts { }
namespace AlneDex.BLTemplate.Engine.Tendering.Advanced { }
namespace AlneDex.BLTemplate.Entities { }
namespace AlneDex.BLTemplate.Entities.AnalyticsBI { }
namespace AlneDex.BLTemplate.Entities.FenlalioDocuments { }
namespace AlneDex.BLTemplate.Entities.FenlalioDocuments.Library.ProcurementProcedureOpener { }
namespace AlneDex.BLTemplate.Entities.Foundation { }
namespace AlneDex.BLTemplate.Entities.TenderingManagement { }
namespace AlneDex.BLTemplate.Infrastructure.Enums { }
namespace AlneDex.BLTemplate.MVC.Helpers { }
namespace AlneDex.BLTemplate.MVC.ViewModel { }
namespace AlneDex.BLTemplate.Managers { }
namespace AlneDex.BLTemplate.MetaData { }
namespace AlneDex.BLTemplate.MetaData.Common { }
namespace AlneDex.BLTemplate.MetaModel { }
namespace AlneDex.BLTemplate.MetaModel.Generated { }
namespace AlneDex.BLTemplate.MetaModel.ProcedureProfile { }
namespace AlneDex.BLTemplate.MetaModels { }
namespace AlneDex.BLTemplate.MetaModels.Tendering.ViewsMetaModel { }
namespace AlneDex.BLTemplate.Metamodel.enums { }
namespace AlneDex.BLTemplate.Mvc.App.Actions { }
namespace AlneDex.BLTemplate.Mvc.App.Adapters { }
namespace AlneDex.BLTemplate.Mvc.App.Apis { }
namespace AlneDex.BLTemplate.Mvc.App.Common { }
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Editors { }
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Mappers { }
namespace AlneDex.BLTemplate.Mvc.App.Controls { }
namespace AlneDex.BLTemplate.Mvc.App.Controls.Senders { }
namespace AlneDex.BLTemplate.Mvc.App.DataSheetSheetImplementations { }
namespace AlneDex.BLTemplate.Mvc.App.DataSources { }
namespace AlneDex.BLTemplate.Mvc.App.Filters { }
namespace AlneDex.BLTemplate.Mvc.App.Models.Core { }
namespace AlneDex.BLTemplate.Mvc.App.Models.GenericOperations { }
namespace AlneDex.BLTemplate.Mvc.App.Project { }
namespace AlneDex.BLTemplate.Mvc.App.Resources.Elements { }
namespace AlneDex.BLTemplate.Mvc.App.Resources.PackageTranslations { }
namespace AlneDex.BLTemplate.Mvc.App.Routing { }
namespace AlneDex.BLTemplate.Mvc.App.ViewCompositeConfigurations { }
namespace AlneDex.BLTemplate.Mvc.App.ViewModels { }
namespace AlneDex.BLTemplate.Mvc.App.ViewModels.Generated { }
namespace AlneDex.BLTemplate.Mvc.App.WorkFlowIntegration { }
namespace AlneDex.BLTemplate.Mvc.Archive { }
namespace AlneDex.BLTemplate.Mvc.Authorization.Buyer { }
namespace AlneDex.BLTemplate.Mvc.Authorization.Supplier { }
namespace AlneDex.BLTemplate.Mvc.BOs { }
namespace AlneDex.BLTemplate.Mvc.BusinessLine.Common { }
namespace AlneDex.BLTemplate.Mvc.BusinessLine.Constants { }
namespace AlneDex.BLTemplate.Mvc.Common.Controllers { }
namespace AlneDex.BLTemplate.Mvc.Common.Generic.Controllers { }
namespace AlneDex.BLTemplate.Mvc.Common.Helpers { }
namespace AlneDex.BLTemplate.Mvc.Common.Interfaces { }
namespace AlneDex.BLTemplate.Mvc.Common.ModelAdapters { }
namespace AlneDex.BLTemplate.Mvc.Common.Models { }
namespace AlneDex.BLTemplate.Mvc.Common.Resources { }
namespace AlneDex.BLTemplate.Mvc.Common.ViewElements { }
namespace AlneDex.BLTemplate.Mvc.Common.ViewModels { }
namespace AlneDex.BLTemplate.Mvc.Content.Models { }
namespace AlneDex.BLTemplate.Mvc.Controllers.Generated { }
namespace AlneDex.BLTemplate.Mvc.Core.Controllers { }
namespace AlneDex.BLTemplate.Mvc.Core.Models { }
namespace AlneDex.BLTemplate.Mvc.Core.ResourceEntities { }
namespace AlneDex.BLTemplate.Mvc.Core.ShopComponents { }
namespace AlneDex.BLTemplate.Mvc.Core.ViewElements { }
namespace AlneDex.BLTemplate.Mvc.Core.ViewElements.Components { }
namespace AlneDex.BLTemplate.Mvc.Core.ViewElements.Components.Core { }
namespace AlneDex.BLTemplate.Mvc.Core.ViewElements.Components.Helpdesk { }
namespace AlneDex.BLTemplate.Mvc.DataContext { }
namespace AlneDex.BLTemplate.Mvc.DataMediator { }
namespace AlneDex.BLTemplate.Mvc.Engagement { }
namespace AlneDex.BLTemplate.Mvc.Extensions { }
namespace AlneDex.BLTemplate.Mvc.Global.Models { }
namespace AlneDex.BLTemplate.Mvc.Handlers.Buyer.Bid.Requests.Handlers { }
namespace AlneDex.BLTemplate.Mvc.Handlers.Buyer.BusinessItemLine.Requests.Handlers { }
namespace AlneDex.BLTemplate.Mvc.Handlers.Supplier.BidAnalyticsRequest.BidPrice.Responses.Handlers { }
namespace AlneDex.BLTemplate.Mvc.Helpers.ApplicationHelpers.DropDownHelper { }
namespace AlneDex.BLTemplate.Mvc.Helpers.BusinesslineIcons { }
namespace AlneDex.BLTemplate.Mvc.Helpers.GeneratorHelpers.Models { }
namespace AlneDex.BLTemplate.Mvc.Helpers.MenuHelper { }
namespace AlneDex.BLTemplate.Mvc.Helpers.ModelSettings { }
namespace AlneDex.BLTemplate.Mvc.Helpers.Models.TableModels { }
namespace AlneDex.BLTemplate.Mvc.Helpers.PageLoad { }
namespace AlneDex.BLTemplate.Mvc.Helpers.Validations { }
namespace AlneDex.BLTemplate.Mvc.Language { }
namespace AlneDex.BLTemplate.Mvc.Management.Models { }
namespace AlneDex.BLTemplate.Mvc.Marketplace.Controllers.Generated { }
namespace AlneDex.BLTemplate.Mvc.Marketplace.Helpers { }
namespace AlneDex.BLTemplate.Mvc.Marketplace.Models { }
namespace AlneDex.BLTemplate.Mvc.Marketplace.Procedures.Model { }
namespace AlneDex.BLTemplate.Mvc.MasterData.Models { }
namespace AlneDex.BLTemplate.Mvc.Models.Buyer.Administrator.ProcedureDocumentTemplate { }
namespace AlneDex.BLTemplate.Mvc.Models.Buyer.Administrator.ProcedureDocumentTemplateCategory { }
namespace AlneDex.BLTemplate.Mvc.Models.Buyer.Administrator.ProcurementPlan.BusinessItemSpecification { }
namespace AlneDex.BLTemplate.Mvc.Models.Buyer.Administrator.ProcurementPlan.BusinessItemSpecificationValuesLine { }
namespace AlneDex.BLTemplate.Mvc.Models.Buyer.Administrator.ProcurementPlan.CustomDatasheetLine { }
namespace AlneDex.BLTemplate.Mvc.Models.Buyer.Administrator.ProcurementPlan.ProcurementPlanLine { }
namespace AlneDex.BLTemplate.Mvc.Models.Buyer.Administrator.ProcurementPlan.ProcurementPlanSummaryLine { }
namespace AlneDex.BLTemplate.Mvc.Models.Buyer.Administrator.ProcurementPlan.ProcurementPlanSummaryLineValuesLine { }
namespace AlneDex.BLTemplate.Mvc.Models.Buyer.Administrator.ProcurementPlans.ProcurementPlan.Clarify { }
namespace AlneDex.BLTemplate.Mvc.Models.Buyer.Administrator.ProcurementProcedure.BidEnvelope { }
namespace AlneDex.BLTemplate.Mvc.Models.Buyer.Administrator.ProcurementProcedure.ClarificationMessages { }
namespace AlneDex.BLTemplate.Mvc.Models.Buyer.Administrator.ProcurementProcedures.BidMessageSpace { }
namespace AlneDex.BLTemplate.Mvc.Models.Buyer.Administrator.ProcurementProcedures.BidRectification { }
namespace AlneDex.BLTemplate.Mvc.Models.Buyer.Administrator.ProcurementProcedures.Institution { }
namespace AlneDex.BLTemplate.Mvc.Models.Buyer.Administrator.ProcurementProcedures.RequestAmendment { }
namespace AlneDex.BLTemplate.Mvc.Models.Buyer.BidPriceItemTemplate.BidPriceItemTemplateLine.ViewAnalytics { }
namespace AlneDex.BLTemplate.Mvc.Models.DocumentBasket { }
namespace AlneDex.BLTemplate.Mvc.Models.Generated { }
namespace AlneDex.BLTemplate.Mvc.Models.Network { }
namespace AlneDex.BLTemplate.Mvc.Models.Querybuilder { }
namespace AlneDex.BLTemplate.Mvc.Models.Supplier.Bid { }
namespace AlneDex.BLTemplate.Mvc.Models.Supplier.BidCurrency { }
namespace AlneDex.BLTemplate.Mvc.Models.Supplier.Communication { }
namespace AlneDex.BLTemplate.Mvc.Models.TreeModel.Services.Mappers { }
namespace AlneDex.BLTemplate.Mvc.Models.ViewFile.MarketplaceCommon { }
namespace AlneDex.BLTemplate.Mvc.Mvc3.HelperCallers { }
namespace AlneDex.BLTemplate.Mvc.Payments { }
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.ActionModels { }
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.ControllerResults { }
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Managers.Custom { }
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Dtos { }
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ViewModels { }
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.ProcedureSynopsis { }
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Support.Models { }
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.ViewControls { }
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.ViewModels { }
namespace AlneDex.BLTemplate.Mvc.Procurement.Controllers { }
namespace AlneDex.BLTemplate.Mvc.Procurement.Models { }
namespace AlneDex.BLTemplate.Mvc.Procurement.ModelsAdapter { }
namespace AlneDex.BLTemplate.Mvc.Renderer.AvailableLots { }
namespace AlneDex.BLTemplate.Mvc.Resources.References { }
namespace AlneDex.BLTemplate.Mvc.Resources.Viewmodels { }
namespace AlneDex.BLTemplate.Mvc.Scope.Helpers { }
namespace AlneDex.BLTemplate.Mvc.Security { }
namespace AlneDex.BLTemplate.Mvc.Showcase.Controllers { }
namespace AlneDex.BLTemplate.Mvc.Sourcing.ModelAdapters { }
namespace AlneDex.BLTemplate.Mvc.Sourcing.Models { }
namespace AlneDex.BLTemplate.Mvc.Templates.Basic { }
namespace AlneDex.BLTemplate.Mvc.Tender.Models { }
namespace AlneDex.BLTemplate.Mvc.Tendering.Binders { }
namespace AlneDex.BLTemplate.Mvc.Tendering.Client { }
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Filters { }
namespace AlneDex.BLTemplate.Mvc.Tendering.Enums.Generated { }
namespace AlneDex.BLTemplate.Mvc.Tendering.Features { }
namespace AlneDex.BLTemplate.Mvc.Tendering.Forms { }
namespace AlneDex.BLTemplate.Mvc.Tendering.Forms.Generated { }
namespace AlneDex.BLTemplate.Mvc.Tendering.Lib.BLTenderContextManager.ContextModel { }
namespace AlneDex.BLTemplate.Mvc.Tendering.Lib.BLTenderContextManager.ContextModel.Generated { }
namespace AlneDex.BLTemplate.Mvc.Tendering.ModelAdapters { }
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.BidTemplates { }
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.BidTemplates.Generated { }
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Converters { }
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Emails { }
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Forms { }
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Forms.Generated { }
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.Rules { }
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.Views.Generated { }
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Integration { }
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Integration.Generated { }
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Metadata { }
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Monitoring { }
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Monitoring.Generated { }
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Public { }
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Public.Generated { }
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Rules { }
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Translates { }
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.ViewModels { }
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Views.Generated { }
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Widgets { }
namespace AlneDex.BLTemplate.Mvc.Tendering.ModelsAdapter { }
namespace AlneDex.BLTemplate.Mvc.Tendering.ModelsHelpers { }
namespace AlneDex.BLTemplate.Mvc.Tendering.PluginServices { }
namespace AlneDex.BLTemplate.Mvc.Tendering.Properties { }
namespace AlneDex.BLTemplate.Mvc.Tendering.ResourceEntities { }
namespace AlneDex.BLTemplate.Mvc.Tendering.ResourceEntities.Generated { }
namespace AlneDex.BLTemplate.Mvc.Tendering.Resources { }
namespace AlneDex.BLTemplate.Mvc.Tendering.RestClients { }
namespace AlneDex.BLTemplate.Mvc.Tendering.Scope.Helpers { }
namespace AlneDex.BLTemplate.Mvc.Tendering.UtilityClasses.Generic { }
namespace AlneDex.BLTemplate.Mvc.Tendering.ViewBuilders { }
namespace AlneDex.BLTemplate.Mvc.Tendering.ViewElements { }
namespace AlneDex.BLTemplate.Mvc.Tendering.ViewElements.Components { }
namespace AlneDex.BLTemplate.Mvc.Tendering.ViewElements.Components.Core { }
namespace AlneDex.BLTemplate.Mvc.Tendering.ViewElements.Components.Tendering { }
namespace AlneDex.BLTemplate.Mvc.Tendering.ViewElements.Containers.Generated { }
namespace AlneDex.BLTemplate.Mvc.Tendering.ViewElements.Widgets { }
namespace AlneDex.BLTemplate.Mvc.Tendering.ViewModels { }
namespace AlneDex.BLTemplate.Mvc.Tendering.ViewModels.ProcedureInboxEdit.Nodes { }
namespace AlneDex.BLTemplate.Mvc.Tendering.ViewModels.ProcedureInboxEditViews { }
namespace AlneDex.BLTemplate.Mvc.Tendering.ViewModels.ProcedureInboxEditViews.Generated { }
namespace AlneDex.BLTemplate.Mvc.Tendering.Views.Shared.EditorTemplates.Tendering.Companies { }
namespace AlneDex.BLTemplate.Mvc.Tendering.Views.Shared.EditorTemplates.Tendering.Generated { }
namespace AlneDex.BLTemplate.Mvc.ViewBuilders { }
namespace AlneDex.BLTemplate.Mvc.ViewModels.Tendering { }
namespace AlneDex.BLTemplate.Services.Client.Marketplace { }
namespace AlneDex.BLTemplate.Services.Client.Marketplace.ProcedureProfile { }
namespace AlneDex.BLTemplate.Services.Client.ProcedureProfile { }
namespace AlneDex.BLTemplate.Services.Client.ProcedureProfile.VersionMigrations { }
namespace AlneDex.BLTemplate.Services.Common { }
namespace AlneDex.BLTemplate.Services.Common.BusinessLineView { }
namespace AlneDex.BLTemplate.Services.Contracts.APIClients { internal static class NamespaceDoc { } }
namespace AlneDex.BLTemplate.Services.Contracts.Activity { }
namespace AlneDex.BLTemplate.Services.Contracts.Builders { }
namespace AlneDex.BLTemplate.Services.Contracts.BusinessItems { }
namespace AlneDex.BLTemplate.Services.Contracts.BusinessLineView { }
namespace AlneDex.BLTemplate.Services.Contracts.BusinessSources { }
namespace AlneDex.BLTemplate.Services.Contracts.Client.Tendering { }
namespace AlneDex.BLTemplate.Services.Contracts.Client.Tendering.Models { }
namespace AlneDex.BLTemplate.Services.Contracts.ClientProxies { }
namespace AlneDex.BLTemplate.Services.Contracts.Common { }
namespace AlneDex.BLTemplate.Services.Contracts.Common.CommonConfiguration { }
namespace AlneDex.BLTemplate.Services.Contracts.Common.Enums { }
namespace AlneDex.BLTemplate.Services.Contracts.CommonBusiness { }
namespace AlneDex.BLTemplate.Services.Contracts.Community { }
namespace AlneDex.BLTemplate.Services.Contracts.CompanyProfile { }
namespace AlneDex.BLTemplate.Services.Contracts.Constants.Financing { }
namespace AlneDex.BLTemplate.Services.Contracts.ContractModels { }
namespace AlneDex.BLTemplate.Services.Contracts.Core { }
namespace AlneDex.BLTemplate.Services.Contracts.Core.DTOs.Tendering { }
namespace AlneDex.BLTemplate.Services.Contracts.Core.Services.Tendering { }
namespace AlneDex.BLTemplate.Services.Contracts.DTOs { }
namespace AlneDex.BLTemplate.Services.Contracts.DataContracts.Modules { }
namespace AlneDex.BLTemplate.Services.Contracts.DataContracts.Query { }
namespace AlneDex.BLTemplate.Services.Contracts.DataContracts.Tendering { }
namespace AlneDex.BLTemplate.Services.Contracts.DataContracts.Tendering.Common { }
namespace AlneDex.BLTemplate.Services.Contracts.DataContracts.Tendering.Contracts { }
namespace AlneDex.BLTemplate.Services.Contracts.DataSheets { }
namespace AlneDex.BLTemplate.Services.Contracts.Datatypes { }
namespace AlneDex.BLTemplate.Services.Contracts.Documents { }
namespace AlneDex.BLTemplate.Services.Contracts.Dto { }
namespace AlneDex.BLTemplate.Services.Contracts.Entities.Enums { }
namespace AlneDex.BLTemplate.Services.Contracts.Entities.Implementations { }
namespace AlneDex.BLTemplate.Services.Contracts.Enum { }
namespace AlneDex.BLTemplate.Services.Contracts.Exceptions { }
namespace AlneDex.BLTemplate.Services.Contracts.ExchangeData { }
namespace AlneDex.BLTemplate.Services.Contracts.FormPatterns.BL103 { }
namespace AlneDex.BLTemplate.Services.Contracts.Generated { internal static class NamespaceDoc { } }
namespace AlneDex.BLTemplate.Services.Contracts.Helpers { }
namespace AlneDex.BLTemplate.Services.Contracts.Kernel.MetaModels { }
namespace AlneDex.BLTemplate.Services.Contracts.Kernel.MetaModels.Enumerations { }
namespace AlneDex.BLTemplate.Services.Contracts.Kernel.MetaModels.Generated { }
namespace AlneDex.BLTemplate.Services.Contracts.KnowledgeQueryService { }
namespace AlneDex.BLTemplate.Services.Contracts.Logger { }
namespace AlneDex.BLTemplate.Services.Contracts.Managers { }
namespace AlneDex.BLTemplate.Services.Contracts.Mapping { }
namespace AlneDex.BLTemplate.Services.Contracts.Marketplace { }
namespace AlneDex.BLTemplate.Services.Contracts.Members { }
namespace AlneDex.BLTemplate.Services.Contracts.MetaData { }
namespace AlneDex.BLTemplate.Services.Contracts.MetaModelManagement { }
namespace AlneDex.BLTemplate.Services.Contracts.MetaModels { }
namespace AlneDex.BLTemplate.Services.Contracts.Models { }
namespace AlneDex.BLTemplate.Services.Contracts.Models.Generated { }
namespace AlneDex.BLTemplate.Services.Contracts.PartyCallOff { }
namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileService { internal static class NamespaceDoc { } }
namespace AlneDex.BLTemplate.Services.Contracts.Procedures { }
namespace AlneDex.BLTemplate.Services.Contracts.Procurement { }
namespace AlneDex.BLTemplate.Services.Contracts.Procurement.Documents { }
namespace AlneDex.BLTemplate.Services.Contracts.Procurement.ReferenceData { }
namespace AlneDex.BLTemplate.Services.Contracts.ProcurementMigration { }
namespace AlneDex.BLTemplate.Services.Contracts.ProcurementProcedureSubmissions { }
namespace AlneDex.BLTemplate.Services.Contracts.PublicContracts { }
namespace AlneDex.BLTemplate.Services.Contracts.PublicContracts.Common { }
namespace AlneDex.BLTemplate.Services.Contracts.PublicContracts.VariantSelection { }
namespace AlneDex.BLTemplate.Services.Contracts.Repository { }
namespace AlneDex.BLTemplate.Services.Contracts.RepositoryEntities { }
namespace AlneDex.BLTemplate.Services.Contracts.Requests { }
namespace AlneDex.BLTemplate.Services.Contracts.Responses { }
namespace AlneDex.BLTemplate.Services.Contracts.Result { }
namespace AlneDex.BLTemplate.Services.Contracts.Results { }
namespace AlneDex.BLTemplate.Services.Contracts.SearchModels { }
namespace AlneDex.BLTemplate.Services.Contracts.ServiceImplementation { }
namespace AlneDex.BLTemplate.Services.Contracts.ServiceImplementation.Databank { }
namespace AlneDex.BLTemplate.Services.Contracts.ServiceImplementation.Initializers { }
namespace AlneDex.BLTemplate.Services.Contracts.ServiceInterfaces { }
namespace AlneDex.BLTemplate.Services.Contracts.ServiceRequests { }
namespace AlneDex.BLTemplate.Services.Contracts.ServiceResponses { }
namespace AlneDex.BLTemplate.Services.Contracts.Services { }
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Articles { internal static class NamespaceDoc { } }
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.CommunicationObjects { }
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.CommunicationObjects.Erp { }
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.CommunicationObjects.Erp.Dynamics { }
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.CommunicationObjects.Erp.Jasa { }
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.CommunicationObjects.Params { }
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.CommunicationObjects.ProductManagement { }
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Contracts { }
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Data.Entities { }
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Entities { }
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.FormPrefiller { }
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Geners.Json { }
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Housekeeping { }
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Messages { }
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Model { }
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Models { }
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Params { }
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Translates { }
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.WebMethodsResultSets { }
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Entities { internal static class NamespaceDoc { } }
namespace AlneDex.BLTemplate.Services.Contracts.Translator { }
namespace AlneDex.BLTemplate.Services.Contracts.UserDrafts { }
namespace AlneDex.BLTemplate.Services.Contracts.ViewElements { }
namespace AlneDex.BLTemplate.Services.Contracts.Work { }
namespace AlneDex.BLTemplate.Services.Core.Managers { }
namespace AlneDex.BLTemplate.Services.Datatypes { }
namespace AlneDex.BLTemplate.Services.Datatypes.Common { }
namespace AlneDex.BLTemplate.Services.FluentInterface { }
namespace AlneDex.BLTemplate.Services.Helpers { }
namespace AlneDex.BLTemplate.Services.Managers { }
namespace AlneDex.BLTemplate.Services.MetaModel { }
namespace AlneDex.BLTemplate.Services.ServicesAcquiring { }
namespace AlneDex.BLTemplate.Services.Tendering.Generated { }
namespace AlneDex.BLTemplate.Services.Tendering.Operations { }
namespace AlneDex.BLTemplate.Services.Tendering.Operations.MetaModels { }
namespace AlneDex.BLTemplate.Services.Tendering.ServiceContracts { }
namespace AlneDex.BLTemplate.Services.Tendering.ServiceContracts.Wrappers { }
namespace AlneDex.BLTemplate.ServicesLib { }
namespace AlneDex.BLTemplate.Shared.Tendering.EnumDeclarations { }
namespace AlneDex.BLTemplate.Shared.Tendering.MetaModels { }
namespace AlneDex.BLTemplate.Shared.Tendering.SearchParams { }
namespace AlneDex.BLTemplate.Tendering.MetaModels { }
namespace AlneDex.BLTemplate.Tendering.Services.Contracts { }
namespace AlneDex.BLTemplate.Upload.Contracts.Tendering { }
namespace AlneDex.BLTemplate.Util.Mvc.Screens { }
namespace AlneDex.BLTemplate.Utils { }
namespace AlneDex.BLTemplateService.Contracts { }
namespace AlneDex.BawSample.Tendering.Mvc { }
namespace AlneDex.BusinessItem.MetaModel { }
namespace AlneDex.BusinessItemLibrary.BusinessModels { }
namespace AlneDex.BusinessItemLibrary.BusinessModels.DataContracts { }
namespace AlneDex.BusinessItemLibrary.BusinessModels.MVC { }
namespace AlneDex.BusinessItemLibrary.BusinessModels.MVC.FormDisplayers { }
namespace AlneDex.BusinessItemLibrary.BusinessModels.MVC.FormDisplayersManagement { }
namespace AlneDex.BusinessItemLibrary.BusinessModels.MVC.Helpers { }
namespace AlneDex.BusinessItemLibrary.BusinessModels.MetaModels { }
namespace AlneDex.BusinessItemLibrary.BusinessModels.MetaModels.Generated { }
namespace AlneDex.BusinessItemLibrary.Common { }
namespace AlneDex.BusinessItemLibrary.Excel { }
namespace AlneDex.BusinessItemLibrary.MVC.BLControls.Controllers { }
namespace AlneDex.BusinessItemLibrary.MVC.BLControls.Models { }
namespace AlneDex.BusinessItemLibrary.MVC.BLControls.Service { }
namespace AlneDex.BusinessItemLibrary.MVC.BusinessItemLibrary.AlneDex.BusinessItemLibrary.Services.Contracts { }
namespace AlneDex.BusinessItemLibrary.MVC.BusinessItemShotCuts { }
namespace AlneDex.BusinessItemLibrary.MVC.Business_Item_Actions.Action_Contracts { }
namespace AlneDex.BusinessItemLibrary.MVC.Common.Models.CacheModule { }
namespace AlneDex.BusinessItemLibrary.MVC.Community { }
namespace AlneDex.BusinessItemLibrary.MVC.Compositors { }
namespace AlneDex.BusinessItemLibrary.MVC.Controllers { }
namespace AlneDex.BusinessItemLibrary.MVC.Controllers.Generic { }
namespace AlneDex.BusinessItemLibrary.MVC.Details.Parameters { }
namespace AlneDex.BusinessItemLibrary.MVC.Extensions { }
namespace AlneDex.BusinessItemLibrary.MVC.Helpers { }
namespace AlneDex.BusinessItemLibrary.MVC.Helpers.Constants { }
namespace AlneDex.BusinessItemLibrary.MVC.Helpers.Constants.Files { }
namespace AlneDex.BusinessItemLibrary.MVC.HtmlHelpers { }
namespace AlneDex.BusinessItemLibrary.MVC.Models.Common { }
namespace AlneDex.BusinessItemLibrary.MVC.Models.Generated { }
namespace AlneDex.BusinessItemLibrary.MVC.Mojo { }
namespace AlneDex.BusinessItemLibrary.MVC.Partners.Models { }
namespace AlneDex.BusinessItemLibrary.MVC.Popups { }
namespace AlneDex.BusinessItemLibrary.MVC.SearchCondition { }
namespace AlneDex.BusinessItemLibrary.MVC.Services { }
namespace AlneDex.BusinessItemLibrary.MVC.ViewCompositeConfigurations { }
namespace AlneDex.BusinessItemLibrary.MVC.ViewElements { }
namespace AlneDex.BusinessItemLibrary.MVC.ViewElements.Elements { }
namespace AlneDex.BusinessItemLibrary.MVC.Wizard { }
namespace AlneDex.BusinessItemLibrary.MetaModel { }
namespace AlneDex.BusinessItemLibrary.Mvc.App.Controllers { }
namespace AlneDex.BusinessItemLibrary.Mvc.App.Models { }
namespace AlneDex.BusinessItemLibrary.Mvc.BackOffice.Widgets { }
namespace AlneDex.BusinessItemLibrary.Mvc.CefAppLayer.Administration { }
namespace AlneDex.BusinessItemLibrary.Mvc.Client_Code { }
namespace AlneDex.BusinessItemLibrary.Mvc.Common.Widgets { }
namespace AlneDex.BusinessItemLibrary.Mvc.ExternalAccess.Widgets { }
namespace AlneDex.BusinessItemLibrary.Mvc.Plugins.RelationshipPlugin { }
namespace AlneDex.BusinessItemLibrary.Mvc.Services { }
namespace AlneDex.BusinessItemLibrary.Mvc.TreeWidget { }
namespace AlneDex.BusinessItemLibrary.MvcLib.Helpers { }
namespace AlneDex.BusinessItemLibrary.ProcurementProcedure { }
namespace AlneDex.BusinessItemLibrary.Procurements.Contracts { }
namespace AlneDex.BusinessItemLibrary.Services.Configuration { }
namespace AlneDex.BusinessItemLibrary.Services.Contracts.DataContracts { }
namespace AlneDex.BusinessItemLibrary.Services.Contracts.ProductCategories { }
namespace AlneDex.BusinessItemLibrary.Services.Contracts.Units { }
namespace AlneDex.BusinessItemLibrary.Shared { }
namespace AlneDex.BusinessItemLibrary.ValueProviders { }
namespace AlneDex.BusinessItemLibrary.ValueProviders.Security { }
namespace AlneDex.BusinessLine.Tendering.Models { }
namespace AlneDex.BusinessLine.Tendering.Procedures { }
namespace AlneDex.BusinessLine.Tendering.ProcurementProfiles { }
namespace AlneDex.BusinessLine.Tendering.Responses { }
namespace AlneDex.Common.DocumentsManagerModule { }
namespace AlneDex.Common.Marketplace { }
namespace AlneDex.Common.Marketplace.Enums { }
namespace AlneDex.Common.Mvc.DataTransferObjects { internal static class NamespaceDoc { } }
namespace AlneDex.Common.Utils { }
namespace AlneDex.Common.Utils.Banking.Currency { }
namespace AlneDex.CommonBusiness.Common.BusinessContainer.Metadata { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Common.BusinessContainer.Privileges { }
namespace AlneDex.CommonBusiness.CommonOrganization.Models { }
namespace AlneDex.CommonBusiness.Companies { }
namespace AlneDex.CommonBusiness.CompanyImport { }
namespace AlneDex.CommonBusiness.DataModel { }
namespace AlneDex.CommonBusiness.DataTransfer.Exchange { }
namespace AlneDex.CommonBusiness.DataTransfer.Models { }
namespace AlneDex.CommonBusiness.Entities.Enums { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Entities.Property { }
namespace AlneDex.CommonBusiness.Entities.Security { }
namespace AlneDex.CommonBusiness.Entities.Security.Operations { }
namespace AlneDex.CommonBusiness.Exchange { }
namespace AlneDex.CommonBusiness.Facade.Helpers.MarketplaceServices { }
namespace AlneDex.CommonBusiness.Framework.Models { }
namespace AlneDex.CommonBusiness.Generated { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.GlobalFilters { }
namespace AlneDex.CommonBusiness.Helper { }
namespace AlneDex.CommonBusiness.Helpers { }
namespace AlneDex.CommonBusiness.Initialization { }
namespace AlneDex.CommonBusiness.Languages { }
namespace AlneDex.CommonBusiness.MVC.Models.Generated { }
namespace AlneDex.CommonBusiness.MetaModel.Entities { }
namespace AlneDex.CommonBusiness.MetaModels { }
namespace AlneDex.CommonBusiness.MetaModels.Entities { }
namespace AlneDex.CommonBusiness.MetaModels.Generated { }
namespace AlneDex.CommonBusiness.MetaModels.Metadata { }
namespace AlneDex.CommonBusiness.Models.DataContracts { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Mvc.Access { }
namespace AlneDex.CommonBusiness.Mvc.AdvancedSearch.ValueFilters.ServiceContracts { }
namespace AlneDex.CommonBusiness.Mvc.AdvancedSearch.ValueFilters.ServiceParams { }
namespace AlneDex.CommonBusiness.Mvc.App.Conditions { }
namespace AlneDex.CommonBusiness.Mvc.App.Converters { }
namespace AlneDex.CommonBusiness.Mvc.App.Enumerations { }
namespace AlneDex.CommonBusiness.Mvc.App.Models { }
namespace AlneDex.CommonBusiness.Mvc.App.Models.Generated { }
namespace AlneDex.CommonBusiness.Mvc.App.Models.Generated.Grid { }
namespace AlneDex.CommonBusiness.Mvc.Areas.BusinessLine.Areas.Common.Models.Common { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Mvc.BusinessItem { }
namespace AlneDex.CommonBusiness.Mvc.BusinessModels.MetaModels { }
namespace AlneDex.CommonBusiness.Mvc.BusinessProcessControl { }
namespace AlneDex.CommonBusiness.Mvc.Client_Code { }
namespace AlneDex.CommonBusiness.Mvc.CommonBusinessObjectsWrappers { }
namespace AlneDex.CommonBusiness.Mvc.CommonBusinessObjectsWrappers.CommonControlsWrappers.MVC.GenericFileUplaod { }
namespace AlneDex.CommonBusiness.Mvc.CommonBusinessObjectsWrappers.CommonReportsWrappers { }
namespace AlneDex.CommonBusiness.Mvc.Compositors { }
namespace AlneDex.CommonBusiness.Mvc.Consultation.Models { }
namespace AlneDex.CommonBusiness.Mvc.Contexts { }
namespace AlneDex.CommonBusiness.Mvc.Controllers.Main { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Mvc.Controllers.Tendering { }
namespace AlneDex.CommonBusiness.Mvc.DataSheets { }
namespace AlneDex.CommonBusiness.Mvc.EntityModifier { }
namespace AlneDex.CommonBusiness.Mvc.Formats { }
namespace AlneDex.CommonBusiness.Mvc.Home.Controllers { }
namespace AlneDex.CommonBusiness.Mvc.Managers.Interfaces { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Mvc.MarketingElementSearches.Configuration { }
namespace AlneDex.CommonBusiness.Mvc.MarketingElementSearches.Models { }
namespace AlneDex.CommonBusiness.Mvc.MasterPages { }
namespace AlneDex.CommonBusiness.Mvc.Models.Profiles { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Mvc.Models.Tendering { }
namespace AlneDex.CommonBusiness.Mvc.MvcBase { }
namespace AlneDex.CommonBusiness.Mvc.MvcControllers { }
namespace AlneDex.CommonBusiness.Mvc.Navigation { }
namespace AlneDex.CommonBusiness.Mvc.Navigation.treemodel { }
namespace AlneDex.CommonBusiness.Mvc.Navigation.viewmodel { }
namespace AlneDex.CommonBusiness.Mvc.NavigationContexts { }
namespace AlneDex.CommonBusiness.Mvc.OpeningSessionTest.Tests { }
namespace AlneDex.CommonBusiness.Mvc.PackageTypes.Configuration { }
namespace AlneDex.CommonBusiness.Mvc.PackageTypes.Models { }
namespace AlneDex.CommonBusiness.Mvc.Popups { }
namespace AlneDex.CommonBusiness.Mvc.Properties.Resources { }
namespace AlneDex.CommonBusiness.Mvc.Recordset { }
namespace AlneDex.CommonBusiness.Mvc.Recordset.Engine { }
namespace AlneDex.CommonBusiness.Mvc.Recordset.Engine.Generated { }
namespace AlneDex.CommonBusiness.Mvc.Resolver { }
namespace AlneDex.CommonBusiness.Mvc.Services { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Mvc.Services.Contracts { }
namespace AlneDex.CommonBusiness.Mvc.Services.Tendering { }
namespace AlneDex.CommonBusiness.Mvc.Services.Tendering.Implementation { }
namespace AlneDex.CommonBusiness.Mvc.Sessions { }
namespace AlneDex.CommonBusiness.Mvc.StateManagement.Archive { }
namespace AlneDex.CommonBusiness.Mvc.StateManagement.ProcurementProcedureProfile { }
namespace AlneDex.CommonBusiness.Mvc.Translation.Common { }
namespace AlneDex.CommonBusiness.Mvc.Translator.Helpers { }
namespace AlneDex.CommonBusiness.Mvc.Util { }
namespace AlneDex.CommonBusiness.Mvc.Validations.Generator { }
namespace AlneDex.CommonBusiness.Mvc.ViewCompositeConfigurations { }
namespace AlneDex.CommonBusiness.Mvc.ViewElements.Controls.Generated { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Mvc.ViewElements.Controls.PopupControls { }
namespace AlneDex.CommonBusiness.Mvc.ViewMediator { }
namespace AlneDex.CommonBusiness.Mvc.ViewModels.Wizard { }
namespace AlneDex.CommonBusiness.Mvc.ViewResults.structure { }
namespace AlneDex.CommonBusiness.Mvc.Web { }
namespace AlneDex.CommonBusiness.Mvc.Web.Service { }
namespace AlneDex.CommonBusiness.MvcLib.Controllers { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.MvcLib.DataGridActions { }
namespace AlneDex.CommonBusiness.MvcLib.Notifications { }
namespace AlneDex.CommonBusiness.MvcLib.Notifications.Models { }
namespace AlneDex.CommonBusiness.MvcLib.SmartBuilderCore { }
namespace AlneDex.CommonBusiness.MvcLib.Userstatuses.Models { }
namespace AlneDex.CommonBusiness.MvcTemplates.BusinessLineManagment.Controllers { }
namespace AlneDex.CommonBusiness.MvcTemplates.Buyer.Catalog.Tendering.Models { }
namespace AlneDex.CommonBusiness.MvcTemplates.Buyer.Catalog.Tendering.ViewModels { }
namespace AlneDex.CommonBusiness.MvcTemplates.Common.AdvancedSearch.Models { }
namespace AlneDex.CommonBusiness.MvcTemplates.Common.Criterias.Models { }
namespace AlneDex.CommonBusiness.Notifications { }
namespace AlneDex.CommonBusiness.Notifications.MVC { }
namespace AlneDex.CommonBusiness.Notifications.MVC.Extra { }
namespace AlneDex.CommonBusiness.ParameterTypes { }
namespace AlneDex.CommonBusiness.ProcurementProceduresAdministration { }
namespace AlneDex.CommonBusiness.References { }
namespace AlneDex.CommonBusiness.References.Resources { }
namespace AlneDex.CommonBusiness.Repository.HTMLContentElement.MetaModel { }
namespace AlneDex.CommonBusiness.Serialization { }
namespace AlneDex.CommonBusiness.ServiceActionConfigurationNameSpace.Contracts { }
namespace AlneDex.CommonBusiness.Services.BusinessItems { }
namespace AlneDex.CommonBusiness.Services.Common { }
namespace AlneDex.CommonBusiness.Services.Contracts.Agreements { }
namespace AlneDex.CommonBusiness.Services.Contracts.ApprovalObject { }
namespace AlneDex.CommonBusiness.Services.Contracts.BLAttachment { }
namespace AlneDex.CommonBusiness.Services.Contracts.BLDataSheet { }
namespace AlneDex.CommonBusiness.Services.Contracts.BusinessItem { }
namespace AlneDex.CommonBusiness.Services.Contracts.BusinessItemCommons { }
namespace AlneDex.CommonBusiness.Services.Contracts.BusinessItems { }
namespace AlneDex.CommonBusiness.Services.Contracts.BusinessProcessControl { }
namespace AlneDex.CommonBusiness.Services.Contracts.Client { }
namespace AlneDex.CommonBusiness.Services.Contracts.CommunityMembership.Impl.MetaModels { }
namespace AlneDex.CommonBusiness.Services.Contracts.DataModel { }
namespace AlneDex.CommonBusiness.Services.Contracts.DataModel.Outcomes.Items { }
namespace AlneDex.CommonBusiness.Services.Contracts.DataModel.Outcomes.ViewModels { }
namespace AlneDex.CommonBusiness.Services.Contracts.DataModel.Outcomes.ViewModels.DividedWidgets { }
namespace AlneDex.CommonBusiness.Services.Contracts.DataTransferObjects { }
namespace AlneDex.CommonBusiness.Services.Contracts.Emails { }
namespace AlneDex.CommonBusiness.Services.Contracts.Entities.Enums { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Services.Contracts.Entities.Implementations { }
namespace AlneDex.CommonBusiness.Services.Contracts.ExtendedAttributes { }
namespace AlneDex.CommonBusiness.Services.Contracts.ExternalIds { }
namespace AlneDex.CommonBusiness.Services.Contracts.FaultContracts { }
namespace AlneDex.CommonBusiness.Services.Contracts.GenericSearch { }
namespace AlneDex.CommonBusiness.Services.Contracts.Message_Objects { }
namespace AlneDex.CommonBusiness.Services.Contracts.Model.Common { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Services.Contracts.MvcExtensions.ExcelGeneration { }
namespace AlneDex.CommonBusiness.Services.Contracts.OperationContracts { }
namespace AlneDex.CommonBusiness.Services.Contracts.OperationResults { }
namespace AlneDex.CommonBusiness.Services.Contracts.Property { }
namespace AlneDex.CommonBusiness.Services.Contracts.PublicFunctions { }
namespace AlneDex.CommonBusiness.Services.Contracts.Renderers { }
namespace AlneDex.CommonBusiness.Services.Contracts.Responses.Retrieve { }
namespace AlneDex.CommonBusiness.Services.Contracts.ScreenModels.Inputs.Shares { }
namespace AlneDex.CommonBusiness.Services.Contracts.Security.Person { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Services.Contracts.Security.UserGroup { }
namespace AlneDex.CommonBusiness.Services.Contracts.Services { }
namespace AlneDex.CommonBusiness.Services.Contracts.Tendering { }
namespace AlneDex.CommonBusiness.Services.Contracts.Userstatuses { }
namespace AlneDex.CommonBusiness.Services.Contracts.Userstatuses.WebMethodResultSets { }
namespace AlneDex.CommonBusiness.Services.Contracts.Webintegration.ItemPropertiesBox { }
namespace AlneDex.CommonBusiness.Services.Exchange { }
namespace AlneDex.CommonBusiness.Services.Generated.Models { }
namespace AlneDex.CommonBusiness.Services.Generated.Services { }
namespace AlneDex.CommonBusiness.Services.Operations { }
namespace AlneDex.CommonBusiness.Services.Schemas { }
namespace AlneDex.CommonBusiness.StateConfigurationNameSpace.Contracts { }
namespace AlneDex.CommonBusiness.Tendering.Services.Tendering { }
namespace AlneDex.CommonBusiness.Tendering.Services.Tendering.Contracts { }
namespace AlneDex.CommonBusiness.UserDocumentsMetaModels { }
namespace AlneDex.CommonBusinessManager.MetaModels.Models { }
namespace AlneDex.CommonBusinessManager.Mvc { }
namespace AlneDex.CommonBusinessManager.Mvc.Models { }
namespace AlneDex.CommonBusinessManager.Mvc.ViewElements.Widgets { }
namespace AlneDex.CommonBusinessManager.Services.Common { }
namespace AlneDex.CommonBusinessManager.Services.Contracts { }
namespace AlneDex.CommonBusinessManager.Services.Contracts.Collaboration.CommunicationObjects { }
namespace AlneDex.CommonBusinessManager.WebService.Client { }
namespace AlneDex.CommonBusinessModule.Mvc { }
namespace AlneDex.CommonBusinessStructs.Mvc { }
namespace AlneDex.Commons.Controls { }
namespace AlneDex.Commons.Controls.Base { }
namespace AlneDex.Commons.Controls.Grid { }
namespace AlneDex.Commons.Controls.Helpers { }
namespace AlneDex.Commons.Controls.Komponents { }
namespace AlneDex.Commons.Controls.MetaData { }
namespace AlneDex.Commons.Controls.MetaData.Repositories { }
namespace AlneDex.Community.MetaModel { internal static class NamespaceDoc { } }
namespace AlneDex.Community.Mvc.Models { }
namespace AlneDex.Community.Mvc.Settings.Security { }
namespace AlneDex.Community.Mvc.Shared.Security { }
namespace AlneDex.CommunityModule.Mvc { }
namespace AlneDex.ContractManagement.MetaModel.ContractManagementNewOffer { }
namespace AlneDex.Data.Store.ProcedureProfile { internal static class NamespaceDoc { } }
namespace AlneDex.DataSheetManager.Client { }
namespace AlneDex.DataSheetManager.Client.MvcControllers { }
namespace AlneDex.DataSheetManager.Common { }
namespace AlneDex.DataSheetManager.Common.Classes.PackagesRepository { }
namespace AlneDex.DataSheetManager.Common.Data { }
namespace AlneDex.DataSheetManager.Common.Reporting { }
namespace AlneDex.DataSheetManager.Contracts { }
namespace AlneDex.DataSheetManager.ContractsModel.Messages.Model { }
namespace AlneDex.DataSheetManager.Controls { }
namespace AlneDex.DataSheetManager.DataContracts { }
namespace AlneDex.DataSheetManager.DataSheet.Controllers { }
namespace AlneDex.DataSheetManager.DataSheet.Models { internal static class NamespaceDoc { } }
namespace AlneDex.DataSheetManager.DataSheet.Models.Generated { }
namespace AlneDex.DataSheetManager.DataSheet.ViewModels { }
namespace AlneDex.DataSheetManager.Elements { }
namespace AlneDex.DataSheetManager.Engine { }
namespace AlneDex.DataSheetManager.Entities.Classes.Config { }
namespace AlneDex.DataSheetManager.Entities.Classes.SearchEntities { }
namespace AlneDex.DataSheetManager.Helpers { }
namespace AlneDex.DataSheetManager.Logic.Annex { }
namespace AlneDex.DataSheetManager.Logic.ChangeApproval { }
namespace AlneDex.DataSheetManager.MVC.DynamicWidgets { }
namespace AlneDex.DataSheetManager.MVCControls { }
namespace AlneDex.DataSheetManager.Manager { }
namespace AlneDex.DataSheetManager.Maps { }
namespace AlneDex.DataSheetManager.MetaModel { }
namespace AlneDex.DataSheetManager.MetaModels { }
namespace AlneDex.DataSheetManager.MetaModels.DataSheets { }
namespace AlneDex.DataSheetManager.MetaModels.GenericFieldTypes { }
namespace AlneDex.DataSheetManager.Metadata { }
namespace AlneDex.DataSheetManager.Model { }
namespace AlneDex.DataSheetManager.Models { }
namespace AlneDex.DataSheetManager.Mvc { }
namespace AlneDex.DataSheetManager.Mvc.Client_Code { }
namespace AlneDex.DataSheetManager.Mvc.Common { }
namespace AlneDex.DataSheetManager.Mvc.DataSheetTemplates { }
namespace AlneDex.DataSheetManager.Mvc.ViewCompositeConfigurations { }
namespace AlneDex.DataSheetManager.MvcLib.Controllers { }
namespace AlneDex.DataSheetManager.MvcLib.Controllers.Shared { }
namespace AlneDex.DataSheetManager.MvcLib.ModelsPresentation { }
namespace AlneDex.DataSheetManager.Providers.BMPM { }
namespace AlneDex.DataSheetManager.Query.OrderParams { }
namespace AlneDex.DataSheetManager.Service.Classes.Genericizer.TypeHandlers { }
namespace AlneDex.DataSheetManager.Services.Contracts { }
namespace AlneDex.DataSheetManager.Services.Contracts.Client { }
namespace AlneDex.DataSheetManager.Services.Contracts.WcfMethodResultSets.MVC { }
namespace AlneDex.DataSheetManager.Services.Contracts.WebMethodResultSets { }
namespace AlneDex.DataSheetManager.Services.Impl { }
namespace AlneDex.DataSheetManager.ViewElements.Controls { }
namespace AlneDex.DataSheetManager.ViewElements.Controls.Generated { }
namespace AlneDex.Document.Manager.Library.BusinessModels.MetaModels { }
namespace AlneDex.Document.Manager.Library.PresentationModels { }
namespace AlneDex.Documents.Mvc.Models { }
namespace AlneDex.Documents.Mvc.Services { }
namespace AlneDex.EngageSuppliers.Commons.MVC.ViewCompositeConfigurations { }
namespace AlneDex.EntitiesManagement.Entities.Classes { }
namespace AlneDex.ExceptionHandling.Common { }
namespace AlneDex.ExceptionHandling.Common.Enums { }
namespace AlneDex.ExceptionHandling.Common.ExceptionValidations { }
namespace AlneDex.ExceptionHandling.Common.ExceptionValidations.Builders { }
namespace AlneDex.ExceptionHandling.Common.Exceptions { }
namespace AlneDex.Extensions.Mvc.EntityHistory { }
namespace AlneDex.Extensions.WorkflowAndWorkflowStep { }
namespace AlneDex.JasperReport.Generation.Client { }
namespace AlneDex.Libraries.Data { }
namespace AlneDex.MarketPlace.CPVDataSheets.Mvc { internal static class NamespaceDoc { } }
namespace AlneDex.Marketplace.Contracts.ProcurementMigration { }
namespace AlneDex.Marketplace.Manager { }
namespace AlneDex.Marketplace.Model { }
namespace AlneDex.Marketplace.Model.DataStructures { }
namespace AlneDex.Marketplace.Mvc { internal static class NamespaceDoc { } }
namespace AlneDex.Marketplace.Mvc.ViewElements { }
namespace AlneDex.Marketplace.Mvc.ViewElements.Banners { }
namespace AlneDex.Marketplace.Mvc.ViewElements.Banners.Generated { }
namespace AlneDex.Marketplace.Mvc.ViewElements.Events { }
namespace AlneDex.Marketplace.Mvc.ViewElements.Events.Generated { }
namespace AlneDex.Marketplace.Mvc.ViewElements.Generated { }
namespace AlneDex.Marketplace.Mvc.ViewElements.Item { }
namespace AlneDex.Marketplace.Mvc.ViewElements.Item.Generated { }
namespace AlneDex.Marketplace.Mvc.ViewElements.News { }
namespace AlneDex.Marketplace.Mvc.ViewElements.News.Generated { }
namespace AlneDex.Marketplace.Mvc.ViewElements.PlantDetails { }
namespace AlneDex.Marketplace.Mvc.ViewElements.PlantDetails.Generated { }
namespace AlneDex.Marketplace.Mvc.ViewElements.StaticPage { }
namespace AlneDex.Marketplace.Mvc.ViewElements.StaticPage.Generated { }
namespace AlneDex.Marketplace.Service { }
namespace AlneDex.Marketplace.Services { internal static class NamespaceDoc { } }
namespace AlneDex.Marketplace.Services.RequestTypes { }
namespace AlneDex.Marketplace.Utils.Mvc.Controllers { }
namespace AlneDex.MarketplaceModule.Mvc { }
namespace AlneDex.MetaModels.Extensions { }
namespace AlneDex.MetaModels.Model.Customers { }
namespace AlneDex.MetaModels.Model.Marketplace { }
namespace AlneDex.Mvc.Archive.Models.Generated { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Basic { }
namespace AlneDex.Mvc.Business.Community { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Business.Marketplace { }
namespace AlneDex.Mvc.Business.Tendering.Controllers { }
namespace AlneDex.Mvc.Business.Tendering.Engine { }
namespace AlneDex.Mvc.Business.Tendering.Engine.MvcBase { }
namespace AlneDex.Mvc.Business.Tendering.Models { }
namespace AlneDex.Mvc.Business.Tendering.ViewElements { }
namespace AlneDex.Mvc.BusinessCommon { }
namespace AlneDex.Mvc.BusinessService.Marketplace { }
namespace AlneDex.Mvc.Common.Administration.Models { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Common.Exceptions { }
namespace AlneDex.Mvc.Common.Extensions { }
namespace AlneDex.Mvc.Common.Models { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Common.Models.BusinessLines.Common.Features.Security.Models.Generated { }
namespace AlneDex.Mvc.Common.Models.BusinessLines.Common.Models { }
namespace AlneDex.Mvc.Common.Models.ReferenceData { }
namespace AlneDex.Mvc.Common.Rules { }
namespace AlneDex.Mvc.Common.Tendering { }
namespace AlneDex.Mvc.Common.Tendering.Models { }
namespace AlneDex.Mvc.Common.Utilities { }
namespace AlneDex.Mvc.CommonBusiness { }
namespace AlneDex.Mvc.CommonBusiness.Models { }
namespace AlneDex.Mvc.Community.Analyzer.Models { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Community.App.Managers { }
namespace AlneDex.Mvc.Community.App_Code.Helpers { }
namespace AlneDex.Mvc.Community.BaseModels.CategoryTreeModels.ConcreteTypeModels { }
namespace AlneDex.Mvc.Community.Collaboration.Utils { }
namespace AlneDex.Mvc.Community.Common.Models.Charts { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Community.Common.Models.Other { }
namespace AlneDex.Mvc.Community.Common.Models.SocialMedia { }
namespace AlneDex.Mvc.Community.Common.Sources { }
namespace AlneDex.Mvc.Community.CommonBusiness.Models { }
namespace AlneDex.Mvc.Community.Communities { }
namespace AlneDex.Mvc.Community.Communities.Generated { }
namespace AlneDex.Mvc.Community.CommunityPermissionType.Models { }
namespace AlneDex.Mvc.Community.CommunityPermissionType.UserControls { }
namespace AlneDex.Mvc.Community.Companies.Controllers { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Community.Companies.Controllers.Metadata { }
namespace AlneDex.Mvc.Community.Companies.Controllers.Popup { }
namespace AlneDex.Mvc.Community.Companies.Controllers.State { }
namespace AlneDex.Mvc.Community.Company { }
namespace AlneDex.Mvc.Community.Company.Generated { }
namespace AlneDex.Mvc.Community.Components { }
namespace AlneDex.Mvc.Community.Components.DynamicColumnComponents { }
namespace AlneDex.Mvc.Community.Contacts.Models { }
namespace AlneDex.Mvc.Community.Contacts.Models.Generated { }
namespace AlneDex.Mvc.Community.Contracts.Helpers { }
namespace AlneDex.Mvc.Community.Controllers { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Community.Controllers.Base { }
namespace AlneDex.Mvc.Community.Controllers.CompanyCommon { }
namespace AlneDex.Mvc.Community.Controllers.DataProtectionQMnt { }
namespace AlneDex.Mvc.Community.Controllers.DataProtectionQMntShared { }
namespace AlneDex.Mvc.Community.Controllers.Ext { }
namespace AlneDex.Mvc.Community.Controllers.Helpers { }
namespace AlneDex.Mvc.Community.Controllers.MyAccount.MyAccount { }
namespace AlneDex.Mvc.Community.Controllers.MyCompany.MyCompany { }
namespace AlneDex.Mvc.Community.Controllers.ProcurementProcedureProfile { }
namespace AlneDex.Mvc.Community.CorporateEntity.Models { }
namespace AlneDex.Mvc.Community.CustomElements { }
namespace AlneDex.Mvc.Community.Demo { }
namespace AlneDex.Mvc.Community.Documents.Controllers { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Community.Documents.Models { }
namespace AlneDex.Mvc.Community.Engine { }
namespace AlneDex.Mvc.Community.Enumerations { }
namespace AlneDex.Mvc.Community.Enums.ProcureProcedureProfileList { }
namespace AlneDex.Mvc.Community.ExchangeData.Models { }
namespace AlneDex.Mvc.Community.ExchangeData.Models.Reports { }
namespace AlneDex.Mvc.Community.ExchangeData.Models.Reports.CustomDataSetMappings { }
namespace AlneDex.Mvc.Community.ExchangeData.Models.Reports.CustomDataSetMappingsFields { }
namespace AlneDex.Mvc.Community.ExchangeData.Models.Reports.ExchangeData { }
namespace AlneDex.Mvc.Community.ExchangeData.Models.Reports.ExchangeDataFields { }
namespace AlneDex.Mvc.Community.Export { }
namespace AlneDex.Mvc.Community.ExpressionBuilders { }
namespace AlneDex.Mvc.Community.Extensions { }
namespace AlneDex.Mvc.Community.Forum { }
namespace AlneDex.Mvc.Community.Forum.Models { }
namespace AlneDex.Mvc.Community.GeneralDocuments { }
namespace AlneDex.Mvc.Community.Generated.Models { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Community.Generated.Models.Cpmu { }
namespace AlneDex.Mvc.Community.Helpers.Ext { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Community.Infrastructural.Models.Request { }
namespace AlneDex.Mvc.Community.Integration { }
namespace AlneDex.Mvc.Community.Interfaces { }
namespace AlneDex.Mvc.Community.Managers { }
namespace AlneDex.Mvc.Community.Managers.Interfaces { }
namespace AlneDex.Mvc.Community.Marketplace.MessageBoard { }
namespace AlneDex.Mvc.Community.Models.Authentication { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Community.Models.BoundaryContract.Generated { }
namespace AlneDex.Mvc.Community.Models.ChartModels { }
namespace AlneDex.Mvc.Community.Models.Community.Administrator.CompanyUser { }
namespace AlneDex.Mvc.Community.Models.Community.Company { }
namespace AlneDex.Mvc.Community.Models.Community.CompanyDocument { }
namespace AlneDex.Mvc.Community.Models.Community.CompanyDocument.PublicCompanyDocument { }
namespace AlneDex.Mvc.Community.Models.Community.CompanyGroup { }
namespace AlneDex.Mvc.Community.Models.Community.Dashboard { }
namespace AlneDex.Mvc.Community.Models.Community.Dashboard.Containers { }
namespace AlneDex.Mvc.Community.Models.Community.Group { }
namespace AlneDex.Mvc.Community.Models.Community.Invite { }
namespace AlneDex.Mvc.Community.Models.Community.Offer { }
namespace AlneDex.Mvc.Community.Models.Community.Revision { }
namespace AlneDex.Mvc.Community.Models.CommunityCcFeed { }
namespace AlneDex.Mvc.Community.Models.Company { }
namespace AlneDex.Mvc.Community.Models.Configuration { }
namespace AlneDex.Mvc.Community.Models.Configuration.Sso { }
namespace AlneDex.Mvc.Community.Models.Dashboard { }
namespace AlneDex.Mvc.Community.Models.MainPageModels.Exceptions { }
namespace AlneDex.Mvc.Community.Models.MarketSegmentItemModel { }
namespace AlneDex.Mvc.Community.Models.MyAccount { }
namespace AlneDex.Mvc.Community.Models.MyCompany { }
namespace AlneDex.Mvc.Community.Models.Notifications { }
namespace AlneDex.Mvc.Community.Models.ProcurementProcedure { }
namespace AlneDex.Mvc.Community.Models.ReferenceData { }
namespace AlneDex.Mvc.Community.Models.ReferenceData.Generated { }
namespace AlneDex.Mvc.Community.Models.Supplier.Reference { }
namespace AlneDex.Mvc.Community.MvcControllers { }
namespace AlneDex.Mvc.Community.Networking.Converters { }
namespace AlneDex.Mvc.Community.Networking.Helpers { }
namespace AlneDex.Mvc.Community.Networking.Models { }
namespace AlneDex.Mvc.Community.Networking.Models.Common { }
namespace AlneDex.Mvc.Community.Organizations { }
namespace AlneDex.Mvc.Community.Organizations.Models { }
namespace AlneDex.Mvc.Community.ProcedureProfile.Models { }
namespace AlneDex.Mvc.Community.ProcurementProcedureProfiles.Models { }
namespace AlneDex.Mvc.Community.Profile.Services.Generated { }
namespace AlneDex.Mvc.Community.Realtime.Client { }
namespace AlneDex.Mvc.Community.References { }
namespace AlneDex.Mvc.Community.References.Models { }
namespace AlneDex.Mvc.Community.Resolver { }
namespace AlneDex.Mvc.Community.Scoring.Models { }
namespace AlneDex.Mvc.Community.Search.Generated { }
namespace AlneDex.Mvc.Community.ServiceLinks { }
namespace AlneDex.Mvc.Community.Services { }
namespace AlneDex.Mvc.Community.Solicitation.Models { }
namespace AlneDex.Mvc.Community.Stakeholders { }
namespace AlneDex.Mvc.Community.Tendering.BusinessModels { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Community.Tendering.Client.ViewModels { }
namespace AlneDex.Mvc.Community.Tendering.Client.ViewModels.Actions { }
namespace AlneDex.Mvc.Community.Tendering.Client.ViewModels.Common { }
namespace AlneDex.Mvc.Community.Tendering.Client.ViewModels.Searches { }
namespace AlneDex.Mvc.Community.Tendering.Contracts { }
namespace AlneDex.Mvc.Community.Tendering.Files { }
namespace AlneDex.Mvc.Community.Tendering.Mappers { }
namespace AlneDex.Mvc.Community.Tendering.Models.Generated.CustomValidators { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Community.Tendering.Models.Menus { }
namespace AlneDex.Mvc.Community.Tendering.Models.Parameters.Generated { }
namespace AlneDex.Mvc.Community.Tendering.Processors { }
namespace AlneDex.Mvc.Community.Tendering.ResourceManager { }
namespace AlneDex.Mvc.Community.Tendering.Sources { }
namespace AlneDex.Mvc.Community.ViewCommons { }
namespace AlneDex.Mvc.Community.ViewCommons.Generated { }
namespace AlneDex.Mvc.Community.ViewComponents.Widgets.ProcurementProcedureProfile { }
namespace AlneDex.Mvc.Community.ViewComponents.Widgets.ProcurementProcedureProfile.Configuration { }
namespace AlneDex.Mvc.Community.ViewData { }
namespace AlneDex.Mvc.Community.ViewElements.Components { }
namespace AlneDex.Mvc.Community.ViewElements.Components.Companies { }
namespace AlneDex.Mvc.Community.ViewElements.Elements { }
namespace AlneDex.Mvc.Community.ViewElements.Widgets { }
namespace AlneDex.Mvc.Community.ViewModels { }
namespace AlneDex.Mvc.Community.ViewModels.Dashboard.Tops { }
namespace AlneDex.Mvc.Community.ViewModels.DataEntryForms { }
namespace AlneDex.Mvc.Community.ViewModels.Profile { }
namespace AlneDex.Mvc.Community.ViewModels.Profile.BoardMembers { }
namespace AlneDex.Mvc.Community.ViewModels.Profile.Clarification { }
namespace AlneDex.Mvc.Community.Visitors { }
namespace AlneDex.Mvc.Community.__Modules_.OperationsType.Models { }
namespace AlneDex.Mvc.CommunityBase.Models { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.CommunityManagement.Common { }
namespace AlneDex.Mvc.ContentFiller.ComModels { }
namespace AlneDex.Mvc.ContentFiller.ComModels.Generated { }
namespace AlneDex.Mvc.Core { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.ElectronicSignature { }
namespace AlneDex.Mvc.Entities.Community { }
namespace AlneDex.Mvc.Entities.Marketplace { }
namespace AlneDex.Mvc.Generic.Attachments.Configuration { }
namespace AlneDex.Mvc.Generic.Attachments.Models.Common { }
namespace AlneDex.Mvc.Generic.Attachments.Models.Common.Generated { }
namespace AlneDex.Mvc.Generic.Attachments.Models.Common.SettingsProviders { }
namespace AlneDex.Mvc.Generic.Attachments.Models.Common.SettingsProviders.Generated { }
namespace AlneDex.Mvc.Helpers.FenlalioUIElements { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.InternalNote.Providers { }
namespace AlneDex.Mvc.InternalNote.Providers.Common { }
namespace AlneDex.Mvc.Json { }
namespace AlneDex.Mvc.KnowledgeBase.Models { }
namespace AlneDex.Mvc.KnowledgeBase.Models.Generated { }
namespace AlneDex.Mvc.ListManager.Helpers { }
namespace AlneDex.Mvc.ListManager.Models { }
namespace AlneDex.Mvc.ListManager.Providers { }
namespace AlneDex.Mvc.Marketplace.AdvancedSearches { }
namespace AlneDex.Mvc.Marketplace.App.Classes { }
namespace AlneDex.Mvc.Marketplace.App.Controllers { }
namespace AlneDex.Mvc.Marketplace.App.Converters { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.App.Elements { }
namespace AlneDex.Mvc.Marketplace.App.Managers { }
namespace AlneDex.Mvc.Marketplace.App.Models.Enums { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.App.Views { }
namespace AlneDex.Mvc.Marketplace.AuctionSupport.Models { }
namespace AlneDex.Mvc.Marketplace.Authorization.Helpers { }
namespace AlneDex.Mvc.Marketplace.AwardProcedure.Controllers { }
namespace AlneDex.Mvc.Marketplace.BPMProcedures.Common { }
namespace AlneDex.Mvc.Marketplace.BiddingProcess.Controllers { }
namespace AlneDex.Mvc.Marketplace.Business { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.BusinessItemLibraryCore.Models { }
namespace AlneDex.Mvc.Marketplace.BusinessItemsLibrary.Controllers { }
namespace AlneDex.Mvc.Marketplace.BusinessItemsLibrary.Models { }
namespace AlneDex.Mvc.Marketplace.Businessunits.Models { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.CachedReferenceData { }
namespace AlneDex.Mvc.Marketplace.Catalog.Controllers { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.Catalog.Tendering.Models { }
namespace AlneDex.Mvc.Marketplace.Catalog.Tendering.Models.Generated { }
namespace AlneDex.Mvc.Marketplace.CatalogueQuestionnaire.Models { }
namespace AlneDex.Mvc.Marketplace.CircularTransfer.Models { }
namespace AlneDex.Mvc.Marketplace.ClickOnceDeployment.Visitors { }
namespace AlneDex.Mvc.Marketplace.CodeModels.Tendering { }
namespace AlneDex.Mvc.Marketplace.Common { }
namespace AlneDex.Mvc.Marketplace.Common.Enums { }
namespace AlneDex.Mvc.Marketplace.Common.Helpers { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.Common.Lib { }
namespace AlneDex.Mvc.Marketplace.Common.Models { }
namespace AlneDex.Mvc.Marketplace.Common.Sources { }
namespace AlneDex.Mvc.Marketplace.Common.Validations { }
namespace AlneDex.Mvc.Marketplace.CommonBusiness { }
namespace AlneDex.Mvc.Marketplace.Community.Models { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.Companies.Controllers { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.Companies.Models { }
namespace AlneDex.Mvc.Marketplace.CompanyTextTemplates { }
namespace AlneDex.Mvc.Marketplace.CompanyTextTemplates.Controllers { }
namespace AlneDex.Mvc.Marketplace.CompanyTextTemplates.Controllers.Metadata { }
namespace AlneDex.Mvc.Marketplace.CompanyTextTemplates.Controllers.Popup { }
namespace AlneDex.Mvc.Marketplace.CompanyTextTemplates.Controllers.State { }
namespace AlneDex.Mvc.Marketplace.CompanyTextTemplates.Models { }
namespace AlneDex.Mvc.Marketplace.Configuration { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.Contract.Controllers { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.Contracts { }
namespace AlneDex.Mvc.Marketplace.Contracts.Models { }
namespace AlneDex.Mvc.Marketplace.Contracts.Sections { }
namespace AlneDex.Mvc.Marketplace.Contracts.ViewElements.Marketplace.Tendering { }
namespace AlneDex.Mvc.Marketplace.Controllers.Administration { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.Controllers.Administration.BuyerSatellite { }
namespace AlneDex.Mvc.Marketplace.Controllers.Administration.Configuration { }
namespace AlneDex.Mvc.Marketplace.Controllers.Administration.Organization { }
namespace AlneDex.Mvc.Marketplace.Controllers.Common { }
namespace AlneDex.Mvc.Marketplace.Controllers.Companies { }
namespace AlneDex.Mvc.Marketplace.Controllers.Contracting { }
namespace AlneDex.Mvc.Marketplace.Controllers.Documents { }
namespace AlneDex.Mvc.Marketplace.Controllers.Marketplace { }
namespace AlneDex.Mvc.Marketplace.Controllers.Profiles { }
namespace AlneDex.Mvc.Marketplace.Controllers.Profiles.AttributeContainers.CompanyProfile { }
namespace AlneDex.Mvc.Marketplace.Controllers.Tendering { }
namespace AlneDex.Mvc.Marketplace.Controllers.Tendering.ContractSelection { }
namespace AlneDex.Mvc.Marketplace.Controllers.Tendering.DocumentsContainers { }
namespace AlneDex.Mvc.Marketplace.Core.Models.BiddingController { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.Core.Models.LotValuesController { }
namespace AlneDex.Mvc.Marketplace.Cpa.Models { }
namespace AlneDex.Mvc.Marketplace.DataSheet.Controllers { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.DeliveryMethods.Controllers { }
namespace AlneDex.Mvc.Marketplace.DemandManagement.Controllers { }
namespace AlneDex.Mvc.Marketplace.DemandManagement.MetaModel.Entities { }
namespace AlneDex.Mvc.Marketplace.DirPage.Models { }
namespace AlneDex.Mvc.Marketplace.DocumentPreparation.Controllers { }
namespace AlneDex.Mvc.Marketplace.DocumentsLibrary.Controllers { }
namespace AlneDex.Mvc.Marketplace.Domain.ModuleTypes.Tendering { }
namespace AlneDex.Mvc.Marketplace.Dynamics.Models { }
namespace AlneDex.Mvc.Marketplace.Eauctions.Controllers { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.Economic.Models { }
namespace AlneDex.Mvc.Marketplace.Engagement { }
namespace AlneDex.Mvc.Marketplace.Engagement.Models { }
namespace AlneDex.Mvc.Marketplace.Events { }
namespace AlneDex.Mvc.Marketplace.ExpressionBuilders { }
namespace AlneDex.Mvc.Marketplace.Extensions { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.ExtraFiltering.ServiceLinks { }
namespace AlneDex.Mvc.Marketplace.Fenlalioconnect.Models { }
namespace AlneDex.Mvc.Marketplace.Folders.Models { }
namespace AlneDex.Mvc.Marketplace.FrameAgreementPurchases.Controllers { }
namespace AlneDex.Mvc.Marketplace.Framework.Common.Attributes { }
namespace AlneDex.Mvc.Marketplace.Framework.Common.Models { }
namespace AlneDex.Mvc.Marketplace.Helpers.FenlalioUIElements { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.Helpers.Workflow { }
namespace AlneDex.Mvc.Marketplace.HtmlItems.Views { }
namespace AlneDex.Mvc.Marketplace.IndustryManagement.Models { }
namespace AlneDex.Mvc.Marketplace.Integration { }
namespace AlneDex.Mvc.Marketplace.Interface { }
namespace AlneDex.Mvc.Marketplace.LegalFrameworkAgreement.Controllers { }
namespace AlneDex.Mvc.Marketplace.LocalAgreement.Controllers { }
namespace AlneDex.Mvc.Marketplace.Managers { }
namespace AlneDex.Mvc.Marketplace.Menu { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.MetaModels.Tendering.Entities { }
namespace AlneDex.Mvc.Marketplace.Models.Administration.BusinessLibraryAndCatalogue { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.Models.Administration.BuyerSatellite { }
namespace AlneDex.Mvc.Marketplace.Models.Administration.Configuration { }
namespace AlneDex.Mvc.Marketplace.Models.Administration.Configuration.IdentificationPreselectionRules { }
namespace AlneDex.Mvc.Marketplace.Models.Administration.Organization { }
namespace AlneDex.Mvc.Marketplace.Models.CentralBuyingBody { }
namespace AlneDex.Mvc.Marketplace.Models.Messages.Inbox { }
namespace AlneDex.Mvc.Marketplace.Models.Navigation { }
namespace AlneDex.Mvc.Marketplace.Models.Searchers { }
namespace AlneDex.Mvc.Marketplace.Models.Tendering.Wizards { }
namespace AlneDex.Mvc.Marketplace.Models.Wizards { }
namespace AlneDex.Mvc.Marketplace.MultiExpertCommittee.Models { }
namespace AlneDex.Mvc.Marketplace.Mvc { }
namespace AlneDex.Mvc.Marketplace.Mvc.Controllers.Generated { }
namespace AlneDex.Mvc.Marketplace.Mvc.Models.Generated { }
namespace AlneDex.Mvc.Marketplace.MvcControllers { }
namespace AlneDex.Mvc.Marketplace.Notifications.Menus { }
namespace AlneDex.Mvc.Marketplace.OfferEvaluation.Controllers { }
namespace AlneDex.Mvc.Marketplace.OfferEvaluation.Models { }
namespace AlneDex.Mvc.Marketplace.OfferEvaluation.ViewModels { }
namespace AlneDex.Mvc.Marketplace.Offers.Controllers { }
namespace AlneDex.Mvc.Marketplace.Operations.Models { }
namespace AlneDex.Mvc.Marketplace.Packages.Controllers { }
namespace AlneDex.Mvc.Marketplace.PostOffers.Controllers { }
namespace AlneDex.Mvc.Marketplace.PreBid.Controllers { }
namespace AlneDex.Mvc.Marketplace.PreparationAndApproval.Controllers { }
namespace AlneDex.Mvc.Marketplace.Presenters { }
namespace AlneDex.Mvc.Marketplace.Proc.Tendering.Controllers { }
namespace AlneDex.Mvc.Marketplace.ProcedureAndDocumentPreparation.Controllers { }
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Controllers.Generated { }
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Helpers { }
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.MetaModels { }
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureDocumentsCatalogItem { }
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureDocumentsCatalogItemModel { }
namespace AlneDex.Mvc.Marketplace.ProcedurePurchasing.Controllers { }
namespace AlneDex.Mvc.Marketplace.ProcedureReports { }
namespace AlneDex.Mvc.Marketplace.ProcedureTeams.Controllers { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.ProcedureTeams.Controllers.Generated { }
namespace AlneDex.Mvc.Marketplace.Procurement.Models { }
namespace AlneDex.Mvc.Marketplace.Procurement.ViewModels { }
namespace AlneDex.Mvc.Marketplace.ProcurementProcedures.Models { }
namespace AlneDex.Mvc.Marketplace.Procurements.BusinessLayer { }
namespace AlneDex.Mvc.Marketplace.ProdCatalog.Models { }
namespace AlneDex.Mvc.Marketplace.ProductCatalog.Models { }
namespace AlneDex.Mvc.Marketplace.Products.Controllers { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.Profile.MetaModels { }
namespace AlneDex.Mvc.Marketplace.Properties.Resources { }
namespace AlneDex.Mvc.Marketplace.PublicationAndQuestionsAnswers.Controllers { }
namespace AlneDex.Mvc.Marketplace.ReferenceLink.Models { }
namespace AlneDex.Mvc.Marketplace.References.Resources { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.RequestManagement.Controllers { }
namespace AlneDex.Mvc.Marketplace.ResourcesLibrary.Controllers { }
namespace AlneDex.Mvc.Marketplace.Scripts { }
namespace AlneDex.Mvc.Marketplace.Search.Generated { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.Services.Generated { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.Services.Notifications { }
namespace AlneDex.Mvc.Marketplace.Settings { }
namespace AlneDex.Mvc.Marketplace.Shared.Authorization { }
namespace AlneDex.Mvc.Marketplace.Shared.Models { }
namespace AlneDex.Mvc.Marketplace.Shared.Models.Enums { }
namespace AlneDex.Mvc.Marketplace.Shared.Tendering.Models { }
namespace AlneDex.Mvc.Marketplace.SheetDataSheet.Models { }
namespace AlneDex.Mvc.Marketplace.SoerAgreement.Controllers { }
namespace AlneDex.Mvc.Marketplace.StateManagements { }
namespace AlneDex.Mvc.Marketplace.Supplier.Controllers { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.Tabs.Generated { }
namespace AlneDex.Mvc.Marketplace.Tendering.BusinessWrappers { }
namespace AlneDex.Mvc.Marketplace.Tendering.Common { }
namespace AlneDex.Mvc.Marketplace.Tendering.Common.Helpers { }
namespace AlneDex.Mvc.Marketplace.Tendering.Common.Models { }
namespace AlneDex.Mvc.Marketplace.Tendering.Common.Services.ServiceNotifications { }
namespace AlneDex.Mvc.Marketplace.Tendering.ControllerHelpers { }
namespace AlneDex.Mvc.Marketplace.Tendering.Converters { }
namespace AlneDex.Mvc.Marketplace.Tendering.Enumerations { }
namespace AlneDex.Mvc.Marketplace.Tendering.Enums { }
namespace AlneDex.Mvc.Marketplace.Tendering.Expressions { }
namespace AlneDex.Mvc.Marketplace.Tendering.FetchControllers { }
namespace AlneDex.Mvc.Marketplace.Tendering.Filters { }
namespace AlneDex.Mvc.Marketplace.Tendering.Helpers { }
namespace AlneDex.Mvc.Marketplace.Tendering.IB.ItemModel { }
namespace AlneDex.Mvc.Marketplace.Tendering.Menu { }
namespace AlneDex.Mvc.Marketplace.Tendering.Menu.Generated { }
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Administration.BusinessLibraryAndCatalogue { }
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Administration.Configuration { }
namespace AlneDex.Mvc.Marketplace.Tendering.Models.BoundaryContract { }
namespace AlneDex.Mvc.Marketplace.Tendering.Models.BoundaryContract.Generated { }
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Common { }
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Operations { }
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Partial { }
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Perspective { }
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Technet { }
namespace AlneDex.Mvc.Marketplace.Tendering.MyCatalogueManagement.Models { }
namespace AlneDex.Mvc.Marketplace.Tendering.Navigation { }
namespace AlneDex.Mvc.Marketplace.Tendering.Repositories { }
namespace AlneDex.Mvc.Marketplace.Tendering.Resources { }
namespace AlneDex.Mvc.Marketplace.Tendering.Services { }
namespace AlneDex.Mvc.Marketplace.Tendering.Services.Client { }
namespace AlneDex.Mvc.Marketplace.Tendering.Services.ClosureReport { }
namespace AlneDex.Mvc.Marketplace.Tendering.Services.Contracts { }
namespace AlneDex.Mvc.Marketplace.Tendering.Services.Models { }
namespace AlneDex.Mvc.Marketplace.Tendering.UserControls { }
namespace AlneDex.Mvc.Marketplace.Tendering.ViewElements { }
namespace AlneDex.Mvc.Marketplace.Tendering.ViewElements.Components.Tendering.Inbox { }
namespace AlneDex.Mvc.Marketplace.Tendering.ViewHelpers { }
namespace AlneDex.Mvc.Marketplace.Tendering.ViewModels { }
namespace AlneDex.Mvc.Marketplace.Tendering.Viewables { }
namespace AlneDex.Mvc.Marketplace.Tendering.Views { }
namespace AlneDex.Mvc.Marketplace.TenderingSupport.MetaModelResources.Generated { }
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models.Data { }
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.Data { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Services.Client { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.Threading { }
namespace AlneDex.Mvc.Marketplace.Tracker.Models { }
namespace AlneDex.Mvc.Marketplace.UI.BusinessItemLine { }
namespace AlneDex.Mvc.Marketplace.UI.BusinessItemLineSummaryItem { }
namespace AlneDex.Mvc.Marketplace.UI.ItemToItemLine { }
namespace AlneDex.Mvc.Marketplace.UI.ProcurementPlanLine { }
namespace AlneDex.Mvc.Marketplace.UI.ProcurementPlanSummaryLine { }
namespace AlneDex.Mvc.Marketplace.UI.ProcurementPlanSummaryLineValuesLine { }
namespace AlneDex.Mvc.Marketplace.UI.ProcurementProcedure { }
namespace AlneDex.Mvc.Marketplace.UI.ProcurementProcedureRequest { }
namespace AlneDex.Mvc.Marketplace.UI.WinningSupplier { }
namespace AlneDex.Mvc.Marketplace.Util.ClickOnceDeployment.Visitors { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.Util.Tendering { }
namespace AlneDex.Mvc.Marketplace.Utils { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.Validators.Controllers { }
namespace AlneDex.Mvc.Marketplace.Versions.Versions.CurrentVersion { }
namespace AlneDex.Mvc.Marketplace.ViewCompositeConfigurations { }
namespace AlneDex.Mvc.Marketplace.ViewContextModels { }
namespace AlneDex.Mvc.Marketplace.ViewData { }
namespace AlneDex.Mvc.Marketplace.ViewElements { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.ViewElements.Common { }
namespace AlneDex.Mvc.Marketplace.ViewElements.CompanyAddressLookup { }
namespace AlneDex.Mvc.Marketplace.ViewElements.Controls { }
namespace AlneDex.Mvc.Marketplace.ViewElements.Controls.Generated { }
namespace AlneDex.Mvc.Marketplace.ViewElements.Sections { }
namespace AlneDex.Mvc.Marketplace.ViewEngines { }
namespace AlneDex.Mvc.Marketplace.Views { }
namespace AlneDex.Mvc.Marketplace.Views.Shared { }
namespace AlneDex.Mvc.Marketplace.Widgets { }
namespace AlneDex.Mvc.Marketplace.WorkGroups.Controllers { }
namespace AlneDex.Mvc.Marketplace.WorkGroups.Controllers.Generated { }
namespace AlneDex.Mvc.Marketplace.WorkGroups.Enums { }
namespace AlneDex.Mvc.Marketplace.Workflow.Helpers { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Procurement.Document.ViewModels { }
namespace AlneDex.Mvc.Procurement.PreparationAndLaunch.Models { }
namespace AlneDex.Mvc.ProcurementProcedureProfile.Engine.Controllers { }
namespace AlneDex.Mvc.ProcurementProcedureProfile.Models { }
namespace AlneDex.Mvc.Receival.Controllers { }
namespace AlneDex.Mvc.Receival.Presenters { }
namespace AlneDex.Mvc.ReferenceData.Client.Generated { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.ReferenceData.Models.Generated { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.SharedHistory.Models { }
namespace AlneDex.Mvc.SuppliersArea.Tendering.Models { }
namespace AlneDex.Mvc.SuppliersArea.Tendering.Models.Generated { }
namespace AlneDex.Mvc.Tendering.Controllers { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Tendering.CummonModels { }
namespace AlneDex.Mvc.Tendering.CummonModels.Generated { }
namespace AlneDex.Mvc.Tendering.Lib.BLTenderContextManager.ContextModel { }
namespace AlneDex.Mvc.Tendering.Lib.BLTenderContextManager.ContextModel.Generated { }
namespace AlneDex.Mvc.Tendering.Models { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Tendering.Models.ExchangeRates { }
namespace AlneDex.Mvc.Tendering.Models.ExchangeRates.Generated { }
namespace AlneDex.Mvc.Tendering.Models.Generated { }
namespace AlneDex.Mvc.Tendering.Models.ProcedureAction { }
namespace AlneDex.Mvc.Tendering.Models.ProcedureAction.Bids { }
namespace AlneDex.Mvc.Tendering.Models.ProcedureAction.Bids.Generated { }
namespace AlneDex.Mvc.Tendering.Models.ProcedureAction.Generated { }
namespace AlneDex.Mvc.Tendering.Models.WFModels { }
namespace AlneDex.Mvc.Tendering.Models.WFModels.Generated { }
namespace AlneDex.MvcAux.Helpers { }
namespace AlneDex.NotifieriModule.Mvc { }
namespace AlneDex.OCDSForum.ESPD { }
namespace AlneDex.ProcedureProfileMvcLibrary.Controllers { }
namespace AlneDex.ProcedureResults.Commons.MetaModel.BusinessLogicLayer { }
namespace AlneDex.ProcedureResults.Commons.MetaModel.TableContexts { }
namespace AlneDex.ProcedureResults.Commons.Mvc.ViewCompositeConfigurations { }
namespace AlneDex.Procurement.DataSheetManager.Model { }
namespace AlneDex.Procurement.DataSheetModel.Enums { }
namespace AlneDex.Procurement.DataStructures { }
namespace AlneDex.Procurement.Marketplace.Model { }
namespace AlneDex.Procurement.MarketplaceModel { }
namespace AlneDex.Procurement.Model.Customers { }
namespace AlneDex.ProcurementProcedure.Engine { }
namespace AlneDex.ProcurementProcedure.MetaModel.StructData { }
namespace AlneDex.ProcurementProcedureDocuments.ApplicationBlock.Diagnostics { }
namespace AlneDex.ProcurementProcedureDocuments.BlackBox { }
namespace AlneDex.ProcurementProcedureDocuments.Client { }
namespace AlneDex.ProcurementProcedureDocuments.CommonMetaModel.Engine { }
namespace AlneDex.ProcurementProcedureDocuments.Contracts { }
namespace AlneDex.ProcurementProcedureDocuments.DataStructures { }
namespace AlneDex.ProcurementProcedureDocuments.DocumentMetaModel.ProcedureDocumentMetaModel { }
namespace AlneDex.ProcurementProcedureDocuments.Entity.EnumDeclarations { }
namespace AlneDex.ProcurementProcedureDocuments.MetaModel.AdHocForm.P4P.Entities.AdHocForms { }
namespace AlneDex.ProcurementProcedureDocuments.MetaModel.BLTemplateBLLibrary { }
namespace AlneDex.ProcurementProcedureDocuments.MetaModel.BLTemplateBLLibrary.Entities { }
namespace AlneDex.ProcurementProcedureDocuments.MetaModel.BLTemplateBLLibrary.Entities.BLElementsStructure { }
namespace AlneDex.ProcurementProcedureDocuments.MetaModel.BLTemplateBLLibrary.ExportImport { }
namespace AlneDex.ProcurementProcedureDocuments.MetaModel.BLTemplateBLLibrary.Helpers { }
namespace AlneDex.ProcurementProcedureDocuments.MetaModel.Contexts { }
namespace AlneDex.ProcurementProcedureDocuments.MetaModel.Contracts.MetaModelInformation { }
namespace AlneDex.ProcurementProcedureDocuments.MetaModel.DataService { }
namespace AlneDex.ProcurementProcedureDocuments.MetaModel.DataZone { }
namespace AlneDex.ProcurementProcedureDocuments.MetaModel.DocumentElements { }
namespace AlneDex.ProcurementProcedureDocuments.MetaModel.DocumentWrappers { }
namespace AlneDex.ProcurementProcedureDocuments.MetaModel.DocumentWrappers.Collections { }
namespace AlneDex.ProcurementProcedureDocuments.MetaModel.Documents.Generated { }
namespace AlneDex.ProcurementProcedureDocuments.MetaModel.EformsEntity.Entities { }
namespace AlneDex.ProcurementProcedureDocuments.MetaModel.EformsEntity.Entities.Entity { }
namespace AlneDex.ProcurementProcedureDocuments.MetaModel.EformsEntity.Entities.Forms { }
namespace AlneDex.ProcurementProcedureDocuments.MetaModel.EformsEntity.Entities.Forms.ContractNoticeForm { }
namespace AlneDex.ProcurementProcedureDocuments.MetaModel.EformsEntity.Entities.Forms.FinancialOfferForm { }
namespace AlneDex.ProcurementProcedureDocuments.MetaModel.EformsEntity.Entities.Forms.NegotiatedSection { }
namespace AlneDex.ProcurementProcedureDocuments.MetaModel.EformsEntity.Entities.Forms.OpenProcedure { }
namespace AlneDex.ProcurementProcedureDocuments.MetaModel.Entities { }
namespace AlneDex.ProcurementProcedureDocuments.MetaModel.Entities.DocsManager { }
namespace AlneDex.ProcurementProcedureDocuments.MetaModel.Enums { }
namespace AlneDex.ProcurementProcedureDocuments.MetaModel.Generated { }
namespace AlneDex.ProcurementProcedureDocuments.MetaModel.MetaModel { }
namespace AlneDex.ProcurementProcedureDocuments.MetaModel.MetaModel.Requests { }
namespace AlneDex.ProcurementProcedureDocuments.MetaModel.MetaModels { }
namespace AlneDex.ProcurementProcedureDocuments.MetaModel.Models { }
namespace AlneDex.ProcurementProcedureDocuments.MetaModel.Models.MERN { }
namespace AlneDex.ProcurementProcedureDocuments.MetaModel.ProcedureInbox { }
namespace AlneDex.ProcurementProcedureDocuments.MetaModel.ProcurementProcedureDocuments { }
namespace AlneDex.ProcurementProcedureDocuments.MetaModel.StaticFields { }
namespace AlneDex.ProcurementProcedureDocuments.MetaModel.StepProcess { }
namespace AlneDex.ProcurementProcedureDocuments.MetaModel.TransferObjects { }
namespace AlneDex.ProcurementProcedureDocuments.MetaModel.Types { }
namespace AlneDex.ProcurementProcedureDocuments.MetaModel.Updater { }
namespace AlneDex.ProcurementProcedureDocuments.MetaModelLib { }
namespace AlneDex.ProcurementProcedureDocuments.MetaModelLib.Enums { }
namespace AlneDex.ProcurementProcedureDocuments.MetaModelLib.Models { }
namespace AlneDex.ProcurementProcedureDocuments.MetaModelLib.Models.CustomQuery { }
namespace AlneDex.ProcurementProcedureDocuments.MetaModelLib.Models.ProcedureDocumentFolder { }
namespace AlneDex.ProcurementProcedureDocuments.MetaModels.Controllers { }
namespace AlneDex.ProcurementProcedureDocuments.MetaModels.Entities { }
namespace AlneDex.ProcurementProcedureDocuments.Mvc.Modules { }
namespace AlneDex.ProcurementProcedureDocuments.ReferenceData { }
namespace AlneDex.ProcurementProcedureDocuments.ReferenceData.CustomCatalogFactories { }
namespace AlneDex.ProcurementProcedureDocuments.Services.Contracts.ClientProxies { }
namespace AlneDex.ProcurementProcedureDocuments.Services.Contracts.ProcedureDocumentCatalog { }
namespace AlneDex.ProcurementProcedureDocuments.Services.Cpc { }
namespace AlneDex.ProcurementProcedureDocumentsModule.Mvc { }
namespace AlneDex.ProcurementProcedureLifeCycle.Enumerations { }
namespace AlneDex.ProcurementProcedureLifeCycle.MetaModel { }
namespace AlneDex.ProcurementProcedureLotProfile.Services.Client { }
namespace AlneDex.ProcurementProcedureModel.Enumerations { }
namespace AlneDex.ProcurementProcedureModel.MetaModel { }
namespace AlneDex.ProcurementProcedureModule.Mvc { }
namespace AlneDex.ProcurementProcedureProfile.App.Controllers.Generated { }
namespace AlneDex.ProcurementProcedureProfile.Checklist.MetaModel { }
namespace AlneDex.ProcurementProcedureProfile.CommonMetaModel { }
namespace AlneDex.ProcurementProcedureProfile.Constants { }
namespace AlneDex.ProcurementProcedureProfile.Documents { }
namespace AlneDex.ProcurementProcedureProfile.Domain { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Client { internal static class NamespaceDoc { } }
namespace AlneDex.ProcurementProcedureProfile.Engine.Common { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Common.ConversationLog { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Constants { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Contracts { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Controllers { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Entities { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Export.MetaModels { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Helpers { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Helpers.Integration { }
namespace AlneDex.ProcurementProcedureProfile.Engine.InternalMetamodel { }
namespace AlneDex.ProcurementProcedureProfile.Engine.MVC.Helpers.Integration { }
namespace AlneDex.ProcurementProcedureProfile.Engine.MVC.Validation.Templates { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Marketplace.Client { }
namespace AlneDex.ProcurementProcedureProfile.Engine.MasterData { }
namespace AlneDex.ProcurementProcedureProfile.Engine.MetaModel { }
namespace AlneDex.ProcurementProcedureProfile.Engine.MetaModel.Enums { }
namespace AlneDex.ProcurementProcedureProfile.Engine.MetaModels { }
namespace AlneDex.ProcurementProcedureProfile.Engine.MetaModels.Generated { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Model { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Model.Tender.Runtime.Enums { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Models.ViewModels { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc { internal static class NamespaceDoc { } }
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc.Attributes { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc.BackCompatibility { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc.BusinessItemGroups.Controllers { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc.Client.Models { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc.Common { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc.Common.Widgets.ProcessStep { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc.Components { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc.Configuration { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc.Constants { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc.Core { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc.CustomElements { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc.DocumentEngine { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc.Documents { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc.Enums { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc.Expressions { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc.Extensions { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc.Forms { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc.Generated.SessionValues { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc.Grid { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc.Handlers { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc.Helpers.ReferenceDataHelpers { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc.Model.CriterionsGeneration { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc.Model.Tendering.ProcurementProcedure { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models.AnnualPurchasingPlan { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models.Commands.TabRelated { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models.DataSheetManager { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models.Generated { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models.PPP { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models.Private { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models.ProcurementProcedureProfiles { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc.Multilot { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc.MvcControllers { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc.Objects.Generated { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcCommitteeService { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcurementPlanning.ArchiveWorkflow.Models { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcurementProcedureListRequests.Configuration { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcurementProcedureListRequests.Models { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc.Procurements { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc.Procurements.Configuration { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc.Procurements.Models { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc.Providers { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc.Services.Client { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc.Services.Submission { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc.TenderingSupport.Controllers { internal static class NamespaceDoc { } }
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc.TreeModel { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc.ViewElements.Controls { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc.ViewElements.Controls.Generated { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc.ViewElements.Factories { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc.Views.ElementViewModels { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc.Views.FilterViewModels { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc.Views.TableRowViewModels { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc.WorkZone { }
namespace AlneDex.ProcurementProcedureProfile.Engine.ProcedureLifeCycleProcess { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Profile.Forms { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Services.Contracts.Client { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Services.Contracts.DataContracts { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Services.Contracts.DataContracts.Match.IndexSearhMatch { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Services.Contracts.ProcurementProcedureProfiles { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Services.Helpers { }
namespace AlneDex.ProcurementProcedureProfile.Engine.Services.WebAPI.V1.Models { }
namespace AlneDex.ProcurementProcedureProfile.Engine.TabbedPages { }
namespace AlneDex.ProcurementProcedureProfile.Entities { }
namespace AlneDex.ProcurementProcedureProfile.Generated { }
namespace AlneDex.ProcurementProcedureProfile.MetaModel.Concrete.Contexts { }
namespace AlneDex.ProcurementProcedureProfile.MetaModel.Tendering.Model { internal static class NamespaceDoc { } }
namespace AlneDex.ProcurementProcedureProfile.Mvc { }
namespace AlneDex.ProcurementProcedureProfile.Mvc.Controllers { }
namespace AlneDex.ProcurementProcedureProfile.Mvc.Controllers.Generated { }
namespace AlneDex.ProcurementProcedureProfile.Mvc.Intouch { }
namespace AlneDex.ProcurementProcedureProfile.Mvc.Models.PhaseTypes { }
namespace AlneDex.ProcurementProcedureProfile.Mvc.MvcbLib { }
namespace AlneDex.ProcurementProcedureProfile.Mvc.TenderDossier { }
namespace AlneDex.ProcurementProcedureProfile.Mvc.ViewCompositeConfigurations { }
namespace AlneDex.ProcurementProcedureProfile.Mvc.ViewElements.Containers.Generated { }
namespace AlneDex.ProcurementProcedureProfile.Resources { }
namespace AlneDex.ProcurementProcedureProfile.Service.Contracts { }
namespace AlneDex.ProcurementProcedureProfile.Service.Contracts.ViewObjects { }
namespace AlneDex.ProcurementProcedureProfile.Service.Tendering { }
namespace AlneDex.ProcurementProcedureProfile.Services.Contracts { }
namespace AlneDex.ProcurementProcedureProfile.Services.Contracts.Conditions { }
namespace AlneDex.ProcurementProcedureProfile.Services.Contracts.Data { }
namespace AlneDex.ProcurementProcedureProfile.Services.Contracts.InCollaboration.TenderingLot { }
namespace AlneDex.ProcurementProcedureProfile.Services.Contracts.Item { }
namespace AlneDex.ProcurementProcedureProfile.Services.Contracts.LotTitle { }
namespace AlneDex.ProcurementProcedureProfile.Services.Contracts.ProcurementProcedureProfileProcurementSchedule { }
namespace AlneDex.ProcurementProcedureProfile.Services.Contracts.ProcurementProcedureProfileRole { }
namespace AlneDex.ProcurementProcedureProfile.Services.Contracts.Requests { }
namespace AlneDex.ProcurementProcedureProfile.Services.Contracts.Responses { }
namespace AlneDex.ProcurementProcedureProfile.Services.Contracts.Responses.Project { }
namespace AlneDex.ProcurementProcedureProfile.Services.Marketplace { }
namespace AlneDex.ProcurementProcedureProfileEngine.Mvc { }
namespace AlneDex.ProcurementProcedureProfileInitiationService.Contracts { }
namespace AlneDex.ProcurementProcedureProfileService.Contracts { }
namespace AlneDex.ProcurementProfile.Engine { }
namespace AlneDex.Profile.Helpers.Enums { }
namespace AlneDex.ReferenceData.Entities { }
namespace AlneDex.ReferenceData.Mvc.Client.App.MVCModels.Generated { }
namespace AlneDex.ReferenceData.Mvc.Client.Bindings { }
namespace AlneDex.ReferenceData.Mvc.Client.Common.Criteria { internal static class NamespaceDoc { } }
namespace AlneDex.ReferenceData.Mvc.Client.DataModel.Widgets { }
namespace AlneDex.ReferenceData.Mvc.Client.Filters { internal static class NamespaceDoc { } }
namespace AlneDex.ReferenceData.Mvc.Client.Helpers.SearchModels { internal static class NamespaceDoc { } }
namespace AlneDex.ReferenceData.Mvc.Client.Marketplace.References { internal static class NamespaceDoc { } }
namespace AlneDex.ReferenceData.Mvc.Client.Models.Entities.Translator { internal static class NamespaceDoc { } }
namespace AlneDex.ReferenceData.Mvc.Client.Proxies { }
namespace AlneDex.ReferenceData.Mvc.Client.References { }
namespace AlneDex.ReferenceData.Mvc.Client.Services.Client { internal static class NamespaceDoc { } }
namespace AlneDex.ReferenceData.Mvc.Client.Services.Extensions { }
namespace AlneDex.ReferenceData.Mvc.Client.ViewElements.Widgets { }
namespace AlneDex.ReferenceData.Mvc.MetaModels { }
namespace AlneDex.ReferenceData.Mvc.ViewElements.Widgets { }
namespace AlneDex.ReferenceData.Mvc.ViewModels.LocalizedReferenceData.BLReferenceDataItems { }
namespace AlneDex.ReferenceDataContract.Enums { }
namespace AlneDex.ReferenceDataManager.Client.ValueObjects { }
namespace AlneDex.ReferenceDataManager.Mvc.DocumentZone.Helpers { }
namespace AlneDex.ReferenceDataManager.Mvc.MvcBase.Controllers { }
namespace AlneDex.ReferenceDataMetaModel { }
namespace AlneDex.Resources { internal static class NamespaceDoc { } }
namespace AlneDex.Responses { }
namespace AlneDex.Security.Authorization.Engine.MVC.Models.Authorization { internal static class NamespaceDoc { } }
namespace AlneDex.ServiceClients.Marketplace { }
namespace AlneDex.Services.Archive.Contracts.Contracts { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Authentication.Contracts { }
namespace AlneDex.Services.Authentication.Contracts.Generated { }
namespace AlneDex.Services.BLTemplate.Contracts { }
namespace AlneDex.Services.Business.Contracts.UserPreferences { }
namespace AlneDex.Services.Business.Contracts.UserPreferences.DataContracts.UserDashboardSearches { }
namespace AlneDex.Services.BusinessItemLibrary.Contracts.Items { }
namespace AlneDex.Services.CommonBus.Contracts.Actions { }
namespace AlneDex.Services.CommonBusiness.Contracts.Metamodels { internal static class NamespaceDoc { } }
namespace AlneDex.Services.CommonBusinessObjSummary.Contracts { }
namespace AlneDex.Services.Community.Client.ApplicationCommunity { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Client.Tendering { }
namespace AlneDex.Services.Community.Client.Tendering.Users { }
namespace AlneDex.Services.Community.Clients { }
namespace AlneDex.Services.Community.Contacts { }
namespace AlneDex.Services.Community.Contracts.Accounting { }
namespace AlneDex.Services.Community.Contracts.Administrator.Search { }
namespace AlneDex.Services.Community.Contracts.Affiliation { }
namespace AlneDex.Services.Community.Contracts.Analyzer { }
namespace AlneDex.Services.Community.Contracts.ApplicationCommunity { }
namespace AlneDex.Services.Community.Contracts.Boundary.Generated { }
namespace AlneDex.Services.Community.Contracts.Boundary.View { }
namespace AlneDex.Services.Community.Contracts.BusinessItems.DataContracts { }
namespace AlneDex.Services.Community.Contracts.Checklists { }
namespace AlneDex.Services.Community.Contracts.Client { }
namespace AlneDex.Services.Community.Contracts.Collaboration { }
namespace AlneDex.Services.Community.Contracts.Common.Documents { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Contracts.CommunicationObjects { }
namespace AlneDex.Services.Community.Contracts.Community.EntityObjects { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Contracts.Community.MessageObjects { }
namespace AlneDex.Services.Community.Contracts.CommunityAccess { }
namespace AlneDex.Services.Community.Contracts.CommunityEntities { }
namespace AlneDex.Services.Community.Contracts.CommunityRegistrationoUser { }
namespace AlneDex.Services.Community.Contracts.CompanyRoles { }
namespace AlneDex.Services.Community.Contracts.Connection { }
namespace AlneDex.Services.Community.Contracts.DataContracts.Entities { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Contracts.DataContracts.Entities.Responses { }
namespace AlneDex.Services.Community.Contracts.DataProvider { }
namespace AlneDex.Services.Community.Contracts.DataProvider.DefaultSVCProvidersMigrated { }
namespace AlneDex.Services.Community.Contracts.DocumentBeingModified { }
namespace AlneDex.Services.Community.Contracts.DocumentModels { }
namespace AlneDex.Services.Community.Contracts.Domain { }
namespace AlneDex.Services.Community.Contracts.Domain.Enums { }
namespace AlneDex.Services.Community.Contracts.Entities.Implementations { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Contracts.EntryPoints { }
namespace AlneDex.Services.Community.Contracts.EventArchive { }
namespace AlneDex.Services.Community.Contracts.ExchangeData { }
namespace AlneDex.Services.Community.Contracts.ExchangeData.Document { }
namespace AlneDex.Services.Community.Contracts.ExchangeData.Reports { }
namespace AlneDex.Services.Community.Contracts.Expressions { }
namespace AlneDex.Services.Community.Contracts.FormAnswers { }
namespace AlneDex.Services.Community.Contracts.Forums { }
namespace AlneDex.Services.Community.Contracts.Identities { }
namespace AlneDex.Services.Community.Contracts.Implementation { }
namespace AlneDex.Services.Community.Contracts.License { }
namespace AlneDex.Services.Community.Contracts.Lists { }
namespace AlneDex.Services.Community.Contracts.Logging { }
namespace AlneDex.Services.Community.Contracts.Mdi { }
namespace AlneDex.Services.Community.Contracts.Mdi.service { }
namespace AlneDex.Services.Community.Contracts.Messages.Request { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Contracts.Messages.Response { }
namespace AlneDex.Services.Community.Contracts.Offer.Search { }
namespace AlneDex.Services.Community.Contracts.Oos.Entity { }
namespace AlneDex.Services.Community.Contracts.Org { }
namespace AlneDex.Services.Community.Contracts.Procurement { }
namespace AlneDex.Services.Community.Contracts.Projects { }
namespace AlneDex.Services.Community.Contracts.Requests.Open { }
namespace AlneDex.Services.Community.Contracts.Responses.Dashboard { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Contracts.Responses.Dialog { }
namespace AlneDex.Services.Community.Contracts.Responses.Document { }
namespace AlneDex.Services.Community.Contracts.Responses.Dossier { }
namespace AlneDex.Services.Community.Contracts.Responses.DossierCollaboration { }
namespace AlneDex.Services.Community.Contracts.Responses.Exception { }
namespace AlneDex.Services.Community.Contracts.Responses.Member { }
namespace AlneDex.Services.Community.Contracts.Responses.QueryFlow { }
namespace AlneDex.Services.Community.Contracts.Responses.Search { }
namespace AlneDex.Services.Community.Contracts.Revision.Search { }
namespace AlneDex.Services.Community.Contracts.ServiceContracts.Messages { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Contracts.Tendering.ContractNotice { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Contracts.Tendering.MetaModels { }
namespace AlneDex.Services.Community.Contracts.Training { }
namespace AlneDex.Services.Community.Contracts.Training.DataContracts { }
namespace AlneDex.Services.Community.DataContracts { }
namespace AlneDex.Services.Community.ServiceContracts.ExchangeData { }
namespace AlneDex.Services.Community.ServiceContracts.Tendering { }
namespace AlneDex.Services.Contracts.BusinessEntities { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Contracts.DataContracts.Tendering { }
namespace AlneDex.Services.Contracts.DataContracts.Tendering.Common { }
namespace AlneDex.Services.Contracts.DataContracts.Tendering.Contracts { }
namespace AlneDex.Services.Contracts.DataSheetManager.Ui { }
namespace AlneDex.Services.Contracts.Domain { }
namespace AlneDex.Services.Contracts.Domain.BO { }
namespace AlneDex.Services.Contracts.Domain.Query { }
namespace AlneDex.Services.Contracts.Entities.Community { }
namespace AlneDex.Services.Contracts.Entities.Marketplace { }
namespace AlneDex.Services.Contracts.Entities.Procedure { }
namespace AlneDex.Services.Contracts.Entities.ProcurementProcedureProfile { }
namespace AlneDex.Services.Contracts.Models { }
namespace AlneDex.Services.Contracts.RepresentationModels.Community { }
namespace AlneDex.Services.Contracts.Services { }
namespace AlneDex.Services.DataSheetManager.Contracts { }
namespace AlneDex.Services.DataSheetManager.Models { }
namespace AlneDex.Services.DataSheetManager.Models.DataObjects { }
namespace AlneDex.Services.DataSheetManager.Models.TableService { }
namespace AlneDex.Services.IProcurementProcedure.Contracts.Procedures.Contracts { }
namespace AlneDex.Services.IProcurementProcedure.Contracts.Procedures.DataContracts { }
namespace AlneDex.Services.Marketplace.Client { }
namespace AlneDex.Services.Marketplace.Client.Dynamics { }
namespace AlneDex.Services.Marketplace.CompaniesService.Contracts { }
namespace AlneDex.Services.Marketplace.Contracts.APIServices { }
namespace AlneDex.Services.Marketplace.Contracts.Aggregators { }
namespace AlneDex.Services.Marketplace.Contracts.BI { }
namespace AlneDex.Services.Marketplace.Contracts.BusinessItems { }
namespace AlneDex.Services.Marketplace.Contracts.BusinessSources.Tendering { }
namespace AlneDex.Services.Marketplace.Contracts.Catalog.Generated { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Marketplace.Contracts.Catalogs.DataTransferTypes.ResultSets { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Marketplace.Contracts.Catalogs.Generated { }
namespace AlneDex.Services.Marketplace.Contracts.Catalogue { }
namespace AlneDex.Services.Marketplace.Contracts.Checklists { }
namespace AlneDex.Services.Marketplace.Contracts.CircularTransfer { }
namespace AlneDex.Services.Marketplace.Contracts.Client { }
namespace AlneDex.Services.Marketplace.Contracts.Client.References { }
namespace AlneDex.Services.Marketplace.Contracts.CommonMetaModel { }
namespace AlneDex.Services.Marketplace.Contracts.Communication.NotificationService { }
namespace AlneDex.Services.Marketplace.Contracts.CommunicationObjects { }
namespace AlneDex.Services.Marketplace.Contracts.Configuration { }
namespace AlneDex.Services.Marketplace.Contracts.Conformance { }
namespace AlneDex.Services.Marketplace.Contracts.Contractors { }
namespace AlneDex.Services.Marketplace.Contracts.Core.DTOs.BiddingController { }
namespace AlneDex.Services.Marketplace.Contracts.Core.DTOs.Communities { }
namespace AlneDex.Services.Marketplace.Contracts.Core.DTOs.LotValuesController { }
namespace AlneDex.Services.Marketplace.Contracts.Core.DTOs.ParametricQuestionnaires { }
namespace AlneDex.Services.Marketplace.Contracts.Core.DTOs.Tendering { }
namespace AlneDex.Services.Marketplace.Contracts.Core.Services { }
namespace AlneDex.Services.Marketplace.Contracts.Currency { }
namespace AlneDex.Services.Marketplace.Contracts.CustomCode.GetCompanyDetailsModel { }
namespace AlneDex.Services.Marketplace.Contracts.DataContracts.Entities { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Marketplace.Contracts.DataContracts.Entities.Generated { }
namespace AlneDex.Services.Marketplace.Contracts.DataContracts.Internal.Tendering { }
namespace AlneDex.Services.Marketplace.Contracts.DataSheetManagerEntityWrappers { }
namespace AlneDex.Services.Marketplace.Contracts.Discussions { }
namespace AlneDex.Services.Marketplace.Contracts.Document { }
namespace AlneDex.Services.Marketplace.Contracts.DocumentModels { }
namespace AlneDex.Services.Marketplace.Contracts.Domain { }
namespace AlneDex.Services.Marketplace.Contracts.Domain.BO { }
namespace AlneDex.Services.Marketplace.Contracts.Dynamics { }
namespace AlneDex.Services.Marketplace.Contracts.Entities { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Marketplace.Contracts.Entities.Dossier { }
namespace AlneDex.Services.Marketplace.Contracts.Entities.Enums { }
namespace AlneDex.Services.Marketplace.Contracts.Entities.Implementations { }
namespace AlneDex.Services.Marketplace.Contracts.Entities.Marketplace { }
namespace AlneDex.Services.Marketplace.Contracts.Entities.Models { }
namespace AlneDex.Services.Marketplace.Contracts.Entities.Models.RestrictionModel { }
namespace AlneDex.Services.Marketplace.Contracts.Entity { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Marketplace.Contracts.Extensions { }
namespace AlneDex.Services.Marketplace.Contracts.Identity { }
namespace AlneDex.Services.Marketplace.Contracts.Identity.Roles { }
namespace AlneDex.Services.Marketplace.Contracts.Impl { }
namespace AlneDex.Services.Marketplace.Contracts.Implementation { }
namespace AlneDex.Services.Marketplace.Contracts.Indexed { }
namespace AlneDex.Services.Marketplace.Contracts.Indexed.Js { }
namespace AlneDex.Services.Marketplace.Contracts.InitProcess { }
namespace AlneDex.Services.Marketplace.Contracts.Itm { }
namespace AlneDex.Services.Marketplace.Contracts.KeyDates { }
namespace AlneDex.Services.Marketplace.Contracts.Links.Requests { }
namespace AlneDex.Services.Marketplace.Contracts.Lists { }
namespace AlneDex.Services.Marketplace.Contracts.LookupConstants { }
namespace AlneDex.Services.Marketplace.Contracts.Marketplace.MessageObjects { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Marketplace.Contracts.MarketplaceModelItems.APIModels { }
namespace AlneDex.Services.Marketplace.Contracts.Members { }
namespace AlneDex.Services.Marketplace.Contracts.Members.Tendering { }
namespace AlneDex.Services.Marketplace.Contracts.Messages.Requests { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Marketplace.Contracts.Messages.Response { }
namespace AlneDex.Services.Marketplace.Contracts.Model { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Marketplace.Contracts.Mrp { }
namespace AlneDex.Services.Marketplace.Contracts.Operations.AdministrativeTask { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Marketplace.Contracts.Operations.Award { }
namespace AlneDex.Services.Marketplace.Contracts.Operations.ProcedureAdjustment { }
namespace AlneDex.Services.Marketplace.Contracts.Operations.ProcedureReopening { }
namespace AlneDex.Services.Marketplace.Contracts.Orders { }
namespace AlneDex.Services.Marketplace.Contracts.Orders.Generated { }
namespace AlneDex.Services.Marketplace.Contracts.PerformanceMonitoring { }
namespace AlneDex.Services.Marketplace.Contracts.PerformanceMonitoring.Generated { }
namespace AlneDex.Services.Marketplace.Contracts.PlaceOfExecutionActCaseManager.Impl.MetaModels { }
namespace AlneDex.Services.Marketplace.Contracts.ProcedureProfile.Enum { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Marketplace.Contracts.Procedures { }
namespace AlneDex.Services.Marketplace.Contracts.Procurement { }
namespace AlneDex.Services.Marketplace.Contracts.ProcurementProcedure { }
namespace AlneDex.Services.Marketplace.Contracts.ProcurementProcedure.Requests { }
namespace AlneDex.Services.Marketplace.Contracts.ProcurementProcedureProfileService { }
namespace AlneDex.Services.Marketplace.Contracts.Procurements.Requests { }
namespace AlneDex.Services.Marketplace.Contracts.ProfileMembership { }
namespace AlneDex.Services.Marketplace.Contracts.ProfileMembership.Messages { }
namespace AlneDex.Services.Marketplace.Contracts.ProfileRoleRequests.Messages { }
namespace AlneDex.Services.Marketplace.Contracts.PublicContracts { }
namespace AlneDex.Services.Marketplace.Contracts.PublicContracts.BrowserActions { }
namespace AlneDex.Services.Marketplace.Contracts.PublicContracts.Common { }
namespace AlneDex.Services.Marketplace.Contracts.Quotation { }
namespace AlneDex.Services.Marketplace.Contracts.Quotation.Generated { }
namespace AlneDex.Services.Marketplace.Contracts.Requests.Marketplace { }
namespace AlneDex.Services.Marketplace.Contracts.Responses.Marketplace { }
namespace AlneDex.Services.Marketplace.Contracts.RolesAndPermissions { }
namespace AlneDex.Services.Marketplace.Contracts.RolesAndPermissions.CommonCompanyRoles { }
namespace AlneDex.Services.Marketplace.Contracts.Schema { }
namespace AlneDex.Services.Marketplace.Contracts.Schema.Interfaces { }
namespace AlneDex.Services.Marketplace.Contracts.ServiceContracts.BusinessContracts { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Marketplace.Contracts.ServiceProxies { }
namespace AlneDex.Services.Marketplace.Contracts.Services { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Marketplace.Contracts.ShopQualification { }
namespace AlneDex.Services.Marketplace.Contracts.Tendering.BoundaryContract { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Marketplace.Contracts.Tendering.Data { }
namespace AlneDex.Services.Marketplace.Contracts.Tendering.DataContracts { }
namespace AlneDex.Services.Marketplace.Contracts.Tendering.DataContracts.Search { }
namespace AlneDex.Services.Marketplace.Contracts.Tendering.DocumentReview { }
namespace AlneDex.Services.Marketplace.Contracts.Tendering.Expressions { }
namespace AlneDex.Services.Marketplace.Contracts.Tendering.Products { }
namespace AlneDex.Services.Marketplace.Contracts.Tendering.RESTObjects { }
namespace AlneDex.Services.Marketplace.Contracts.Tendering.Reports.Models { }
namespace AlneDex.Services.Marketplace.Contracts.Tendering.ServiceContexts { }
namespace AlneDex.Services.Marketplace.Contracts.Tendering.Transactions { }
namespace AlneDex.Services.Marketplace.Contracts.Tendering.Transactions.ExportDocuments { }
namespace AlneDex.Services.Marketplace.Contracts.Tendering.Valuation { }
namespace AlneDex.Services.Marketplace.Contracts.Tendering.WorkQueue { }
namespace AlneDex.Services.Marketplace.DAL.Visibility.Procurement { }
namespace AlneDex.Services.Marketplace.DataContracts { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Marketplace.DataObjects.Queries { }
namespace AlneDex.Services.Marketplace.DataObjects.Searchers { }
namespace AlneDex.Services.Marketplace.Generated { }
namespace AlneDex.Services.Marketplace.RuleProviderSources { }
namespace AlneDex.Services.Marketplace.Tendering.Contract.APIs { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Marketplace.TenderingService.Contracts { }
namespace AlneDex.Services.ProcurementProcedure.Contracts { }
namespace AlneDex.Services.Procurements.Contracts { }
namespace AlneDex.Services.Procurements.Contracts.Metamodels { }
namespace AlneDex.Services.RolesAndPermissions.Contracts { }
namespace AlneDex.Services.RuleEngine.Contracts { }
namespace AlneDex.Services.SessionState.Contracts.Common { }
namespace AlneDex.Services.SessionState.Contracts.Common.General { }
namespace AlneDex.Services.Suppliers.Contracts { }
namespace AlneDex.Services.Suppliers.Contracts.BusinessContacts { }
namespace AlneDex.Services.Tendering.Contracts { }
namespace AlneDex.Services.Tendering.Contracts.Enums { }
namespace AlneDex.Services.TenderingArchive.Contracts { }
namespace AlneDex.SystemRepository.Mvc { }
namespace AlneDex.Templates.Services.Contracts { }
namespace AlneDex.Translator.Services.Contracts.CommunicationObjects { internal static class NamespaceDoc { } }
namespace AlneDex.Translator.WebService.Client.Services { }
namespace AlneDex.UserManagementModule.Mvc { }
namespace AlneDex.Wg.Utils { }
namespace BLTemplate.Mvc.Fenlalio.BIGen { }
namespace BLTemplate.Mvc.Fenlalio.BIGen.Package { }
namespace BusinessItemLibrary.ControllerBase { }
namespace BusinessItemLibrary.ControllerBase.Extensions { }
namespace BusinessItemLibrary.ControllerBase.Filters { }
namespace BusinessItemLibrary.Core { }
namespace BusinessItemLibrary.MVC.Mvc.Helpers { }
namespace BusinessItemLibrary.MVC.Mvc.ModelServices { }
namespace BusinessItemLibrary.MVC.Mvc.ModelServices.Mappers { }
namespace BusinessItemLibrary.MVC.Mvc.TreeModel { }
namespace BusinessItemLibrary.MVC.Mvc.TreeModel.Components { }
namespace BusinessItemLibrary.MVC.Mvc.TreeModel.Components.Attachment { }
namespace BusinessItemLibrary.MVC.Mvc.TreeModel.Components.Attachment.Signature_Queue { }
namespace BusinessItemLibrary.MVC.Mvc.TreeModel.Components.Price_Adjustment { }
namespace BusinessItemLibrary.MVC.Mvc.TreeModel.Components.Series { }
namespace BusinessItemLibrary.MVC.Mvc.TreeModel.Components.Settings { }
namespace BusinessItemLibrary.MVC.Mvc.TreeModel.Components.Transition_Policy { }
namespace BusinessItemLibrary.MVC.Mvc.TreeModel.Components.Visibility_Rules { }
namespace BusinessItemLibrary.MVC.Mvc.TreeModel.Markup { }
namespace BusinessLine.Mvc.ProcurementProcedureDocuments { }
namespace ControllerGenerator.Common { }
namespace Data.Store.ProcedureProfile { }
namespace DataAccessLayer.Contracts.AlneDex.ProcurementProcedureProfile { }
namespace DataAccessLayer.Contracts.BusinessLine { }
namespace DataAccessLayer.Contracts.Common { }
namespace DataAccessLayer.Contracts.Common.ObjectPermisison { }
namespace DataAccessLayer.Contracts.Notification { }
namespace DataAccessLayer.Contracts.Procurement { }
namespace DataAccessLayer.Contracts.Stakeholders { }
namespace DataSheetManager.Model { }
namespace DataSheetManager.Result { }
namespace Entities.AlneDex.ProcurementProcedureProfile { }
namespace Entities.BusinessLine { }
namespace Entities.Common { }
namespace Entities.Common.ObjectPermissions { }
namespace Entities.Stakeholders { }
namespace Fenlalio.Archive.Client { internal static class NamespaceDoc { } }
namespace Fenlalio.Archive.Client.Models { }
namespace Fenlalio.BI.Contracts.Charting.AdvancedGoogleChart { internal static class NamespaceDoc { } }
namespace Fenlalio.BI.Contracts.VisualElements { }
namespace Fenlalio.BI.Domain.Expressions.Operators { }
namespace Fenlalio.BI.Domain.Expressions.Operators.NonAggregate { }
namespace Fenlalio.BI.Domain.Expressions.Operators.NonAggregate.Unary { }
namespace Fenlalio.BI.Domain.Expressions.Operators.NonAggregate.Unary.SingleColumnOperators { }
namespace Fenlalio.BI.Domain.Expressions.QueryParameters.ValueFormats { }
namespace Fenlalio.BI.Domain.Expressions.QueryParameters.ValueFormats.Values { }
namespace Fenlalio.BI.Domain.Expressions.QueryParameters.ValueFormats.Values.ColumnValues { }
namespace Fenlalio.BI.Domain.Expressions.QueryParameters.ValueFormats.Values.ColumnValues.LogicalColumns { }
namespace Fenlalio.BI.Domain.Expressions.QueryParameters.ValueFormats.Values.ConstantValues { }
namespace Fenlalio.BI.Integration.MVCImplementation.ViewEngines { }
namespace Fenlalio.BI.MVC.Helper { }
namespace Fenlalio.BI.MVC.Helpers { }
namespace Fenlalio.BI.MVC.Models { }
namespace Fenlalio.BI.Model.Template { internal static class NamespaceDoc { } }
namespace Fenlalio.BI.Mvc.App.Controllers.Editors { }
namespace Fenlalio.BI.Mvc.App.Models { }
namespace Fenlalio.BI.Mvc.Lib.Providers { }
namespace Fenlalio.BI.Mvc.ViewElements.Elements { internal static class NamespaceDoc { } }
namespace Fenlalio.BI.MvcLib.BasicClient.Reports { }
namespace Fenlalio.BI.MvcLib.ChartBuilders { }
namespace Fenlalio.BI.MvcLib.Charts { }
namespace Fenlalio.BI.MvcLib.Charts.Triggers { }
namespace Fenlalio.BI.MvcLib.Client { internal static class NamespaceDoc { } }
namespace Fenlalio.BI.MvcLib.Common { }
namespace Fenlalio.BI.MvcLib.Components.DataList.Common { internal static class NamespaceDoc { } }
namespace Fenlalio.BI.MvcLib.Components.Highcharts.Common { }
namespace Fenlalio.BI.MvcLib.Controls.Services { internal static class NamespaceDoc { } }
namespace Fenlalio.BI.MvcLib.DataEntryDesigner.MetaViewModels { }
namespace Fenlalio.BI.MvcLib.DataEntryDesigner.ViewModels { }
namespace Fenlalio.BI.MvcLib.Expressions { }
namespace Fenlalio.BI.MvcLib.FenlalioFacade.SessionWrappers { }
namespace Fenlalio.BI.MvcLib.Generators { }
namespace Fenlalio.BI.MvcLib.Internationalization { }
namespace Fenlalio.BI.MvcLib.Models { internal static class NamespaceDoc { } }
namespace Fenlalio.BI.MvcLib.Models.ChartModel { }
namespace Fenlalio.BI.MvcLib.Models.Controls { }
namespace Fenlalio.BI.MvcLib.Models.Reporting { }
namespace Fenlalio.BI.MvcLib.Models.Reporting.Models { }
namespace Fenlalio.BI.MvcLib.Models.Shared { }
namespace Fenlalio.BI.MvcLib.OlapDesigner.MetaViewModels { }
namespace Fenlalio.BI.MvcLib.OlapDesigner.ViewModels { }
namespace Fenlalio.BI.MvcLib.PXTableUtils { }
namespace Fenlalio.BI.MvcLib.PageManager { }
namespace Fenlalio.BI.MvcLib.Parameters { }
namespace Fenlalio.BI.MvcLib.Renderer.Layout { }
namespace Fenlalio.BI.MvcLib.Reporting { }
namespace Fenlalio.BI.MvcLib.Resources { }
namespace Fenlalio.BI.MvcLib.Resources.MenuProvider { }
namespace Fenlalio.BI.MvcLib.Sections { }
namespace Fenlalio.BI.MvcLib.Security { }
namespace Fenlalio.BI.MvcLib.Services { }
namespace Fenlalio.BI.MvcLib.Settings { }
namespace Fenlalio.BI.MvcLib.Solid.AnalyticalDataSource.MetaModels.Queries { }
namespace Fenlalio.BI.MvcLib.Statistics { }
namespace Fenlalio.BI.MvcLib.TableControl { }
namespace Fenlalio.BI.MvcLib.TableControl.Elements { }
namespace Fenlalio.BI.MvcLib.Tools { }
namespace Fenlalio.BI.MvcLib.UniqueIds { }
namespace Fenlalio.BI.MvcLib.ViewElements.Elements.Gauge { }
namespace Fenlalio.BI.MvcLib.ViewElements.Elements.Highcharts { }
namespace Fenlalio.BI.MvcLib.ViewElements.Elements.ViewDefinition { internal static class NamespaceDoc { } }
namespace Fenlalio.BI.MvcLib.ViewElements.Widgets { internal static class NamespaceDoc { } }
namespace Fenlalio.BI.MvcLib.Views.Grid { }
namespace Fenlalio.BI.MvcLib.Widgets { }
namespace Fenlalio.BI.NotificationManagement.Model.Queue { }
namespace Fenlalio.BI.Services.Common.InformationSources { }
namespace Fenlalio.BI.Services.Contracts.CognosAdapter { internal static class NamespaceDoc { } }
namespace Fenlalio.BI.Services.Contracts.Common { }
namespace Fenlalio.BI.Services.Contracts.Dashboards { }
namespace Fenlalio.BI.Services.Contracts.Entities { }
namespace Fenlalio.BI.Services.Contracts.Lists.Dashboards { }
namespace Fenlalio.BI.Services.Contracts.Lists.Measures { }
namespace Fenlalio.BI.Services.Contracts.Models.Dashboards { }
namespace Fenlalio.BI.Services.Contracts.Models.Datasets { }
namespace Fenlalio.BI.Services.Contracts.MvcExecutor { }
namespace Fenlalio.BI.Services.Contracts.MvcExecutor.WcfMethodResultSets.MVC { }
namespace Fenlalio.BI.Services.Contracts.Query.V1 { }
namespace Fenlalio.BackOffice.Services.Contracts.Schedule { }
namespace Fenlalio.BlackTrace.Services.Contracts.IdentificationEntityTranslators { }
namespace Fenlalio.Business.ContactMngmt.BaseTypes { internal static class NamespaceDoc { } }
namespace Fenlalio.BusinessIntelligenceLib.Common { }
namespace Fenlalio.BusinessIntelligenceLib.Enums { }
namespace Fenlalio.BusinessIntelligenceLib.MVC.Controllers { }
namespace Fenlalio.BusinessObjects.Common.Models.Google.PlaceAutocomplete { }
namespace Fenlalio.ColaboraPortal.Community.Mvc.Generic.Controllers { }
namespace Fenlalio.Common.Component.CommunicationManagement.TemplateManager { internal static class NamespaceDoc { } }
namespace Fenlalio.Common.Component.CommunicationManagement.TemplateManager.TemplateVariable { }
namespace Fenlalio.Common.Component.Logging { }
namespace Fenlalio.Common.Metamodel.Collections { }
namespace Fenlalio.Common.ReferenceData.Generated.FenlalioServices { }
namespace Fenlalio.Common.Utilities.XMLSerialization { }
namespace Fenlalio.CommonBusiness.Client.Base { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonBusiness.Client.Converters { }
namespace Fenlalio.CommonBusiness.Client.Modules { }
namespace Fenlalio.CommonBusiness.DataAccess.Domain { }
namespace Fenlalio.CommonBusiness.DataAccess.Domain.Identity { }
namespace Fenlalio.CommonBusiness.MvcLib.ViewElements.Grid { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonBusiness.Services.CommonBusiness { }
namespace Fenlalio.CommonBusiness.Services.CommonBusiness.Search { }
namespace Fenlalio.CommonBusiness.Services.Contracts { }
namespace Fenlalio.CommonBusiness.Services.Contracts.BusinessModel { }
namespace Fenlalio.CommonBusiness.Services.Contracts.Models { }
namespace Fenlalio.CommonBusiness.Services.DocumentsManager.Upload { }
namespace Fenlalio.CommonLibrary.AOP.Transactions { }
namespace Fenlalio.CommonLibrary.Acl { }
namespace Fenlalio.CommonLibrary.ApplicationCommons.Models.Behavior { }
namespace Fenlalio.CommonLibrary.ApplicationLogs { }
namespace Fenlalio.CommonLibrary.ApplicationLogs.Exceptions { }
namespace Fenlalio.CommonLibrary.Archive.Client.Cloud { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Archive.Client.FileSystem { }
namespace Fenlalio.CommonLibrary.AsyncProcessor { }
namespace Fenlalio.CommonLibrary.Attachments { }
namespace Fenlalio.CommonLibrary.Attachments.Enums { }
namespace Fenlalio.CommonLibrary.Attributes.BI { }
namespace Fenlalio.CommonLibrary.Authentication.MvcLib { }
namespace Fenlalio.CommonLibrary.Authorize { }
namespace Fenlalio.CommonLibrary.Authorize.Client { }
namespace Fenlalio.CommonLibrary.AutocompleteBox { }
namespace Fenlalio.CommonLibrary.Autofac { }
namespace Fenlalio.CommonLibrary.BI.Common.ReportGenerators { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.BI.Core { }
namespace Fenlalio.CommonLibrary.BI.CrystalReports { }
namespace Fenlalio.CommonLibrary.BI.CrystalReports.Client { }
namespace Fenlalio.CommonLibrary.BI.Generators { }
namespace Fenlalio.CommonLibrary.BI.MVC.Flow { }
namespace Fenlalio.CommonLibrary.BI.MVC.Models { }
namespace Fenlalio.CommonLibrary.BI.Mvc { }
namespace Fenlalio.CommonLibrary.BI.MvcLib.Controllers { }
namespace Fenlalio.CommonLibrary.BI.MvcLib.ViewElements.Elements { }
namespace Fenlalio.CommonLibrary.BI.MvcLib.ViewElements.Triggers { }
namespace Fenlalio.CommonLibrary.BIMvcLib.Controllers { }
namespace Fenlalio.CommonLibrary.BIMvcLib.HtmlHelpers { }
namespace Fenlalio.CommonLibrary.BL.SecurityApi { }
namespace Fenlalio.CommonLibrary.BOM { }
namespace Fenlalio.CommonLibrary.BOM.Sorting { }
namespace Fenlalio.CommonLibrary.Background.Tasks.Common { }
namespace Fenlalio.CommonLibrary.Background.Tasks.Common.Lib { }
namespace Fenlalio.CommonLibrary.Base.Contracts.Content { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Base.Contracts.Content.Result { }
namespace Fenlalio.CommonLibrary.Base.Contracts.MasterData { }
namespace Fenlalio.CommonLibrary.Base.Contracts.MetaModel { }
namespace Fenlalio.CommonLibrary.BaseClasses.Interfaces { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.BaseMimeTypes { }
namespace Fenlalio.CommonLibrary.BasicValidationRules { }
namespace Fenlalio.CommonLibrary.Bind.Models { }
namespace Fenlalio.CommonLibrary.BlDataSheet { }
namespace Fenlalio.CommonLibrary.Business.Querybuilder { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.BusinessBase { }
namespace Fenlalio.CommonLibrary.BusinessObjectBase { }
namespace Fenlalio.CommonLibrary.BusinessObjects { }
namespace Fenlalio.CommonLibrary.BusinessObjects.Resources { }
namespace Fenlalio.CommonLibrary.BusinessProperties { }
namespace Fenlalio.CommonLibrary.Caching.FrontEnd { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Catalog.DataModel { }
namespace Fenlalio.CommonLibrary.Catalog.Services.Contracts { }
namespace Fenlalio.CommonLibrary.ChangeTracking.Client { }
namespace Fenlalio.CommonLibrary.Client.ErrorHandling { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.ClientFramework { }
namespace Fenlalio.CommonLibrary.Clustering { }
namespace Fenlalio.CommonLibrary.Collections.Generic { }
namespace Fenlalio.CommonLibrary.Collections.Tree { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Annotations { }
namespace Fenlalio.CommonLibrary.Common.App { }
namespace Fenlalio.CommonLibrary.Common.ApplicationSettings { }
namespace Fenlalio.CommonLibrary.Common.Archive.Client { }
namespace Fenlalio.CommonLibrary.Common.AttributeLibrary { }
namespace Fenlalio.CommonLibrary.Common.Auth { }
namespace Fenlalio.CommonLibrary.Common.Behaviours { }
namespace Fenlalio.CommonLibrary.Common.Builders { }
namespace Fenlalio.CommonLibrary.Common.Bundles { }
namespace Fenlalio.CommonLibrary.Common.CASQuery { }
namespace Fenlalio.CommonLibrary.Common.CASQuery.Query { }
namespace Fenlalio.CommonLibrary.Common.Cache { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Cache.DataAccess { }
namespace Fenlalio.CommonLibrary.Common.CommunityMembershipServices.Messaging { }
namespace Fenlalio.CommonLibrary.Common.Configurations { }
namespace Fenlalio.CommonLibrary.Common.Configurator { }
namespace Fenlalio.CommonLibrary.Common.Constants.Exceptions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Constants.Generic { }
namespace Fenlalio.CommonLibrary.Common.ConstantsAndEnumerators { }
namespace Fenlalio.CommonLibrary.Common.Contracts.BaseDataContracts { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Contracts.Context { }
namespace Fenlalio.CommonLibrary.Common.Contracts.DataContracts { }
namespace Fenlalio.CommonLibrary.Common.Contracts.OCS { }
namespace Fenlalio.CommonLibrary.Common.Contracts.OCS.Fields { }
namespace Fenlalio.CommonLibrary.Common.Contracts.OCS.Views { }
namespace Fenlalio.CommonLibrary.Common.Contracts.Security { }
namespace Fenlalio.CommonLibrary.Common.Contracts.Utilities { }
namespace Fenlalio.CommonLibrary.Common.ControlLoader { }
namespace Fenlalio.CommonLibrary.Common.Controls { }
namespace Fenlalio.CommonLibrary.Common.Converters.ValueNodeConverters { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.DataAccess { }
namespace Fenlalio.CommonLibrary.Common.DataExchange { }
namespace Fenlalio.CommonLibrary.Common.DataHelpers { }
namespace Fenlalio.CommonLibrary.Common.DataPagination { }
namespace Fenlalio.CommonLibrary.Common.DataStructures { }
namespace Fenlalio.CommonLibrary.Common.DataUtils { }
namespace Fenlalio.CommonLibrary.Common.DateAndTime { }
namespace Fenlalio.CommonLibrary.Common.Debug { }
namespace Fenlalio.CommonLibrary.Common.DebugInformation.EventLog { }
namespace Fenlalio.CommonLibrary.Common.DelegateValues.Common { }
namespace Fenlalio.CommonLibrary.Common.DelegateValues.Common.Pages { }
namespace Fenlalio.CommonLibrary.Common.Diagnostic { }
namespace Fenlalio.CommonLibrary.Common.Documents.DataTransfer { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.DynamicModelMapper { }
namespace Fenlalio.CommonLibrary.Common.EntityInstanceResolver { }
namespace Fenlalio.CommonLibrary.Common.EnumDeclarations { }
namespace Fenlalio.CommonLibrary.Common.Enumerations.Attributes { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Enumerations.Entities { }
namespace Fenlalio.CommonLibrary.Common.Enumerations.Search { }
namespace Fenlalio.CommonLibrary.Common.Enumerators { }
namespace Fenlalio.CommonLibrary.Common.Enums.Security { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Events.BusinessLayer { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.ExceptionHandling.DataExceptions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Ext { }
namespace Fenlalio.CommonLibrary.Common.FST { }
namespace Fenlalio.CommonLibrary.Common.FenlalioUtility { }
namespace Fenlalio.CommonLibrary.Common.Filters { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.FunctionalUtils { }
namespace Fenlalio.CommonLibrary.Common.GlobalContext { }
namespace Fenlalio.CommonLibrary.Common.Hash.Interfaces { }
namespace Fenlalio.CommonLibrary.Common.IO { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Interfaces.ModuleDefinitions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.JSON { }
namespace Fenlalio.CommonLibrary.Common.LINQ { }
namespace Fenlalio.CommonLibrary.Common.LINQ.Nullable { }
namespace Fenlalio.CommonLibrary.Common.LocalizableResources { }
namespace Fenlalio.CommonLibrary.Common.LogData { }
namespace Fenlalio.CommonLibrary.Common.Management { }
namespace Fenlalio.CommonLibrary.Common.Managers.Attendees { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.MessageLog { }
namespace Fenlalio.CommonLibrary.Common.MessagingLib.Exceptions { }
namespace Fenlalio.CommonLibrary.Common.MessagingLib.Logging { }
namespace Fenlalio.CommonLibrary.Common.Meta.Attributes { }
namespace Fenlalio.CommonLibrary.Common.Meta.Models { }
namespace Fenlalio.CommonLibrary.Common.MetaModel { }
namespace Fenlalio.CommonLibrary.Common.MetaModels.Documents { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.MetaModels.Serializers { }
namespace Fenlalio.CommonLibrary.Common.Modeling { }
namespace Fenlalio.CommonLibrary.Common.Modeling.EntityStructureJson { }
namespace Fenlalio.CommonLibrary.Common.Modeling.Metadata { }
namespace Fenlalio.CommonLibrary.Common.Modeling.PrivilegingConverter { }
namespace Fenlalio.CommonLibrary.Common.Modeling.TrackChangesEntityStructure { }
namespace Fenlalio.CommonLibrary.Common.Modeling.TrackChangesEntityStructureConverter { }
namespace Fenlalio.CommonLibrary.Common.MvcComponent.UIElements { }
namespace Fenlalio.CommonLibrary.Common.Navigation { }
namespace Fenlalio.CommonLibrary.Common.Notification { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.NullObjectMapping { }
namespace Fenlalio.CommonLibrary.Common.Object { }
namespace Fenlalio.CommonLibrary.Common.Objects { }
namespace Fenlalio.CommonLibrary.Common.Operations { }
namespace Fenlalio.CommonLibrary.Common.Organization { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Output { }
namespace Fenlalio.CommonLibrary.Common.Permissions { }
namespace Fenlalio.CommonLibrary.Common.PersonalArguments { }
namespace Fenlalio.CommonLibrary.Common.Plugin { }
namespace Fenlalio.CommonLibrary.Common.PostBackProcessing.ControlsContext { }
namespace Fenlalio.CommonLibrary.Common.PrintExtension { }
namespace Fenlalio.CommonLibrary.Common.Providers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Proxies { }
namespace Fenlalio.CommonLibrary.Common.References.Services { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Repository { }
namespace Fenlalio.CommonLibrary.Common.Requests.Paginating { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Requests.Search { }
namespace Fenlalio.CommonLibrary.Common.Requests.Sorting { }
namespace Fenlalio.CommonLibrary.Common.Runtime { }
namespace Fenlalio.CommonLibrary.Common.Security.Interfaces { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Security.SecurityDataSetListQueryParameters { }
namespace Fenlalio.CommonLibrary.Common.Security.SecurityDataSetListQueryParameters.DTOs { }
namespace Fenlalio.CommonLibrary.Common.Security.SecurityQueryParameters { }
namespace Fenlalio.CommonLibrary.Common.Security.SecurityQueryParameters.DTOs { }
namespace Fenlalio.CommonLibrary.Common.SecurityMvc { }
namespace Fenlalio.CommonLibrary.Common.Sequences { }
namespace Fenlalio.CommonLibrary.Common.Sequences.AsbtractBoolValues { }
namespace Fenlalio.CommonLibrary.Common.Serialization.Exceptions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.SerializationMessages { }
namespace Fenlalio.CommonLibrary.Common.SerializationSupport { }
namespace Fenlalio.CommonLibrary.Common.SerializationUtilities { }
namespace Fenlalio.CommonLibrary.Common.ServiceAPI { }
namespace Fenlalio.CommonLibrary.Common.ServiceProtocol { }
namespace Fenlalio.CommonLibrary.Common.ServiceProvider { }
namespace Fenlalio.CommonLibrary.Common.Services.Authorization { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Services.LinkShortener.Contracts { }
namespace Fenlalio.CommonLibrary.Common.Sessions { }
namespace Fenlalio.CommonLibrary.Common.SmartWizzards.InitContexts { }
namespace Fenlalio.CommonLibrary.Common.Sorting { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.SortingMetaModel { }
namespace Fenlalio.CommonLibrary.Common.SourceSchemaMetaData { }
namespace Fenlalio.CommonLibrary.Common.SpecificTypes { }
namespace Fenlalio.CommonLibrary.Common.SpecificTypes.Enums { }
namespace Fenlalio.CommonLibrary.Common.Stateless { }
namespace Fenlalio.CommonLibrary.Common.Storage.MetaModels { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Subscription { }
namespace Fenlalio.CommonLibrary.Common.Tools { }
namespace Fenlalio.CommonLibrary.Common.Tools.AlneDex.ExceptionHandling { }
namespace Fenlalio.CommonLibrary.Common.Tools.AlneDex.ExceptionHandling.DataContracts { }
namespace Fenlalio.CommonLibrary.Common.Tools.AlneDex.UILocalization { }
namespace Fenlalio.CommonLibrary.Common.Tools.Async.ProgressTracking { }
namespace Fenlalio.CommonLibrary.Common.Tools.Async.State { }
namespace Fenlalio.CommonLibrary.Common.Tools.BilateralSerialization { }
namespace Fenlalio.CommonLibrary.Common.Tools.DateTime { }
namespace Fenlalio.CommonLibrary.Common.Tools.Diagnostics { }
namespace Fenlalio.CommonLibrary.Common.Tools.EmailService { }
namespace Fenlalio.CommonLibrary.Common.Tools.EmailService.TemplateProviderParams { }
namespace Fenlalio.CommonLibrary.Common.Tools.Errors { }
namespace Fenlalio.CommonLibrary.Common.Tools.ExceptionHandling { }
namespace Fenlalio.CommonLibrary.Common.Tools.Linq { }
namespace Fenlalio.CommonLibrary.Common.Tools.SoaErrorHandling { }
namespace Fenlalio.CommonLibrary.Common.Tools.SoaErrorHandling.DataContracts { }
namespace Fenlalio.CommonLibrary.Common.Tools.SoaWCFExtensions { }
namespace Fenlalio.CommonLibrary.Common.Tools.XmlSerializer { }
namespace Fenlalio.CommonLibrary.Common.Tracing { }
namespace Fenlalio.CommonLibrary.Common.Translation { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.TranslationManager.ResourcesManager { }
namespace Fenlalio.CommonLibrary.Common.Tree { }
namespace Fenlalio.CommonLibrary.Common.Types.Query { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.UserSearch { }
namespace Fenlalio.CommonLibrary.Common.Util { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Util.Result { }
namespace Fenlalio.CommonLibrary.Common.UtilTypes { }
namespace Fenlalio.CommonLibrary.Common.WebControls { }
namespace Fenlalio.CommonLibrary.Common.WebControls.Util { }
namespace Fenlalio.CommonLibrary.Common.Wrappers { }
namespace Fenlalio.CommonLibrary.Common.Xml.Export { }
namespace Fenlalio.CommonLibrary.Common.Xml.Export.Binding { }
namespace Fenlalio.CommonLibrary.Common.XmlEncoders { }
namespace Fenlalio.CommonLibrary.Common.XmlModel { }
namespace Fenlalio.CommonLibrary.CommonBase.Collections { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.CommonBase.Contracts { }
namespace Fenlalio.CommonLibrary.CommonEnhancer.Expressions { }
namespace Fenlalio.CommonLibrary.CommonPluginTypes.Plugin { }
namespace Fenlalio.CommonLibrary.Communication.Email.Bodies { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Communication.Email.Contracts.Params { }
namespace Fenlalio.CommonLibrary.CommunicationProtocol { }
namespace Fenlalio.CommonLibrary.Comparers { }
namespace Fenlalio.CommonLibrary.Component.Marketplace.MarketplaceProxy { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Component.Marketplace.MarketplaceProxy.Data { }
namespace Fenlalio.CommonLibrary.Component.Marketplace.MarketplaceProxy.ModelNames { }
namespace Fenlalio.CommonLibrary.ConfigManager { }
namespace Fenlalio.CommonLibrary.Configuration.Common { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Configuration.ConfigurationElements.Common.SOA { }
namespace Fenlalio.CommonLibrary.Configuration.MVC { }
namespace Fenlalio.CommonLibrary.Constants.Metamodels { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.ConstantsManager { }
namespace Fenlalio.CommonLibrary.Containers { }
namespace Fenlalio.CommonLibrary.Contracts.BPM { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Contracts.Expressions { }
namespace Fenlalio.CommonLibrary.Contracts.Serialization { }
namespace Fenlalio.CommonLibrary.Control { }
namespace Fenlalio.CommonLibrary.ControllerUtilities { }
namespace Fenlalio.CommonLibrary.Controllers.Mvc.Controllers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Controllers.Mvc.Controllers.Search { }
namespace Fenlalio.CommonLibrary.Controllers.Mvc.Models { }
namespace Fenlalio.CommonLibrary.Controllers.Mvc.Models.Search { }
namespace Fenlalio.CommonLibrary.Coordinates { }
namespace Fenlalio.CommonLibrary.Core.ApplicationEvents { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Core.Controllers { }
namespace Fenlalio.CommonLibrary.Core.Helpers { }
namespace Fenlalio.CommonLibrary.Core.Utils { }
namespace Fenlalio.CommonLibrary.CoreLib.Infrastructure.Services { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.CoreObjects.Elements.Forms.Controls { }
namespace Fenlalio.CommonLibrary.CrossCutConcerns.Auditing { }
namespace Fenlalio.CommonLibrary.CrossCutConcerns.Logging { }
namespace Fenlalio.CommonLibrary.CultureInfo { }
namespace Fenlalio.CommonLibrary.CustomFramework { }
namespace Fenlalio.CommonLibrary.CustomizationSupport.Utilities { }
namespace Fenlalio.CommonLibrary.DB.Filters { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.DDE { }
namespace Fenlalio.CommonLibrary.Dal { }
namespace Fenlalio.CommonLibrary.Data.Connections { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Data.Exceptions { }
namespace Fenlalio.CommonLibrary.Data.Extensions { }
namespace Fenlalio.CommonLibrary.Data.Filters { }
namespace Fenlalio.CommonLibrary.Data.ModelEvaluationEntities { }
namespace Fenlalio.CommonLibrary.Data.Options { }
namespace Fenlalio.CommonLibrary.Data.PersistenceEngine { }
namespace Fenlalio.CommonLibrary.Data.ToolModels { }
namespace Fenlalio.CommonLibrary.Data.WFDataTypes { }
namespace Fenlalio.CommonLibrary.DataAccess.AppMemory { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.DataAccess.Model { }
namespace Fenlalio.CommonLibrary.DataAccess.Server { }
namespace Fenlalio.CommonLibrary.DataAccess.UnitOfWork.Core { }
namespace Fenlalio.CommonLibrary.DataAccessQueries { }
namespace Fenlalio.CommonLibrary.DataAccessQueries.QueryParams { }
namespace Fenlalio.CommonLibrary.DataBinding.Formatters { }
namespace Fenlalio.CommonLibrary.DataBinding.Metadata.Generic { }
namespace Fenlalio.CommonLibrary.DataBinding.Parsers { }
namespace Fenlalio.CommonLibrary.DataItemProperties { }
namespace Fenlalio.CommonLibrary.DataLayer.DataElements { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.DataLayer.Entities { }
namespace Fenlalio.CommonLibrary.DataLayerBase { }
namespace Fenlalio.CommonLibrary.DataSearch { }
namespace Fenlalio.CommonLibrary.DataSheetManager { }
namespace Fenlalio.CommonLibrary.DataSheetManager.Configuration { }
namespace Fenlalio.CommonLibrary.DataSheetManager.Configuration.DataSheetTypes { }
namespace Fenlalio.CommonLibrary.DataSheetManager.Configuration.DataSheets { }
namespace Fenlalio.CommonLibrary.DataSheetManager.Configuration.Fields { }
namespace Fenlalio.CommonLibrary.DataSheetManager.Model { }
namespace Fenlalio.CommonLibrary.DataSheetManager.Parameters { }
namespace Fenlalio.CommonLibrary.DataSource { }
namespace Fenlalio.CommonLibrary.DataSourceStructure { }
namespace Fenlalio.CommonLibrary.DataStructs { }
namespace Fenlalio.CommonLibrary.DataStructs.Enums { }
namespace Fenlalio.CommonLibrary.DataStructs.Session { }
namespace Fenlalio.CommonLibrary.DataStructs.Wrappers { }
namespace Fenlalio.CommonLibrary.DataStructure { }
namespace Fenlalio.CommonLibrary.DataStructures.Dynamic { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.DataStructures.Nodes { }
namespace Fenlalio.CommonLibrary.DataTransfer { }
namespace Fenlalio.CommonLibrary.DatabaseObjectsModel { }
namespace Fenlalio.CommonLibrary.DatabaseServices.Contracts { }
namespace Fenlalio.CommonLibrary.Date { }
namespace Fenlalio.CommonLibrary.Definitions { }
namespace Fenlalio.CommonLibrary.Definitions.Definitions { }
namespace Fenlalio.CommonLibrary.Definitions.Identifiers { }
namespace Fenlalio.CommonLibrary.DelegateModels.BusinessDelegateModels { }
namespace Fenlalio.CommonLibrary.Dependencies { }
namespace Fenlalio.CommonLibrary.Dictionaries { }
namespace Fenlalio.CommonLibrary.Directories { }
namespace Fenlalio.CommonLibrary.Document { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Document.MetaModel { }
namespace Fenlalio.CommonLibrary.Document.MvcLib.Models { }
namespace Fenlalio.CommonLibrary.DocumentManager { }
namespace Fenlalio.CommonLibrary.Documents.Metamodel { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Documents.Services { }
namespace Fenlalio.CommonLibrary.Documents.Services.Contracts { }
namespace Fenlalio.CommonLibrary.Documents.Services.Contracts.ProcedureDocuments { }
namespace Fenlalio.CommonLibrary.Documents.Services.Contracts.Procedures { }
namespace Fenlalio.CommonLibrary.DocumentsManager { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.DocumentsManager.Attributes { }
namespace Fenlalio.CommonLibrary.DocumentsManager.ClientCenter { }
namespace Fenlalio.CommonLibrary.DocumentsManager.Constants { }
namespace Fenlalio.CommonLibrary.DocumentsManager.Controllers.Generated { }
namespace Fenlalio.CommonLibrary.DocumentsManager.DataContext { }
namespace Fenlalio.CommonLibrary.DocumentsManager.DataObjects { }
namespace Fenlalio.CommonLibrary.DocumentsManager.Document { }
namespace Fenlalio.CommonLibrary.DocumentsManager.DocumentRender.Mappings { }
namespace Fenlalio.CommonLibrary.DocumentsManager.DocumentStorage.Local { }
namespace Fenlalio.CommonLibrary.DocumentsManager.Documents.File { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.DocumentsManager.Documents.Metamodel.Att { }
namespace Fenlalio.CommonLibrary.DocumentsManager.Documents.Model { }
namespace Fenlalio.CommonLibrary.DocumentsManager.Entities { }
namespace Fenlalio.CommonLibrary.DocumentsManager.Extensions { }
namespace Fenlalio.CommonLibrary.DocumentsManager.FileExchangeManager { }
namespace Fenlalio.CommonLibrary.DocumentsManager.Handlers { }
namespace Fenlalio.CommonLibrary.DocumentsManager.ImageChecking { }
namespace Fenlalio.CommonLibrary.DocumentsManager.ItemRenderer { }
namespace Fenlalio.CommonLibrary.DocumentsManager.Manager { }
namespace Fenlalio.CommonLibrary.DocumentsManager.MetaModel { }
namespace Fenlalio.CommonLibrary.DocumentsManager.MetaModel.Contracts { }
namespace Fenlalio.CommonLibrary.DocumentsManager.MetaModel.Core { }
namespace Fenlalio.CommonLibrary.DocumentsManager.MetaModel.Macros { }
namespace Fenlalio.CommonLibrary.DocumentsManager.MetaModel.Mvc { }
namespace Fenlalio.CommonLibrary.DocumentsManager.Model.Configuration { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.DocumentsManager.Models.Metadata { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.DocumentsManager.Mvc.ControlFlow { }
namespace Fenlalio.CommonLibrary.DocumentsManager.Mvc.Controllers.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.DocumentsManager.Mvc.ViewElements.Containers.Generated { }
namespace Fenlalio.CommonLibrary.DocumentsManager.Mvc.ViewElements.Generated { }
namespace Fenlalio.CommonLibrary.DocumentsManager.Producers.Common { }
namespace Fenlalio.CommonLibrary.DocumentsManager.Readers { }
namespace Fenlalio.CommonLibrary.DocumentsManager.ServiceImplementation { }
namespace Fenlalio.CommonLibrary.DocumentsManager.ServiceInterfaces { }
namespace Fenlalio.CommonLibrary.DocumentsManager.Services.Data { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.DocumentsManager.Services.Elements.Templates { }
namespace Fenlalio.CommonLibrary.DocumentsManager.Services.Messages { }
namespace Fenlalio.CommonLibrary.DocumentsManager.Tools { }
namespace Fenlalio.CommonLibrary.DocumentsManager.UploadManager { }
namespace Fenlalio.CommonLibrary.DocumentsManager.Validations { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.DocumentsManager.WordFrameworks { }
namespace Fenlalio.CommonLibrary.DomainModel { }
namespace Fenlalio.CommonLibrary.DomainModel.Data { }
namespace Fenlalio.CommonLibrary.DomainModel.Data.Common { }
namespace Fenlalio.CommonLibrary.DomainModel.Data.Common.Nodes { }
namespace Fenlalio.CommonLibrary.DomainObjects { }
namespace Fenlalio.CommonLibrary.Draggable { }
namespace Fenlalio.CommonLibrary.Dto.Mvc { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.DynamicAttributes { }
namespace Fenlalio.CommonLibrary.DynamicTypes { }
namespace Fenlalio.CommonLibrary.DynamicTypes.BusinessModel { }
namespace Fenlalio.CommonLibrary.DynamicTypes.Fields.Values { }
namespace Fenlalio.CommonLibrary.DynamicTypes.FlowNode.Values { }
namespace Fenlalio.CommonLibrary.DynamicTypes.Globals { }
namespace Fenlalio.CommonLibrary.DynamicTypes.Misc.Values { }
namespace Fenlalio.CommonLibrary.DynamicTypes.Proxies { }
namespace Fenlalio.CommonLibrary.DynamicTypes.Proxies.FlowNode.Values { }
namespace Fenlalio.CommonLibrary.DynamicTypes.Wrappers { }
namespace Fenlalio.CommonLibrary.ElementMapper { }
namespace Fenlalio.CommonLibrary.Elements { }
namespace Fenlalio.CommonLibrary.EmailQueue.BusinessLayer.Facade { }
namespace Fenlalio.CommonLibrary.EmailQueue.DataStructures.Transfer.DataContracts { }
namespace Fenlalio.CommonLibrary.EmailQueue.DataStructures.Transfer.DataContracts.EmailTracking { }
namespace Fenlalio.CommonLibrary.EmailQueue.Services.Contracts.DataContracts { }
namespace Fenlalio.CommonLibrary.Emailing { }
namespace Fenlalio.CommonLibrary.Engine.ActionSteps { }
namespace Fenlalio.CommonLibrary.EnterpriseLibrary.BusinessItemLibrary.DocumentManagement.DocumentsManager.Entities { }
namespace Fenlalio.CommonLibrary.Entities.Contracts { }
namespace Fenlalio.CommonLibrary.Entities.DynamicPopulation { }
namespace Fenlalio.CommonLibrary.Entities.Filters { }
namespace Fenlalio.CommonLibrary.Entities.Generated { }
namespace Fenlalio.CommonLibrary.Entities.ParametrizationEntity { }
namespace Fenlalio.CommonLibrary.Entities.Profiler.Concrete { }
namespace Fenlalio.CommonLibrary.Entities.Query.Enums { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Entities.Query.Operations { }
namespace Fenlalio.CommonLibrary.Entities.QueryObjects { }
namespace Fenlalio.CommonLibrary.Entities.Responses { }
namespace Fenlalio.CommonLibrary.Entities.Results { }
namespace Fenlalio.CommonLibrary.Entities.Sorting { }
namespace Fenlalio.CommonLibrary.Entities.Status { }
namespace Fenlalio.CommonLibrary.EntitiesBase.Agregators { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.EntitiesBase.AttributeContainers { }
namespace Fenlalio.CommonLibrary.EntitiesBase.BEntityBases { }
namespace Fenlalio.CommonLibrary.EntitiesBase.BEntityBases.CoreEntityBaseFields { }
namespace Fenlalio.CommonLibrary.EntitiesBase.BEntityBases.CoreEntityBaseFields.EntityDocumentUtilities { }
namespace Fenlalio.CommonLibrary.EntitiesBase.BEntityBases.CoreEntityUtilities { }
namespace Fenlalio.CommonLibrary.EntitiesBase.BEntityBases.Generic { }
namespace Fenlalio.CommonLibrary.EntitiesBase.Base { }
namespace Fenlalio.CommonLibrary.EntitiesBase.Client { }
namespace Fenlalio.CommonLibrary.EntitiesBase.Collections { }
namespace Fenlalio.CommonLibrary.EntitiesBase.Collections.Paging { }
namespace Fenlalio.CommonLibrary.EntitiesBase.Common { }
namespace Fenlalio.CommonLibrary.EntitiesBase.Common.Json { }
namespace Fenlalio.CommonLibrary.EntitiesBase.Constants { }
namespace Fenlalio.CommonLibrary.EntitiesBase.Contracts { }
namespace Fenlalio.CommonLibrary.EntitiesBase.DA { }
namespace Fenlalio.CommonLibrary.EntitiesBase.DataContracts { }
namespace Fenlalio.CommonLibrary.EntitiesBase.DataStrategyFilters { }
namespace Fenlalio.CommonLibrary.EntitiesBase.Databases { }
namespace Fenlalio.CommonLibrary.EntitiesBase.DbEntities { }
namespace Fenlalio.CommonLibrary.EntitiesBase.Documents.Utils { }
namespace Fenlalio.CommonLibrary.EntitiesBase.Entities { }
namespace Fenlalio.CommonLibrary.EntitiesBase.EntitiesCache { }
namespace Fenlalio.CommonLibrary.EntitiesBase.Entity { }
namespace Fenlalio.CommonLibrary.EntitiesBase.EntityBaseFields { }
namespace Fenlalio.CommonLibrary.EntitiesBase.EntityBaseFields.EntityDocumentUtilities { }
namespace Fenlalio.CommonLibrary.EntitiesBase.EntityBaseFields.EntityUtilities { }
namespace Fenlalio.CommonLibrary.EntitiesBase.EntityBaseFields.Generic { }
namespace Fenlalio.CommonLibrary.EntitiesBase.EntityTranslations { }
namespace Fenlalio.CommonLibrary.EntitiesBase.Enums { }
namespace Fenlalio.CommonLibrary.EntitiesBase.Extensions { }
namespace Fenlalio.CommonLibrary.EntitiesBase.Fields { }
namespace Fenlalio.CommonLibrary.EntitiesBase.Files { }
namespace Fenlalio.CommonLibrary.EntitiesBase.Files.ExcelFileManager { }
namespace Fenlalio.CommonLibrary.EntitiesBase.Handlers { }
namespace Fenlalio.CommonLibrary.EntitiesBase.Identifiers { }
namespace Fenlalio.CommonLibrary.EntitiesBase.Interfaces { }
namespace Fenlalio.CommonLibrary.EntitiesBase.Interfaces.Validation { }
namespace Fenlalio.CommonLibrary.EntitiesBase.JsonExtensions { }
namespace Fenlalio.CommonLibrary.EntitiesBase.Macros { }
namespace Fenlalio.CommonLibrary.EntitiesBase.ManageableObjectService { }
namespace Fenlalio.CommonLibrary.EntitiesBase.Master { }
namespace Fenlalio.CommonLibrary.EntitiesBase.Messaging { }
namespace Fenlalio.CommonLibrary.EntitiesBase.MetaDataTypes { }
namespace Fenlalio.CommonLibrary.EntitiesBase.MetaDataTypes.Messaging { }
namespace Fenlalio.CommonLibrary.EntitiesBase.MetaDataTypes.Workflow { }
namespace Fenlalio.CommonLibrary.EntitiesBase.MetaModel { }
namespace Fenlalio.CommonLibrary.EntitiesBase.MetaModels.Base { }
namespace Fenlalio.CommonLibrary.EntitiesBase.ModelEntities { }
namespace Fenlalio.CommonLibrary.EntitiesBase.ModelEntities.Entities { }
namespace Fenlalio.CommonLibrary.EntitiesBase.MultiLanguage { }
namespace Fenlalio.CommonLibrary.EntitiesBase.Pages { }
namespace Fenlalio.CommonLibrary.EntitiesBase.Paging { }
namespace Fenlalio.CommonLibrary.EntitiesBase.PersistanceLayer { }
namespace Fenlalio.CommonLibrary.EntitiesBase.QueryModels { }
namespace Fenlalio.CommonLibrary.EntitiesBase.QueryModels.Paging { }
namespace Fenlalio.CommonLibrary.EntitiesBase.QueryToolkit { }
namespace Fenlalio.CommonLibrary.EntitiesBase.Querybuilder.Utils { }
namespace Fenlalio.CommonLibrary.EntitiesBase.References { }
namespace Fenlalio.CommonLibrary.EntitiesBase.RelationEntityBases { }
namespace Fenlalio.CommonLibrary.EntitiesBase.RelationEntityBases.Generic { }
namespace Fenlalio.CommonLibrary.EntitiesBase.RuleEngine { }
namespace Fenlalio.CommonLibrary.EntitiesBase.RuleEngine.Constraints { }
namespace Fenlalio.CommonLibrary.EntitiesBase.RuleEngine.Enums { }
namespace Fenlalio.CommonLibrary.EntitiesBase.RuleEngine.PostExecutions { }
namespace Fenlalio.CommonLibrary.EntitiesBase.RuleEngine.Primitives { }
namespace Fenlalio.CommonLibrary.EntitiesBase.RuleEngine.RuleTargets { }
namespace Fenlalio.CommonLibrary.EntitiesBase.RuleEngine.RuleTargets.Queryable { }
namespace Fenlalio.CommonLibrary.EntitiesBase.RuleEngine.Rules { }
namespace Fenlalio.CommonLibrary.EntitiesBase.Schema { }
namespace Fenlalio.CommonLibrary.EntitiesBase.Security { }
namespace Fenlalio.CommonLibrary.EntitiesBase.Sequences { }
namespace Fenlalio.CommonLibrary.EntitiesBase.Services { }
namespace Fenlalio.CommonLibrary.EntitiesBase.Services.Client { }
namespace Fenlalio.CommonLibrary.EntitiesBase.Services.Macros { }
namespace Fenlalio.CommonLibrary.EntitiesBase.Translation { }
namespace Fenlalio.CommonLibrary.EntitiesBase.TranslationSettings { }
namespace Fenlalio.CommonLibrary.EntitiesBase.Translators { }
namespace Fenlalio.CommonLibrary.EntitiesBase.TreeModels { }
namespace Fenlalio.CommonLibrary.EntitiesBase.Users { }
namespace Fenlalio.CommonLibrary.EntitiesBase._Common { }
namespace Fenlalio.CommonLibrary.EntitlementManagement.DAL { }
namespace Fenlalio.CommonLibrary.EntitlementManagement.Entities { }
namespace Fenlalio.CommonLibrary.EntitlementManagement.Entitlement { }
namespace Fenlalio.CommonLibrary.EntityFrameworkEntity { }
namespace Fenlalio.CommonLibrary.EntityMapping { }
namespace Fenlalio.CommonLibrary.EntityResolver { }
namespace Fenlalio.CommonLibrary.Enumeration { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Env { }
namespace Fenlalio.CommonLibrary.ErrorCatalog { }
namespace Fenlalio.CommonLibrary.EventManagement { }
namespace Fenlalio.CommonLibrary.ExcelLib { }
namespace Fenlalio.CommonLibrary.ExceptionHandling.WebExceptions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.ExceptionService { }
namespace Fenlalio.CommonLibrary.Exceptions.Common { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.ExceptionsManager { }
namespace Fenlalio.CommonLibrary.Executables { }
namespace Fenlalio.CommonLibrary.Expression { }
namespace Fenlalio.CommonLibrary.Expressions.Attributes { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Expressions.Constants { }
namespace Fenlalio.CommonLibrary.Expressions.Custom { }
namespace Fenlalio.CommonLibrary.Expressions.ElementQuery { }
namespace Fenlalio.CommonLibrary.Expressions.Generated { }
namespace Fenlalio.CommonLibrary.Expressions.Macros { }
namespace Fenlalio.CommonLibrary.Expressions.Operators { }
namespace Fenlalio.CommonLibrary.Expressions.Operators.Logical { }
namespace Fenlalio.CommonLibrary.Extensions.TypeConversion { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Extensions.UrlParameters { }
namespace Fenlalio.CommonLibrary.Factories { }
namespace Fenlalio.CommonLibrary.FileHandling.Util { }
namespace Fenlalio.CommonLibrary.Filters.Configurator.GroupFilters { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Filters.Configurator.PropertyFilters { }
namespace Fenlalio.CommonLibrary.Filters.Configurator.ValueFilters { }
namespace Fenlalio.CommonLibrary.Filters.EntitiesFiltering { }
namespace Fenlalio.CommonLibrary.Filters.GroupFilters { }
namespace Fenlalio.CommonLibrary.Filters.PropertyFilters { }
namespace Fenlalio.CommonLibrary.Filters.ValueFilters { }
namespace Fenlalio.CommonLibrary.FormEvents { }
namespace Fenlalio.CommonLibrary.FormPanel { }
namespace Fenlalio.CommonLibrary.Functions { }
namespace Fenlalio.CommonLibrary.GatewayService { }
namespace Fenlalio.CommonLibrary.Gateways { }
namespace Fenlalio.CommonLibrary.Generated.FenlalioServices { }
namespace Fenlalio.CommonLibrary.Global { }
namespace Fenlalio.CommonLibrary.Glossary { }
namespace Fenlalio.CommonLibrary.Graph.Base { }
namespace Fenlalio.CommonLibrary.HTTPHandlers { }
namespace Fenlalio.CommonLibrary.HandlerBuilders { }
namespace Fenlalio.CommonLibrary.HandlerBuilders.ValueAttributes { }
namespace Fenlalio.CommonLibrary.HandlerBuilders.ValueAttributes.AutoStore { }
namespace Fenlalio.CommonLibrary.HandlerBuilders.ValueAttributes.AutoStore.Entities { }
namespace Fenlalio.CommonLibrary.HandlerBuilders.ValueAttributes.AutoStore.Entities.Procurement { }
namespace Fenlalio.CommonLibrary.Helpers.Content { }
namespace Fenlalio.CommonLibrary.Helpers.Exceptions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Helpers.Extension { }
namespace Fenlalio.CommonLibrary.Helpers.MvcCustomHtml { }
namespace Fenlalio.CommonLibrary.Helpers.PaginationHelpers { }
namespace Fenlalio.CommonLibrary.Helpers.Rss { }
namespace Fenlalio.CommonLibrary.Helpers.Translations { }
namespace Fenlalio.CommonLibrary.IL { }
namespace Fenlalio.CommonLibrary.IOCChannels { }
namespace Fenlalio.CommonLibrary.Initializer { }
namespace Fenlalio.CommonLibrary.Instances { }
namespace Fenlalio.CommonLibrary.Internationalization { }
namespace Fenlalio.CommonLibrary.Labels { }
namespace Fenlalio.CommonLibrary.LargeTextManager { }
namespace Fenlalio.CommonLibrary.Ling { }
namespace Fenlalio.CommonLibrary.Links { }
namespace Fenlalio.CommonLibrary.Log.Extensions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.LogWriter { }
namespace Fenlalio.CommonLibrary.Logger { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Logging.Fields { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Logging.Fields.Guarded { }
namespace Fenlalio.CommonLibrary.Logging.TraceLog { }
namespace Fenlalio.CommonLibrary.LoggingUtils { }
namespace Fenlalio.CommonLibrary.Logs { }
namespace Fenlalio.CommonLibrary.MVC { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MVC.Core { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MVC.Models { }
namespace Fenlalio.CommonLibrary.MVC.SearchQuery { }
namespace Fenlalio.CommonLibrary.MVCBase.Context { }
namespace Fenlalio.CommonLibrary.MVCBase.Models { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MVCComponents { }
namespace Fenlalio.CommonLibrary.MVCControllerEntryPointMapping { }
namespace Fenlalio.CommonLibrary.MVCControllers { }
namespace Fenlalio.CommonLibrary.MVCEntities.Exceptions { }
namespace Fenlalio.CommonLibrary.MVCEntities.Utilities { }
namespace Fenlalio.CommonLibrary.MVCExtension { }
namespace Fenlalio.CommonLibrary.MVCLib.Controllers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MVCLib.Controls { }
namespace Fenlalio.CommonLibrary.MVCLib.Controls.Binders { }
namespace Fenlalio.CommonLibrary.MVCLib.Controls.Menus { }
namespace Fenlalio.CommonLibrary.MVCLib.Controls.Storage { }
namespace Fenlalio.CommonLibrary.MVCLib.Controls.Trees { }
namespace Fenlalio.CommonLibrary.MVCLib.Isolation { }
namespace Fenlalio.CommonLibrary.MVCLib.Models { }
namespace Fenlalio.CommonLibrary.MVCLib.Routing { }
namespace Fenlalio.CommonLibrary.MVCLib.Security { }
namespace Fenlalio.CommonLibrary.MVCLib.Services.ClientServiceCaller { }
namespace Fenlalio.CommonLibrary.MVCLib.Services.ClientServiceCaller.MetadataSearchServices { }
namespace Fenlalio.CommonLibrary.MVCLib.UILocalization { }
namespace Fenlalio.CommonLibrary.MVCLib.UILocalization.ClientTranslator { }
namespace Fenlalio.CommonLibrary.MVCLib.Utils { }
namespace Fenlalio.CommonLibrary.MVCLib.ViewElements { }
namespace Fenlalio.CommonLibrary.MVCLib.ViewElements.Triggers { }
namespace Fenlalio.CommonLibrary.MVCLib.ViewKeyGenerator { }
namespace Fenlalio.CommonLibrary.MVCViewElements.Generic { }
namespace Fenlalio.CommonLibrary.Mail.DataContracts { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Mail.DataContracts.Core { }
namespace Fenlalio.CommonLibrary.MailKit { }
namespace Fenlalio.CommonLibrary.MailMessageBuilding { }
namespace Fenlalio.CommonLibrary.Main { }
namespace Fenlalio.CommonLibrary.Manageable.Localization.Mvc { }
namespace Fenlalio.CommonLibrary.Managers.Entities { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Managers.Entities.Options { }
namespace Fenlalio.CommonLibrary.Mappers { }
namespace Fenlalio.CommonLibrary.Messages.Core { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Messages.MetaModel.Generated { }
namespace Fenlalio.CommonLibrary.MetaAttributes { }
namespace Fenlalio.CommonLibrary.MetaCode.Tables { }
namespace Fenlalio.CommonLibrary.MetaModel.Meta { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MetaModel.ReferenceHandlersSelectors { }
namespace Fenlalio.CommonLibrary.MetaModels { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MetaModels.AccessConfiguration { }
namespace Fenlalio.CommonLibrary.MetaModels.Actions { }
namespace Fenlalio.CommonLibrary.MetaModels.Attributes { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MetaModels.Authentication { }
namespace Fenlalio.CommonLibrary.MetaModels.BaseClasses { }
namespace Fenlalio.CommonLibrary.MetaModels.Blocks { }
namespace Fenlalio.CommonLibrary.MetaModels.Builders { }
namespace Fenlalio.CommonLibrary.MetaModels.BusinessModel { }
namespace Fenlalio.CommonLibrary.MetaModels.BusinessModel.Activity { }
namespace Fenlalio.CommonLibrary.MetaModels.BusinessModel.MasterFlow { }
namespace Fenlalio.CommonLibrary.MetaModels.BusinessModel.Node { }
namespace Fenlalio.CommonLibrary.MetaModels.BusinessModel.Node.Misc { }
namespace Fenlalio.CommonLibrary.MetaModels.BusinessModel.Phase { }
namespace Fenlalio.CommonLibrary.MetaModels.BusinessModel.Relations { }
namespace Fenlalio.CommonLibrary.MetaModels.BusinessModel.Roles { }
namespace Fenlalio.CommonLibrary.MetaModels.BusinessModel.SubFlow { }
namespace Fenlalio.CommonLibrary.MetaModels.BusinessModel.SubFlow.Misc { }
namespace Fenlalio.CommonLibrary.MetaModels.BusinessRules.Validations.Validators { }
namespace Fenlalio.CommonLibrary.MetaModels.BusinessTerms { }
namespace Fenlalio.CommonLibrary.MetaModels.CRUD { }
namespace Fenlalio.CommonLibrary.MetaModels.Classification { }
namespace Fenlalio.CommonLibrary.MetaModels.ClientManagementMetaModel { }
namespace Fenlalio.CommonLibrary.MetaModels.Collections { }
namespace Fenlalio.CommonLibrary.MetaModels.Common.Entities { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MetaModels.Common.EntityRelations { }
namespace Fenlalio.CommonLibrary.MetaModels.Common.Enums { }
namespace Fenlalio.CommonLibrary.MetaModels.Components { }
namespace Fenlalio.CommonLibrary.MetaModels.ConditionEvaluators { }
namespace Fenlalio.CommonLibrary.MetaModels.Conditions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MetaModels.Configuration.Enumerations { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MetaModels.Constants { }
namespace Fenlalio.CommonLibrary.MetaModels.Constraints { }
namespace Fenlalio.CommonLibrary.MetaModels.Constraints.Entities { }
namespace Fenlalio.CommonLibrary.MetaModels.Constraints.Entities.Primitives { }
namespace Fenlalio.CommonLibrary.MetaModels.Contracts.Values { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MetaModels.Contracts.Values.General { }
namespace Fenlalio.CommonLibrary.MetaModels.Converters { }
namespace Fenlalio.CommonLibrary.MetaModels.Core { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MetaModels.CustomTypes { }
namespace Fenlalio.CommonLibrary.MetaModels.DataPerspective { }
namespace Fenlalio.CommonLibrary.MetaModels.DataTypes { }
namespace Fenlalio.CommonLibrary.MetaModels.DataTypesMetaModel { }
namespace Fenlalio.CommonLibrary.MetaModels.Definitions { }
namespace Fenlalio.CommonLibrary.MetaModels.Definitions.Primitives { }
namespace Fenlalio.CommonLibrary.MetaModels.Definitions.Primitives.UserContext { }
namespace Fenlalio.CommonLibrary.MetaModels.Definitions.Repositories { }
namespace Fenlalio.CommonLibrary.MetaModels.Definitions.Resources { }
namespace Fenlalio.CommonLibrary.MetaModels.Display { }
namespace Fenlalio.CommonLibrary.MetaModels.DocumentMetaModel { }
namespace Fenlalio.CommonLibrary.MetaModels.DynamicColumns { }
namespace Fenlalio.CommonLibrary.MetaModels.Elements { }
namespace Fenlalio.CommonLibrary.MetaModels.Elements.SpecificAppraisals { }
namespace Fenlalio.CommonLibrary.MetaModels.Elements.SpecificAppraisals.SpecificAppraisalInputs { }
namespace Fenlalio.CommonLibrary.MetaModels.Engine { }
namespace Fenlalio.CommonLibrary.MetaModels.Entities.Contracts { }
namespace Fenlalio.CommonLibrary.MetaModels.Entities.Contracts.Base { }
namespace Fenlalio.CommonLibrary.MetaModels.Entities.Contracts.Collections { }
namespace Fenlalio.CommonLibrary.MetaModels.Entities.Contracts.Localization { }
namespace Fenlalio.CommonLibrary.MetaModels.Entities.Contracts.Search { }
namespace Fenlalio.CommonLibrary.MetaModels.Entities.Transitions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MetaModels.EntityMetaModel { }
namespace Fenlalio.CommonLibrary.MetaModels.EntityModel.Contracts { }
namespace Fenlalio.CommonLibrary.MetaModels.EntitySchemaMetaModel { }
namespace Fenlalio.CommonLibrary.MetaModels.Enum { }
namespace Fenlalio.CommonLibrary.MetaModels.Enums.Data { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MetaModels.Enums.Models { }
namespace Fenlalio.CommonLibrary.MetaModels.EnumsMetaModel.Client { }
namespace Fenlalio.CommonLibrary.MetaModels.Excel { }
namespace Fenlalio.CommonLibrary.MetaModels.ExceptionHandling { }
namespace Fenlalio.CommonLibrary.MetaModels.Exceptions { }
namespace Fenlalio.CommonLibrary.MetaModels.Extensions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MetaModels.Filters { }
namespace Fenlalio.CommonLibrary.MetaModels.Hublets { }
namespace Fenlalio.CommonLibrary.MetaModels.Impl { }
namespace Fenlalio.CommonLibrary.MetaModels.Impl.Attributes { }
namespace Fenlalio.CommonLibrary.MetaModels.Impl.Attributes.Specialized { }
namespace Fenlalio.CommonLibrary.MetaModels.Impl.Rules { }
namespace Fenlalio.CommonLibrary.MetaModels.Impl.Rules.Specialized { }
namespace Fenlalio.CommonLibrary.MetaModels.Input { }
namespace Fenlalio.CommonLibrary.MetaModels.Input.MetaInputItemBase { }
namespace Fenlalio.CommonLibrary.MetaModels.InputItems { }
namespace Fenlalio.CommonLibrary.MetaModels.InputItems.DynamicInputItem { }
namespace Fenlalio.CommonLibrary.MetaModels.InputItems.TextAreaItem { }
namespace Fenlalio.CommonLibrary.MetaModels.InputItems.TextItem { }
namespace Fenlalio.CommonLibrary.MetaModels.InputItems.TextItem.TextItemValues { }
namespace Fenlalio.CommonLibrary.MetaModels.Instances { }
namespace Fenlalio.CommonLibrary.MetaModels.Internal { }
namespace Fenlalio.CommonLibrary.MetaModels.LabelMetaModel { }
namespace Fenlalio.CommonLibrary.MetaModels.Localization.Contracts { }
namespace Fenlalio.CommonLibrary.MetaModels.MVC.ViewsMetaModel { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MetaModels.Macros { }
namespace Fenlalio.CommonLibrary.MetaModels.Mapper { }
namespace Fenlalio.CommonLibrary.MetaModels.Mapping { }
namespace Fenlalio.CommonLibrary.MetaModels.Mapping.Field { }
namespace Fenlalio.CommonLibrary.MetaModels.Mapping.MapContent { }
namespace Fenlalio.CommonLibrary.MetaModels.Messages.Contracts { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MetaModels.MetaModels.DataService { }
namespace Fenlalio.CommonLibrary.MetaModels.MetaModels.Entities { }
namespace Fenlalio.CommonLibrary.MetaModels.MetaProperties { }
namespace Fenlalio.CommonLibrary.MetaModels.MetaQueries { }
namespace Fenlalio.CommonLibrary.MetaModels.MetaQueries.Enums { }
namespace Fenlalio.CommonLibrary.MetaModels.MetaQueries.Filters { }
namespace Fenlalio.CommonLibrary.MetaModels.MetaQueries.Filters.Enums { }
namespace Fenlalio.CommonLibrary.MetaModels.MetaViews { }
namespace Fenlalio.CommonLibrary.MetaModels.MetaViews.Enum { }
namespace Fenlalio.CommonLibrary.MetaModels.Parsers { }
namespace Fenlalio.CommonLibrary.MetaModels.Permissions { }
namespace Fenlalio.CommonLibrary.MetaModels.ProcessPerspective { }
namespace Fenlalio.CommonLibrary.MetaModels.ProcurementProcedure { }
namespace Fenlalio.CommonLibrary.MetaModels.Properties { }
namespace Fenlalio.CommonLibrary.MetaModels.Queries { }
namespace Fenlalio.CommonLibrary.MetaModels.Querying { }
namespace Fenlalio.CommonLibrary.MetaModels.Relationships { }
namespace Fenlalio.CommonLibrary.MetaModels.Rules { }
namespace Fenlalio.CommonLibrary.MetaModels.Schema { }
namespace Fenlalio.CommonLibrary.MetaModels.SchemaMetaModel { }
namespace Fenlalio.CommonLibrary.MetaModels.Selectors { }
namespace Fenlalio.CommonLibrary.MetaModels.Serializers.CRUD { }
namespace Fenlalio.CommonLibrary.MetaModels.Serializers.Classification { }
namespace Fenlalio.CommonLibrary.MetaModels.Serializers.Display { }
namespace Fenlalio.CommonLibrary.MetaModels.Serializers.MetaProperties { }
namespace Fenlalio.CommonLibrary.MetaModels.Serializers.Schema { }
namespace Fenlalio.CommonLibrary.MetaModels.Serializers.ValueSerializers.ItemValueSerializers.DateTimes { }
namespace Fenlalio.CommonLibrary.MetaModels.Serializers.ValueSerializers.ItemValueSerializers.Information { }
namespace Fenlalio.CommonLibrary.MetaModels.Serializers.ValueSerializers.ItemValueSerializers.InputDependencies { }
namespace Fenlalio.CommonLibrary.MetaModels.Serializers.Works { }
namespace Fenlalio.CommonLibrary.MetaModels.ServiceRuntime { }
namespace Fenlalio.CommonLibrary.MetaModels.Sessions { }
namespace Fenlalio.CommonLibrary.MetaModels.Settings { }
namespace Fenlalio.CommonLibrary.MetaModels.Sharepoint.List { }
namespace Fenlalio.CommonLibrary.MetaModels.Sharepoint.List.Params { }
namespace Fenlalio.CommonLibrary.MetaModels.Statuses { }
namespace Fenlalio.CommonLibrary.MetaModels.TableMetaModels { }
namespace Fenlalio.CommonLibrary.MetaModels.Tagging { }
namespace Fenlalio.CommonLibrary.MetaModels.Taxonomies { }
namespace Fenlalio.CommonLibrary.MetaModels.Translation { }
namespace Fenlalio.CommonLibrary.MetaModels.Types { }
namespace Fenlalio.CommonLibrary.MetaModels.Types.Base { }
namespace Fenlalio.CommonLibrary.MetaModels.UIPerspective { }
namespace Fenlalio.CommonLibrary.MetaModels.Validators { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MetaModels.ValueConstraints { }
namespace Fenlalio.CommonLibrary.MetaModels.Values { }
namespace Fenlalio.CommonLibrary.MetaModels.ViewMetaModels { }
namespace Fenlalio.CommonLibrary.MetaModels.WebModelBase { }
namespace Fenlalio.CommonLibrary.MetaModels.Works { }
namespace Fenlalio.CommonLibrary.MetaModelsLib.Extensions { }
namespace Fenlalio.CommonLibrary.Metamodel.Contracts { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Metamodel.Data { }
namespace Fenlalio.CommonLibrary.Metamodels.DataService { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Metamodels.Entities { }
namespace Fenlalio.CommonLibrary.Metamodels.EntityDefinition.DataService { }
namespace Fenlalio.CommonLibrary.Metamodels.FenlalioPortal { }
namespace Fenlalio.CommonLibrary.Metamodels.MetaDataService { }
namespace Fenlalio.CommonLibrary.Metamodels.Views { }
namespace Fenlalio.CommonLibrary.MetamodelsHelpers { }
namespace Fenlalio.CommonLibrary.Metrics.Extensions { }
namespace Fenlalio.CommonLibrary.ModelBuilder.Controls { }
namespace Fenlalio.CommonLibrary.ModelObjects { }
namespace Fenlalio.CommonLibrary.Models.SearchFriendlyText { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.ModelsBase { }
namespace Fenlalio.CommonLibrary.Mvc.Attributes { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Mvc.Configuration { }
namespace Fenlalio.CommonLibrary.Mvc.Controls.Services.Contracts { }
namespace Fenlalio.CommonLibrary.Mvc.Data { }
namespace Fenlalio.CommonLibrary.Mvc.Expressions { }
namespace Fenlalio.CommonLibrary.Mvc.Extensions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Mvc.InMemoryDocuments { }
namespace Fenlalio.CommonLibrary.Mvc.Models.CommonModels { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Mvc.Models.Users { }
namespace Fenlalio.CommonLibrary.Mvc.Reports { }
namespace Fenlalio.CommonLibrary.Mvc.Search { }
namespace Fenlalio.CommonLibrary.Mvc.Services.Contracts { }
namespace Fenlalio.CommonLibrary.Mvc.Translations { }
namespace Fenlalio.CommonLibrary.MvcBase.ActionDialogs { }
namespace Fenlalio.CommonLibrary.MvcBase.Adapters { }
namespace Fenlalio.CommonLibrary.MvcBase.Adapters.TreeModelAdapters { }
namespace Fenlalio.CommonLibrary.MvcBase.Administration.Model.ModalContext { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Annotations.Actions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.App { }
namespace Fenlalio.CommonLibrary.MvcBase.AppLib.Jobs { }
namespace Fenlalio.CommonLibrary.MvcBase.AppLib.Reports { }
namespace Fenlalio.CommonLibrary.MvcBase.Application { }
namespace Fenlalio.CommonLibrary.MvcBase.Archive { }
namespace Fenlalio.CommonLibrary.MvcBase.Authentication.Interface { }
namespace Fenlalio.CommonLibrary.MvcBase.Authorization { }
namespace Fenlalio.CommonLibrary.MvcBase.Authorization.Models { }
namespace Fenlalio.CommonLibrary.MvcBase.BIREV { }
namespace Fenlalio.CommonLibrary.MvcBase.BaseElements { }
namespace Fenlalio.CommonLibrary.MvcBase.BaseServiceMessages.ScreenLabelMessages { }
namespace Fenlalio.CommonLibrary.MvcBase.BusinessLibrary.ProcessInstanceManagement.Model { }
namespace Fenlalio.CommonLibrary.MvcBase.BusinessLibrary.ProcessInstanceManagement.Model.TransitionDriver { }
namespace Fenlalio.CommonLibrary.MvcBase.BusinessMeanings { }
namespace Fenlalio.CommonLibrary.MvcBase.ClientSide.Operations { }
namespace Fenlalio.CommonLibrary.MvcBase.Commands.Core { }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Common { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.ParameterResolvers { }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Converters.ValueNodeConverters { }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Criteria { }
namespace Fenlalio.CommonLibrary.MvcBase.Common.EntityHelpers { }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Enumerations { }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Files { }
namespace Fenlalio.CommonLibrary.MvcBase.Common.FrameworkLogicClientAccess { }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Helpers.DataGrid { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Common.MasterDetailPresentation.Models { }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Dashboards { }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Documents { }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Extensions { }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.MvcBase.Common { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.ModelsContract { }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.SelectReferenceList { }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.ViewModels.EntityListing { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Vortex.Core { }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Vortex.Grid { }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Vortex.Search { }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Modules { }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Parameters { }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Perspectives { }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Services.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Common.UrlParameters { }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Utilities { }
namespace Fenlalio.CommonLibrary.MvcBase.Common.View { }
namespace Fenlalio.CommonLibrary.MvcBase.Common.ViewElements.Widgets.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Views.Models { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Configuration.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Constraints { }
namespace Fenlalio.CommonLibrary.MvcBase.Controllers.Base { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Controllers.EntityListing { }
namespace Fenlalio.CommonLibrary.MvcBase.Controllers.Export { }
namespace Fenlalio.CommonLibrary.MvcBase.Controllers.Extensions { }
namespace Fenlalio.CommonLibrary.MvcBase.Controllers.Internal { }
namespace Fenlalio.CommonLibrary.MvcBase.Controllers.Meta.MetaActions { }
namespace Fenlalio.CommonLibrary.MvcBase.Controllers.Meta.Validation { }
namespace Fenlalio.CommonLibrary.MvcBase.Controllers.Models { }
namespace Fenlalio.CommonLibrary.MvcBase.Controllers.Models.Generated { }
namespace Fenlalio.CommonLibrary.MvcBase.Controllers.Redirects { }
namespace Fenlalio.CommonLibrary.MvcBase.Controllers.Reporting { }
namespace Fenlalio.CommonLibrary.MvcBase.Controllers.SignalRActions { }
namespace Fenlalio.CommonLibrary.MvcBase.CustomAttributes.Controllers.Processors.RequestProcessors.Context { }
namespace Fenlalio.CommonLibrary.MvcBase.DBObjectPicker { }
namespace Fenlalio.CommonLibrary.MvcBase.Doc { }
namespace Fenlalio.CommonLibrary.MvcBase.Document.Controllers.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Document.View { }
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Documents.View { }
namespace Fenlalio.CommonLibrary.MvcBase.DocumentsDefinition.Models { }
namespace Fenlalio.CommonLibrary.MvcBase.Download { }
namespace Fenlalio.CommonLibrary.MvcBase.Enhancement { }
namespace Fenlalio.CommonLibrary.MvcBase.Entities { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.EvaluationGrid { }
namespace Fenlalio.CommonLibrary.MvcBase.EventArgs { }
namespace Fenlalio.CommonLibrary.MvcBase.Events { }
namespace Fenlalio.CommonLibrary.MvcBase.Export { }
namespace Fenlalio.CommonLibrary.MvcBase.ExportExcel { }
namespace Fenlalio.CommonLibrary.MvcBase.ExtractContentHelpers { }
namespace Fenlalio.CommonLibrary.MvcBase.File { }
namespace Fenlalio.CommonLibrary.MvcBase.FilterOptions { }
namespace Fenlalio.CommonLibrary.MvcBase.Flow { }
namespace Fenlalio.CommonLibrary.MvcBase.Framework.Composers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Framework.Composers.DataSheets { }
namespace Fenlalio.CommonLibrary.MvcBase.FrontOffice { }
namespace Fenlalio.CommonLibrary.MvcBase.Generator.Annotations { }
namespace Fenlalio.CommonLibrary.MvcBase.Grid { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.GridModels { }
namespace Fenlalio.CommonLibrary.MvcBase.Headers { }
namespace Fenlalio.CommonLibrary.MvcBase.HelperClasses { }
namespace Fenlalio.CommonLibrary.MvcBase.Helpers.AccessControl { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.InformationLog { }
namespace Fenlalio.CommonLibrary.MvcBase.Infrastructure.ValidationProviders { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Interface { }
namespace Fenlalio.CommonLibrary.MvcBase.Internationalization { }
namespace Fenlalio.CommonLibrary.MvcBase.Language { }
namespace Fenlalio.CommonLibrary.MvcBase.Log { }
namespace Fenlalio.CommonLibrary.MvcBase.Logic.Actions.BusinessRules.Abstractions { }
namespace Fenlalio.CommonLibrary.MvcBase.Logic.Actions.BusinessRules.Core { }
namespace Fenlalio.CommonLibrary.MvcBase.Logic.Actions.BusinessRules.Elements { }
namespace Fenlalio.CommonLibrary.MvcBase.Logic.Actions.InformationLog { }
namespace Fenlalio.CommonLibrary.MvcBase.MVC.Controllers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.MVC.Extensions { }
namespace Fenlalio.CommonLibrary.MvcBase.MailingList.Models { }
namespace Fenlalio.CommonLibrary.MvcBase.Manager.ChatMonitoring { }
namespace Fenlalio.CommonLibrary.MvcBase.Maps.MicrosoftBing { }
namespace Fenlalio.CommonLibrary.MvcBase.Marketplace.Basic.Controls { }
namespace Fenlalio.CommonLibrary.MvcBase.Marketplace.Collection { }
namespace Fenlalio.CommonLibrary.MvcBase.Marketplace.Common { }
namespace Fenlalio.CommonLibrary.MvcBase.Marketplace.Controls { }
namespace Fenlalio.CommonLibrary.MvcBase.Marketplace.Handlers { }
namespace Fenlalio.CommonLibrary.MvcBase.Marketplace.ViewElements { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Marketplace.ViewElements.Interfaces { }
namespace Fenlalio.CommonLibrary.MvcBase.Marketplace.Views { }
namespace Fenlalio.CommonLibrary.MvcBase.Markup { }
namespace Fenlalio.CommonLibrary.MvcBase.MemcachedUtilities { }
namespace Fenlalio.CommonLibrary.MvcBase.MessageBox.Message { }
namespace Fenlalio.CommonLibrary.MvcBase.MessageBox.Message.XGridApprovalMessageBox { }
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Controllers.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Defaults { }
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Enumerations { }
namespace Fenlalio.CommonLibrary.MvcBase.Messaging.AjaxMessages { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.MetaData.Attributes { }
namespace Fenlalio.CommonLibrary.MvcBase.MetaData.Enumerations { }
namespace Fenlalio.CommonLibrary.MvcBase.MetaModels.Common { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.MetaModels.ModelCreator { }
namespace Fenlalio.CommonLibrary.MvcBase.MetaModels.NodeBase { }
namespace Fenlalio.CommonLibrary.MvcBase.MetaTranslator { }
namespace Fenlalio.CommonLibrary.MvcBase.Methods { }
namespace Fenlalio.CommonLibrary.MvcBase.ModelBuilders { }
namespace Fenlalio.CommonLibrary.MvcBase.ModelBuilders.DynamicIncludes { }
namespace Fenlalio.CommonLibrary.MvcBase.ModelStorage { }
namespace Fenlalio.CommonLibrary.MvcBase.Models.AdministrationModels.RuleEngine.Template { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Models.AdministrationModels.UserRights.Template { }
namespace Fenlalio.CommonLibrary.MvcBase.Models.Base { }
namespace Fenlalio.CommonLibrary.MvcBase.Models.HeadersResolve { }
namespace Fenlalio.CommonLibrary.MvcBase.Models.Layout.Components { }
namespace Fenlalio.CommonLibrary.MvcBase.Models.MasterPage { }
namespace Fenlalio.CommonLibrary.MvcBase.Models.Reporting { }
namespace Fenlalio.CommonLibrary.MvcBase.Models.Reporting.Generated { }
namespace Fenlalio.CommonLibrary.MvcBase.Models.SMART { }
namespace Fenlalio.CommonLibrary.MvcBase.Models.Shared { }
namespace Fenlalio.CommonLibrary.MvcBase.Models.ValueNodes { }
namespace Fenlalio.CommonLibrary.MvcBase.Models.Workspace { }
namespace Fenlalio.CommonLibrary.MvcBase.Mvp { }
namespace Fenlalio.CommonLibrary.MvcBase.Notes { }
namespace Fenlalio.CommonLibrary.MvcBase.Notes.Defaults { }
namespace Fenlalio.CommonLibrary.MvcBase.OutputCaching { }
namespace Fenlalio.CommonLibrary.MvcBase.PagingStyles { }
namespace Fenlalio.CommonLibrary.MvcBase.PerspectiveSelectorMenu { }
namespace Fenlalio.CommonLibrary.MvcBase.Platform.Views.Components { }
namespace Fenlalio.CommonLibrary.MvcBase.Platform.Views.ViewComponents.Controllers { }
namespace Fenlalio.CommonLibrary.MvcBase.ProcessInstanceObject { }
namespace Fenlalio.CommonLibrary.MvcBase.Queries.SearchCriteria { }
namespace Fenlalio.CommonLibrary.MvcBase.QueryString { }
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.ExtensionMethods { }
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Services.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Repeaters { }
namespace Fenlalio.CommonLibrary.MvcBase.Repository { }
namespace Fenlalio.CommonLibrary.MvcBase.RepositoryExporters.MetaModels { }
namespace Fenlalio.CommonLibrary.MvcBase.RepositoryExporters.MetaModels.Controls { }
namespace Fenlalio.CommonLibrary.MvcBase.Request { }
namespace Fenlalio.CommonLibrary.MvcBase.ResponseMessages { }
namespace Fenlalio.CommonLibrary.MvcBase.Routing.Router { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Search.Models { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.SearchForm { }
namespace Fenlalio.CommonLibrary.MvcBase.SearchModels { }
namespace Fenlalio.CommonLibrary.MvcBase.SearchResults { }
namespace Fenlalio.CommonLibrary.MvcBase.Security.Interfaces { }
namespace Fenlalio.CommonLibrary.MvcBase.Serialize { }
namespace Fenlalio.CommonLibrary.MvcBase.ServiceInvoker { }
namespace Fenlalio.CommonLibrary.MvcBase.ServiceUtilities { }
namespace Fenlalio.CommonLibrary.MvcBase.Services.Client.Communication { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Services.Client.Credits { }
namespace Fenlalio.CommonLibrary.MvcBase.Services.Client.Documents { }
namespace Fenlalio.CommonLibrary.MvcBase.Services.Client.ECValidation { }
namespace Fenlalio.CommonLibrary.MvcBase.Services.Client.Metadata { }
namespace Fenlalio.CommonLibrary.MvcBase.Services.Client.ProcessInstanceManagement { }
namespace Fenlalio.CommonLibrary.MvcBase.Services.Client.Reports { }
namespace Fenlalio.CommonLibrary.MvcBase.Services.Contracts.Client.Repositories.MetaModels { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Services.EntityConfiguration { }
namespace Fenlalio.CommonLibrary.MvcBase.Services.Modules { }
namespace Fenlalio.CommonLibrary.MvcBase.Services.Security { }
namespace Fenlalio.CommonLibrary.MvcBase.Services.Standard { }
namespace Fenlalio.CommonLibrary.MvcBase.Services.Submission { }
namespace Fenlalio.CommonLibrary.MvcBase.Services.Timeline { }
namespace Fenlalio.CommonLibrary.MvcBase.Services.Translation { }
namespace Fenlalio.CommonLibrary.MvcBase.Sessions { }
namespace Fenlalio.CommonLibrary.MvcBase.Setting { }
namespace Fenlalio.CommonLibrary.MvcBase.ShopComponents { }
namespace Fenlalio.CommonLibrary.MvcBase.Storage { }
namespace Fenlalio.CommonLibrary.MvcBase.Tools { }
namespace Fenlalio.CommonLibrary.MvcBase.TransferHandling { }
namespace Fenlalio.CommonLibrary.MvcBase.TreeWidget { }
namespace Fenlalio.CommonLibrary.MvcBase.UIBuilder { }
namespace Fenlalio.CommonLibrary.MvcBase.UIItemCreation { }
namespace Fenlalio.CommonLibrary.MvcBase.UIItemCreation.Entities { }
namespace Fenlalio.CommonLibrary.MvcBase.UIItemCreation.Entities.Fields { }
namespace Fenlalio.CommonLibrary.MvcBase.UserManagement.Controllers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.UtilityExtensions { }
namespace Fenlalio.CommonLibrary.MvcBase.Utils.Metamodel { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Validators { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.ValueWrappers.Helper { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.VersionConflict { }
namespace Fenlalio.CommonLibrary.MvcBase.ViewCommons { }
namespace Fenlalio.CommonLibrary.MvcBase.ViewConfigurators { }
namespace Fenlalio.CommonLibrary.MvcBase.ViewData { }
namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.Actions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.CreditManagement { }
namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.Models { }
namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.Scorecard { }
namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.Scorecard.Graphics { }
namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.SharedComponents { }
namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.ValueWrappers { }
namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.Widgets.CommonWidgets { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.ViewEngine { }
namespace Fenlalio.CommonLibrary.MvcBase.ViewModels.Search { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.ViewResult { }
namespace Fenlalio.CommonLibrary.MvcBase.ViewResult.Enums { }
namespace Fenlalio.CommonLibrary.MvcBase.Web.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.WebApplicationConfig { }
namespace Fenlalio.CommonLibrary.MvcBase.Widgets.FormWidget { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcComponent { }
namespace Fenlalio.CommonLibrary.MvcComponent.Models { }
namespace Fenlalio.CommonLibrary.MvcComponent.Models.HeadersResolve { }
namespace Fenlalio.CommonLibrary.MvcDescriptors { }
namespace Fenlalio.CommonLibrary.MvcLib.AJAX { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Abstractions.Results { }
namespace Fenlalio.CommonLibrary.MvcLib.Access { }
namespace Fenlalio.CommonLibrary.MvcLib.Access.Permissions { }
namespace Fenlalio.CommonLibrary.MvcLib.Access.Permissions.ManagementModels { }
namespace Fenlalio.CommonLibrary.MvcLib.Access.Permissions.ManagementModels.Administration { }
namespace Fenlalio.CommonLibrary.MvcLib.Access.Permissions.ManagementModels.Administration.User { }
namespace Fenlalio.CommonLibrary.MvcLib.Access.Permissions.ManagementModels.BusinessRoles { }
namespace Fenlalio.CommonLibrary.MvcLib.Access.Permissions.ManagementModels.ReferenceData { }
namespace Fenlalio.CommonLibrary.MvcLib.Access.Permissions.ManagementModels.Relationships { }
namespace Fenlalio.CommonLibrary.MvcLib.AccountConfiguration { }
namespace Fenlalio.CommonLibrary.MvcLib.ActionBinders { }
namespace Fenlalio.CommonLibrary.MvcLib.ActionButtons.Models { }
namespace Fenlalio.CommonLibrary.MvcLib.ActionDefinition { }
namespace Fenlalio.CommonLibrary.MvcLib.ActionManagement.SecurityVerifier { }
namespace Fenlalio.CommonLibrary.MvcLib.ActionParameters { }
namespace Fenlalio.CommonLibrary.MvcLib.Actions.Common { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Actions.GenericActions { }
namespace Fenlalio.CommonLibrary.MvcLib.Actions.Models { }
namespace Fenlalio.CommonLibrary.MvcLib.Actions.SaveActions { }
namespace Fenlalio.CommonLibrary.MvcLib.AdditionalElements { }
namespace Fenlalio.CommonLibrary.MvcLib.Agents { }
namespace Fenlalio.CommonLibrary.MvcLib.AgricultureFormulaElement { }
namespace Fenlalio.CommonLibrary.MvcLib.AjaxRequests { }
namespace Fenlalio.CommonLibrary.MvcLib.Allocations { }
namespace Fenlalio.CommonLibrary.MvcLib.AppFeatureFormatters { }
namespace Fenlalio.CommonLibrary.MvcLib.Application.Navigation { }
namespace Fenlalio.CommonLibrary.MvcLib.ApplicationInfrastructure { }
namespace Fenlalio.CommonLibrary.MvcLib.AreaResources { }
namespace Fenlalio.CommonLibrary.MvcLib.Args { }
namespace Fenlalio.CommonLibrary.MvcLib.AssetUsages { }
namespace Fenlalio.CommonLibrary.MvcLib.Assets.RenderingLayoutElements { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Assets.RenderingLayoutElements.Factories { }
namespace Fenlalio.CommonLibrary.MvcLib.AttachmentsManager { }
namespace Fenlalio.CommonLibrary.MvcLib.AttributeProvider { }
namespace Fenlalio.CommonLibrary.MvcLib.Auth { }
namespace Fenlalio.CommonLibrary.MvcLib.AutoView.Attributes { }
namespace Fenlalio.CommonLibrary.MvcLib.AutoView.Views { }
namespace Fenlalio.CommonLibrary.MvcLib.BIFeature.Extensions { }
namespace Fenlalio.CommonLibrary.MvcLib.BIFeature.TreeModel { }
namespace Fenlalio.CommonLibrary.MvcLib.BLControllerBase.Helpers { }
namespace Fenlalio.CommonLibrary.MvcLib.BLL { }
namespace Fenlalio.CommonLibrary.MvcLib.Behaviors { }
namespace Fenlalio.CommonLibrary.MvcLib.Behaviours { }
namespace Fenlalio.CommonLibrary.MvcLib.BindingInfo { }
namespace Fenlalio.CommonLibrary.MvcLib.BootstrapHelpers.Elements { }
namespace Fenlalio.CommonLibrary.MvcLib.BreadCrumb { }
namespace Fenlalio.CommonLibrary.MvcLib.BrowserCache { }
namespace Fenlalio.CommonLibrary.MvcLib.Bundles { }
namespace Fenlalio.CommonLibrary.MvcLib.BusinessActions.Results { }
namespace Fenlalio.CommonLibrary.MvcLib.BusinessItems { }
namespace Fenlalio.CommonLibrary.MvcLib.BusinessSiteMap { }
namespace Fenlalio.CommonLibrary.MvcLib.Buttons.Events { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.CDOMessageHandling { }
namespace Fenlalio.CommonLibrary.MvcLib.Cache { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Caches { }
namespace Fenlalio.CommonLibrary.MvcLib.Cas { }
namespace Fenlalio.CommonLibrary.MvcLib.ClientProxies { }
namespace Fenlalio.CommonLibrary.MvcLib.ClientServices { }
namespace Fenlalio.CommonLibrary.MvcLib.ClientValidation { }
namespace Fenlalio.CommonLibrary.MvcLib.Cms { }
namespace Fenlalio.CommonLibrary.MvcLib.Combos { }
namespace Fenlalio.CommonLibrary.MvcLib.Combos.Model { }
namespace Fenlalio.CommonLibrary.MvcLib.CommandCall { }
namespace Fenlalio.CommonLibrary.MvcLib.Commands.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Common.Enum { }
namespace Fenlalio.CommonLibrary.MvcLib.Common.Enum.Extensions { }
namespace Fenlalio.CommonLibrary.MvcLib.Common.Extensions { }
namespace Fenlalio.CommonLibrary.MvcLib.Common.GridView { }
namespace Fenlalio.CommonLibrary.MvcLib.Common.Internal { }
namespace Fenlalio.CommonLibrary.MvcLib.Common.LocationReport { }
namespace Fenlalio.CommonLibrary.MvcLib.Common.ModelBinder { }
namespace Fenlalio.CommonLibrary.MvcLib.Common.Models.Entities { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Common.Models.Export { }
namespace Fenlalio.CommonLibrary.MvcLib.Common.Models.Historicize { }
namespace Fenlalio.CommonLibrary.MvcLib.Common.Models.Localization { }
namespace Fenlalio.CommonLibrary.MvcLib.Common.Models.Security { }
namespace Fenlalio.CommonLibrary.MvcLib.Common.Models.Security.Assignment { }
namespace Fenlalio.CommonLibrary.MvcLib.Common.Models.Security.Assignment.Generated { }
namespace Fenlalio.CommonLibrary.MvcLib.Common.Models.Security.Generated { }
namespace Fenlalio.CommonLibrary.MvcLib.Common.Models.View { }
namespace Fenlalio.CommonLibrary.MvcLib.Common.Navigation { }
namespace Fenlalio.CommonLibrary.MvcLib.Common.Security { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Common.Services { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Common.Utilities { }
namespace Fenlalio.CommonLibrary.MvcLib.Common.Utils { }
namespace Fenlalio.CommonLibrary.MvcLib.ComponentModel { }
namespace Fenlalio.CommonLibrary.MvcLib.Configuration.ViewConfiguration { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ConnectedElements.Commons { }
namespace Fenlalio.CommonLibrary.MvcLib.ConnectedElements.Containers { }
namespace Fenlalio.CommonLibrary.MvcLib.ConnectedElements.FormElements { }
namespace Fenlalio.CommonLibrary.MvcLib.ConnectedElements.Grids { }
namespace Fenlalio.CommonLibrary.MvcLib.ConnectedElements.ListedElements { }
namespace Fenlalio.CommonLibrary.MvcLib.ConnectedElements.SubMenuControls { }
namespace Fenlalio.CommonLibrary.MvcLib.ConstantDefinition { }
namespace Fenlalio.CommonLibrary.MvcLib.Context.EntitySerializers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Context.MVCUser { }
namespace Fenlalio.CommonLibrary.MvcLib.ContextMenus { }
namespace Fenlalio.CommonLibrary.MvcLib.ContextMenus.Entries { }
namespace Fenlalio.CommonLibrary.MvcLib.Contracts.Managers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ControlActions { }
namespace Fenlalio.CommonLibrary.MvcLib.ControlExtensions { }
namespace Fenlalio.CommonLibrary.MvcLib.ControlTree { }
namespace Fenlalio.CommonLibrary.MvcLib.ControlTree.Actions { }
namespace Fenlalio.CommonLibrary.MvcLib.ControlWrapperProviders { }
namespace Fenlalio.CommonLibrary.MvcLib.ControlWrappers { }
namespace Fenlalio.CommonLibrary.MvcLib.Controller.Interfaces { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Controller.Models { }
namespace Fenlalio.CommonLibrary.MvcLib.Controller.Models.Generated { }
namespace Fenlalio.CommonLibrary.MvcLib.ControllerAttributes { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ControllerConfigurations { }
namespace Fenlalio.CommonLibrary.MvcLib.ControllerLogging { }
namespace Fenlalio.CommonLibrary.MvcLib.ControllerUtils { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ControllerUtils.Grids { }
namespace Fenlalio.CommonLibrary.MvcLib.ControllerValidation.Validators { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.ActionResultHelper { }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.Additional { }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.BaseElements { }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.BaseInterfaces { }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.BornAttributes { }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.Context { }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.ControllerServices { }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.CustomAttributes { }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.DataSources { }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.Export { }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.Extensions { }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.Factories { }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.Helpers { }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.Helpers.Archive { }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.Internal { }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.Items { }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.Localizers { }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.Management { }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.Management.Actions { }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.Management.Models { }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.MasterDetailView { }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.Messages { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.Meta.MetaActions { }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.Mock { }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.Profile { }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.Providers { }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.Rest { }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.Routes { }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.Shared { }
namespace Fenlalio.CommonLibrary.MvcLib.ControllersBase { }
namespace Fenlalio.CommonLibrary.MvcLib.ControllersBase.Attributes { }
namespace Fenlalio.CommonLibrary.MvcLib.ControllersSmartBuilder { }
namespace Fenlalio.CommonLibrary.MvcLib.ControllersSupport { }
namespace Fenlalio.CommonLibrary.MvcLib.ControllersSupport.Validators { }
namespace Fenlalio.CommonLibrary.MvcLib.Controls.Containers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Controls.DataBinding { }
namespace Fenlalio.CommonLibrary.MvcLib.Controls.Model { }
namespace Fenlalio.CommonLibrary.MvcLib.Controls.TextField { }
namespace Fenlalio.CommonLibrary.MvcLib.Converters.Context { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Core { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.CssClasses.BootstrapV3 { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.CustomControls { }
namespace Fenlalio.CommonLibrary.MvcLib.CustomControls.Customs { }
namespace Fenlalio.CommonLibrary.MvcLib.CustomException { }
namespace Fenlalio.CommonLibrary.MvcLib.DI { }
namespace Fenlalio.CommonLibrary.MvcLib.DTO { }
namespace Fenlalio.CommonLibrary.MvcLib.DTOs { }
namespace Fenlalio.CommonLibrary.MvcLib.DataContractEnricher { }
namespace Fenlalio.CommonLibrary.MvcLib.DataGrid.Models { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.DataGridAdapters.Base { }
namespace Fenlalio.CommonLibrary.MvcLib.DataGridAdapters.Common { }
namespace Fenlalio.CommonLibrary.MvcLib.DataGridAdapters.Management { }
namespace Fenlalio.CommonLibrary.MvcLib.DataGridAdapters.Paging { }
namespace Fenlalio.CommonLibrary.MvcLib.DataGridAdapters.Search { }
namespace Fenlalio.CommonLibrary.MvcLib.DataGridAdapters.Sorting { }
namespace Fenlalio.CommonLibrary.MvcLib.DataGridLib { }
namespace Fenlalio.CommonLibrary.MvcLib.DataModeling { }
namespace Fenlalio.CommonLibrary.MvcLib.DataObjects.KeyValueList { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.DataProvider.Grids { }
namespace Fenlalio.CommonLibrary.MvcLib.DataSearch { }
namespace Fenlalio.CommonLibrary.MvcLib.DataSearch.Filters { }
namespace Fenlalio.CommonLibrary.MvcLib.DataSearch.Parameters { }
namespace Fenlalio.CommonLibrary.MvcLib.DataSets { }
namespace Fenlalio.CommonLibrary.MvcLib.DataSheetManagerUI.Data { }
namespace Fenlalio.CommonLibrary.MvcLib.DataSheetManagerUI.Managers { }
namespace Fenlalio.CommonLibrary.MvcLib.DataSheetManagerUI.ViewElements.Controllers.Entities { }
namespace Fenlalio.CommonLibrary.MvcLib.DataSheetManagerUI.ViewElements.Controllers.RelationalChain { }
namespace Fenlalio.CommonLibrary.MvcLib.DataSources { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.DataTableModel { }
namespace Fenlalio.CommonLibrary.MvcLib.DataValidation { }
namespace Fenlalio.CommonLibrary.MvcLib.DataVisualization.Charts { }
namespace Fenlalio.CommonLibrary.MvcLib.Dataspaces { }
namespace Fenlalio.CommonLibrary.MvcLib.Defaults { }
namespace Fenlalio.CommonLibrary.MvcLib.Defaults.Controllers { }
namespace Fenlalio.CommonLibrary.MvcLib.Definitions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Definitions.Enums { }
namespace Fenlalio.CommonLibrary.MvcLib.Demands { }
namespace Fenlalio.CommonLibrary.MvcLib.DependencyPropertyValidation { }
namespace Fenlalio.CommonLibrary.MvcLib.Descriptors.Models { }
namespace Fenlalio.CommonLibrary.MvcLib.DetailDatasources { }
namespace Fenlalio.CommonLibrary.MvcLib.Diagnostics { }
namespace Fenlalio.CommonLibrary.MvcLib.DictionaryExtensions { }
namespace Fenlalio.CommonLibrary.MvcLib.DifferentialTree.Actions { }
namespace Fenlalio.CommonLibrary.MvcLib.DifferentialTree.Deserialization { }
namespace Fenlalio.CommonLibrary.MvcLib.Discussions { }
namespace Fenlalio.CommonLibrary.MvcLib.DocumentLinks { }
namespace Fenlalio.CommonLibrary.MvcLib.DocumentManager { }
namespace Fenlalio.CommonLibrary.MvcLib.Documents { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Documents.Index { }
namespace Fenlalio.CommonLibrary.MvcLib.DocumentsManager.Controller { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Download { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Download.Archive { }
namespace Fenlalio.CommonLibrary.MvcLib.Download.CustomFile { }
namespace Fenlalio.CommonLibrary.MvcLib.DynaForms { }
namespace Fenlalio.CommonLibrary.MvcLib.DynaForms.Controls { }
namespace Fenlalio.CommonLibrary.MvcLib.DynaForms.MetaModel { }
namespace Fenlalio.CommonLibrary.MvcLib.DynamicColumnComponents { }
namespace Fenlalio.CommonLibrary.MvcLib.DynamicForms { }
namespace Fenlalio.CommonLibrary.MvcLib.DynamicForms.Hints { }
namespace Fenlalio.CommonLibrary.MvcLib.DynamicForms.InputFields { }
namespace Fenlalio.CommonLibrary.MvcLib.DynamicForms.ReadOnlyFields { }
namespace Fenlalio.CommonLibrary.MvcLib.DynamicForms.Validators.Input { }
namespace Fenlalio.CommonLibrary.MvcLib.DynamicQuery { }
namespace Fenlalio.CommonLibrary.MvcLib.ECORows { }
namespace Fenlalio.CommonLibrary.MvcLib.Editing { }
namespace Fenlalio.CommonLibrary.MvcLib.EditorHelpers { }
namespace Fenlalio.CommonLibrary.MvcLib.Encoding { }
namespace Fenlalio.CommonLibrary.MvcLib.Engine { }
namespace Fenlalio.CommonLibrary.MvcLib.Entities.Contracts { }
namespace Fenlalio.CommonLibrary.MvcLib.EntitiesBase { }
namespace Fenlalio.CommonLibrary.MvcLib.EntitiesBase.Sequences { }
namespace Fenlalio.CommonLibrary.MvcLib.EntityActions { }
namespace Fenlalio.CommonLibrary.MvcLib.Enumerations.Models { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Enumerators { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ErrorHandler { }
namespace Fenlalio.CommonLibrary.MvcLib.ErrorHandling.Proxies { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.EventArgs { }
namespace Fenlalio.CommonLibrary.MvcLib.EventHandler { }
namespace Fenlalio.CommonLibrary.MvcLib.EventHandling.EventArguments { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.EventManagement { }
namespace Fenlalio.CommonLibrary.MvcLib.ExcelTables { }
namespace Fenlalio.CommonLibrary.MvcLib.ExceptionFilter { }
namespace Fenlalio.CommonLibrary.MvcLib.ExceptionHandling.Contracts { }
namespace Fenlalio.CommonLibrary.MvcLib.ExceptionHandling.Exceptions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ExceptionModels { }
namespace Fenlalio.CommonLibrary.MvcLib.ExecutionState { }
namespace Fenlalio.CommonLibrary.MvcLib.Executions { }
namespace Fenlalio.CommonLibrary.MvcLib.ExportFile { }
namespace Fenlalio.CommonLibrary.MvcLib.ExportImpl { }
namespace Fenlalio.CommonLibrary.MvcLib.ExportProcessing { }
namespace Fenlalio.CommonLibrary.MvcLib.ExpressionParsing.ExpressionProviders.ReferenceDataExpressions { }
namespace Fenlalio.CommonLibrary.MvcLib.ExpressionParsing.ExpressionProviders.ReferenceDataExpressions.Context { }
namespace Fenlalio.CommonLibrary.MvcLib.Expressions.AST { }
namespace Fenlalio.CommonLibrary.MvcLib.Expressions.Actions { }
namespace Fenlalio.CommonLibrary.MvcLib.Expressions.Binary { }
namespace Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValue { }
namespace Fenlalio.CommonLibrary.MvcLib.Expressions.ComparisonOperator { }
namespace Fenlalio.CommonLibrary.MvcLib.Expressions.Converters { }
namespace Fenlalio.CommonLibrary.MvcLib.Expressions.DerivedEvaluators { }
namespace Fenlalio.CommonLibrary.MvcLib.Expressions.ExecutableExpressions { }
namespace Fenlalio.CommonLibrary.MvcLib.Expressions.ExpressionModels { }
namespace Fenlalio.CommonLibrary.MvcLib.Expressions.Extensions { }
namespace Fenlalio.CommonLibrary.MvcLib.Expressions.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Expressions.Helpers.Constructors { }
namespace Fenlalio.CommonLibrary.MvcLib.Expressions.Integrated { }
namespace Fenlalio.CommonLibrary.MvcLib.Expressions.Methods { }
namespace Fenlalio.CommonLibrary.MvcLib.Expressions.Monads { }
namespace Fenlalio.CommonLibrary.MvcLib.Expressions.Operators.Condition { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Expressions.ResolvingExpressions { }
namespace Fenlalio.CommonLibrary.MvcLib.Expressions.ResultActions { }
namespace Fenlalio.CommonLibrary.MvcLib.Expressions.Serialization { }
namespace Fenlalio.CommonLibrary.MvcLib.Expressions.TranslationOriginWrappers { }
namespace Fenlalio.CommonLibrary.MvcLib.Expressions.Validators { }
namespace Fenlalio.CommonLibrary.MvcLib.Expressions.ViewExpressions { }
namespace Fenlalio.CommonLibrary.MvcLib.Ext { }
namespace Fenlalio.CommonLibrary.MvcLib.ExtendedTables.Aggregation { }
namespace Fenlalio.CommonLibrary.MvcLib.ExtendedTables.Filters { }
namespace Fenlalio.CommonLibrary.MvcLib.ExtendedTables.Grid { }
namespace Fenlalio.CommonLibrary.MvcLib.ExtendedTables.Pivot { }
namespace Fenlalio.CommonLibrary.MvcLib.Extension { }
namespace Fenlalio.CommonLibrary.MvcLib.ExtensionMethods.Helpers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.External { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.External.MvcNode { }
namespace Fenlalio.CommonLibrary.MvcLib.External.MvcWebForm.Models { }
namespace Fenlalio.CommonLibrary.MvcLib.ExternalCultureRecources { }
namespace Fenlalio.CommonLibrary.MvcLib.ExternalCulturizedJSApps { }
namespace Fenlalio.CommonLibrary.MvcLib.ExternalCulturizedJSON { }
namespace Fenlalio.CommonLibrary.MvcLib.ExternalJSApps { }
namespace Fenlalio.CommonLibrary.MvcLib.ExternalJSON { }
namespace Fenlalio.CommonLibrary.MvcLib.ExternalLibraries { }
namespace Fenlalio.CommonLibrary.MvcLib.ExternalWebServices { }
namespace Fenlalio.CommonLibrary.MvcLib.Facade { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Faults { }
namespace Fenlalio.CommonLibrary.MvcLib.FenlalioApp.ViewElements.Elements { }
namespace Fenlalio.CommonLibrary.MvcLib.FenlalioFacade { }
namespace Fenlalio.CommonLibrary.MvcLib.FenlalioFacade.Attributes { }
namespace Fenlalio.CommonLibrary.MvcLib.FenlalioFacade.Fluents { }
namespace Fenlalio.CommonLibrary.MvcLib.FenlalioFacade.Models { }
namespace Fenlalio.CommonLibrary.MvcLib.FenlalioFacade.ViewModels.AdvancedSearch { }
namespace Fenlalio.CommonLibrary.MvcLib.FenlalioUIElements.Blocks { }
namespace Fenlalio.CommonLibrary.MvcLib.Fetching { }
namespace Fenlalio.CommonLibrary.MvcLib.Fields.Exceptions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.FileBrowsing.Operations { }
namespace Fenlalio.CommonLibrary.MvcLib.FileStorage { }
namespace Fenlalio.CommonLibrary.MvcLib.Filtering.FilterCollections { }
namespace Fenlalio.CommonLibrary.MvcLib.Filtering.FilterProviders { }
namespace Fenlalio.CommonLibrary.MvcLib.Filtering.FilterProviders.MetaModelDefinitions { }
namespace Fenlalio.CommonLibrary.MvcLib.Filters.Authentication { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Filters.Core { }
namespace Fenlalio.CommonLibrary.MvcLib.FinalModelBuilding { }
namespace Fenlalio.CommonLibrary.MvcLib.Flags { }
namespace Fenlalio.CommonLibrary.MvcLib.Flash { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.FormExtenders { }
namespace Fenlalio.CommonLibrary.MvcLib.FormHelpers.Fields { }
namespace Fenlalio.CommonLibrary.MvcLib.FormHelpers.Validations { }
namespace Fenlalio.CommonLibrary.MvcLib.FormRendering { }
namespace Fenlalio.CommonLibrary.MvcLib.FormRendering.FieldRenderingStateChangers { }
namespace Fenlalio.CommonLibrary.MvcLib.FormatStringWrappers { }
namespace Fenlalio.CommonLibrary.MvcLib.General { }
namespace Fenlalio.CommonLibrary.MvcLib.Grid.Columns { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Grid.DisplayCriteria { }
namespace Fenlalio.CommonLibrary.MvcLib.Grid.Models { }
namespace Fenlalio.CommonLibrary.MvcLib.Grid.SummaryCriteria { }
namespace Fenlalio.CommonLibrary.MvcLib.GridLib { }
namespace Fenlalio.CommonLibrary.MvcLib.GridModels { }
namespace Fenlalio.CommonLibrary.MvcLib.GridSearching { }
namespace Fenlalio.CommonLibrary.MvcLib.GridSearching.Model { }
namespace Fenlalio.CommonLibrary.MvcLib.GridUtil { }
namespace Fenlalio.CommonLibrary.MvcLib.Grids.Cells { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Grids.ColumnTemplates { }
namespace Fenlalio.CommonLibrary.MvcLib.Grids.Events { }
namespace Fenlalio.CommonLibrary.MvcLib.HTMLConstructors { }
namespace Fenlalio.CommonLibrary.MvcLib.HTMLHelpers.Exceptions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.HelpGenerator { }
namespace Fenlalio.CommonLibrary.MvcLib.Helpers.Client { }
namespace Fenlalio.CommonLibrary.MvcLib.Helpers.ComponentModel { }
namespace Fenlalio.CommonLibrary.MvcLib.Helpers.Configuration { }
namespace Fenlalio.CommonLibrary.MvcLib.Helpers.Controllers.Files { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Helpers.ErrorHandling { }
namespace Fenlalio.CommonLibrary.MvcLib.Helpers.Exceptions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Helpers.FileLoader { }
namespace Fenlalio.CommonLibrary.MvcLib.Helpers.Localization { }
namespace Fenlalio.CommonLibrary.MvcLib.Helpers.Models { }
namespace Fenlalio.CommonLibrary.MvcLib.Helpers.Native { }
namespace Fenlalio.CommonLibrary.MvcLib.Helpers.Navigation { }
namespace Fenlalio.CommonLibrary.MvcLib.Helpers.Url { }
namespace Fenlalio.CommonLibrary.MvcLib.Helpers.XmlProvider { }
namespace Fenlalio.CommonLibrary.MvcLib.HtmlComposition.HtmlElements { }
namespace Fenlalio.CommonLibrary.MvcLib.HtmlItems { }
namespace Fenlalio.CommonLibrary.MvcLib.HtmlItems.Attributes { }
namespace Fenlalio.CommonLibrary.MvcLib.HtmlItems.Attributes.Options { }
namespace Fenlalio.CommonLibrary.MvcLib.HtmlItems.HtmlControls { }
namespace Fenlalio.CommonLibrary.MvcLib.HtmlWrappers.Base { }
namespace Fenlalio.CommonLibrary.MvcLib.HtmlWrappers.DragAndDrop { }
namespace Fenlalio.CommonLibrary.MvcLib.HtmlWrappers.Impl { }
namespace Fenlalio.CommonLibrary.MvcLib.HtmlWrappers.RadControls { }
namespace Fenlalio.CommonLibrary.MvcLib.HyperLinks { }
namespace Fenlalio.CommonLibrary.MvcLib.IO { }
namespace Fenlalio.CommonLibrary.MvcLib.IO.Validation { }
namespace Fenlalio.CommonLibrary.MvcLib.Identification { }
namespace Fenlalio.CommonLibrary.MvcLib.Identities { }
namespace Fenlalio.CommonLibrary.MvcLib.Imaging { }
namespace Fenlalio.CommonLibrary.MvcLib.Implementations { }
namespace Fenlalio.CommonLibrary.MvcLib.InfoMessage { }
namespace Fenlalio.CommonLibrary.MvcLib.InfoMessageSystem { }
namespace Fenlalio.CommonLibrary.MvcLib.Infrastructure { }
namespace Fenlalio.CommonLibrary.MvcLib.Infrastructure.Common { }
namespace Fenlalio.CommonLibrary.MvcLib.InlineForm { }
namespace Fenlalio.CommonLibrary.MvcLib.InputFields { }
namespace Fenlalio.CommonLibrary.MvcLib.InputValidation { }
namespace Fenlalio.CommonLibrary.MvcLib.InputValidation.Rules { }
namespace Fenlalio.CommonLibrary.MvcLib.Instructions { }
namespace Fenlalio.CommonLibrary.MvcLib.Interface { }
namespace Fenlalio.CommonLibrary.MvcLib.Invokers { }
namespace Fenlalio.CommonLibrary.MvcLib.Ioc { }
namespace Fenlalio.CommonLibrary.MvcLib.Ioc.Contracts { }
namespace Fenlalio.CommonLibrary.MvcLib.Issues { }
namespace Fenlalio.CommonLibrary.MvcLib.JQueryUIAutoComplete { }
namespace Fenlalio.CommonLibrary.MvcLib.JSClasses { }
namespace Fenlalio.CommonLibrary.MvcLib.JavaScript.NotificationObjects { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.JavaScript.NotificationObjects.Formatters { }
namespace Fenlalio.CommonLibrary.MvcLib.JsonResults { }
namespace Fenlalio.CommonLibrary.MvcLib.Links { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.List { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ListFilter { }
namespace Fenlalio.CommonLibrary.MvcLib.ListModel { }
namespace Fenlalio.CommonLibrary.MvcLib.Lists { }
namespace Fenlalio.CommonLibrary.MvcLib.Localization.MSTranslation { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Localization.Managers { }
namespace Fenlalio.CommonLibrary.MvcLib.Localization.Wrappers { }
namespace Fenlalio.CommonLibrary.MvcLib.Loggers { }
namespace Fenlalio.CommonLibrary.MvcLib.Lookup { }
namespace Fenlalio.CommonLibrary.MvcLib.META { }
namespace Fenlalio.CommonLibrary.MvcLib.MVC { }
namespace Fenlalio.CommonLibrary.MvcLib.MVCAjaxControllersBase { }
namespace Fenlalio.CommonLibrary.MvcLib.MVCCharts { }
namespace Fenlalio.CommonLibrary.MvcLib.MVCFilterService { }
namespace Fenlalio.CommonLibrary.MvcLib.MVCHandlers { }
namespace Fenlalio.CommonLibrary.MvcLib.MVCObjectRepresentation { }
namespace Fenlalio.CommonLibrary.MvcLib.MVCPrint { }
namespace Fenlalio.CommonLibrary.MvcLib.MVCPrint.Paper { }
namespace Fenlalio.CommonLibrary.MvcLib.MVCPrint.Paper.Enums { }
namespace Fenlalio.CommonLibrary.MvcLib.MVCRouting { }
namespace Fenlalio.CommonLibrary.MvcLib.MVCSerialization { }
namespace Fenlalio.CommonLibrary.MvcLib.Macros { }
namespace Fenlalio.CommonLibrary.MvcLib.Managers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Managers.Generated { }
namespace Fenlalio.CommonLibrary.MvcLib.Managers.Keyboard { }
namespace Fenlalio.CommonLibrary.MvcLib.Managers.List { }
namespace Fenlalio.CommonLibrary.MvcLib.Managers.List.Generated { }
namespace Fenlalio.CommonLibrary.MvcLib.Mapper { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Mapper.MapResults { }
namespace Fenlalio.CommonLibrary.MvcLib.MasterData.MetaModel { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.MasterData.MetaModel.Entities { }
namespace Fenlalio.CommonLibrary.MvcLib.MasterPages { }
namespace Fenlalio.CommonLibrary.MvcLib.Masters { }
namespace Fenlalio.CommonLibrary.MvcLib.Mediator.Common.Parameters { }
namespace Fenlalio.CommonLibrary.MvcLib.Mediators { }
namespace Fenlalio.CommonLibrary.MvcLib.Menu.Classic { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Menu.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.MenuManager { }
namespace Fenlalio.CommonLibrary.MvcLib.MenuSystem { }
namespace Fenlalio.CommonLibrary.MvcLib.MessageBox.Message { }
namespace Fenlalio.CommonLibrary.MvcLib.MessageBoxes.Factories { }
namespace Fenlalio.CommonLibrary.MvcLib.MessageBoxes.Messages { }
namespace Fenlalio.CommonLibrary.MvcLib.MessageBoxes.Messages.Contracts { }
namespace Fenlalio.CommonLibrary.MvcLib.MessageResultItems { }
namespace Fenlalio.CommonLibrary.MvcLib.Messages.RequestMessages { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Messages.ResponseMessages { }
namespace Fenlalio.CommonLibrary.MvcLib.MetaData { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.MetaModel.Hierarchy.Struct.Action { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.MetaModels.Client { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.MetaRepository { }
namespace Fenlalio.CommonLibrary.MvcLib.Metadata.FieldAttributes { }
namespace Fenlalio.CommonLibrary.MvcLib.Metadata.Models { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Metadata.Services { }
namespace Fenlalio.CommonLibrary.MvcLib.Metamodels.Objects { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Methods { }
namespace Fenlalio.CommonLibrary.MvcLib.ModalWindowsManager { }
namespace Fenlalio.CommonLibrary.MvcLib.Model.FormExtenders { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ModelBindings { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ModelContainers { }
namespace Fenlalio.CommonLibrary.MvcLib.ModelDesigners { }
namespace Fenlalio.CommonLibrary.MvcLib.ModelElements.Models { }
namespace Fenlalio.CommonLibrary.MvcLib.ModelFieldTypes { }
namespace Fenlalio.CommonLibrary.MvcLib.ModelFilter { }
namespace Fenlalio.CommonLibrary.MvcLib.ModelInterfaces.ModelInterfaces { }
namespace Fenlalio.CommonLibrary.MvcLib.ModelKeys { }
namespace Fenlalio.CommonLibrary.MvcLib.ModelMetadata.Filters { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ModelStateHandling { }
namespace Fenlalio.CommonLibrary.MvcLib.ModelTemplates { }
namespace Fenlalio.CommonLibrary.MvcLib.ModelTemplates.Extensions { }
namespace Fenlalio.CommonLibrary.MvcLib.ModelTree { }
namespace Fenlalio.CommonLibrary.MvcLib.ModelValidation.Validators { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Modelling { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.AJAX { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.AJAX.Aggregators { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.ApprovableModels.MetaModel { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.Binding { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.Buttons { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.Components { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.CustomMvcModels { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.CustomMvcModels.Configuration { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.CustomMvcModels.Partners { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.CustomMvcModels.Taxonomy { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.CustomMvcModels.Wrappers { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.Data { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.Elements.Attachment { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Models.Exceptions { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.FormModel { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.FormModel.Aggregators { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.GroupedModel { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.Header { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.Html { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.LinkedModels { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.MasterData { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Models.MasterDetailView { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.MetaModel { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.Metadata { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Models.Navigation { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.Paginator { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.Reporting { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.Reports { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.Results { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.Results.Model { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.Results.Model.Query { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.Results.Model.Query.Info { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.Service { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.StandardActions { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.TableModels { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.Text.MessageBox { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.TreeModel { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Models.Validators { }
namespace Fenlalio.CommonLibrary.MvcLib.ModelsMvc { }
namespace Fenlalio.CommonLibrary.MvcLib.MultiLanguage.Images { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.MultiLanguage.MultilanguageTexts { }
namespace Fenlalio.CommonLibrary.MvcLib.MultiLanguage.View { }
namespace Fenlalio.CommonLibrary.MvcLib.MultiModelManagement { }
namespace Fenlalio.CommonLibrary.MvcLib.MultiThread { }
namespace Fenlalio.CommonLibrary.MvcLib.MultiThread.ViewElements { }
namespace Fenlalio.CommonLibrary.MvcLib.Mvc.Models { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Mvc.ProcessManager { }
namespace Fenlalio.CommonLibrary.MvcLib.Mvc.Routing { }
namespace Fenlalio.CommonLibrary.MvcLib.Mvc.TempData { }
namespace Fenlalio.CommonLibrary.MvcLib.MvcUIElements { }
namespace Fenlalio.CommonLibrary.MvcLib.MvcUtilities { }
namespace Fenlalio.CommonLibrary.MvcLib.MyGridV3 { }
namespace Fenlalio.CommonLibrary.MvcLib.Navigation.Impl { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Net { }
namespace Fenlalio.CommonLibrary.MvcLib.ObjectSerializer { }
namespace Fenlalio.CommonLibrary.MvcLib.ObjectSerializersDeserializers { }
namespace Fenlalio.CommonLibrary.MvcLib.Observers { }
namespace Fenlalio.CommonLibrary.MvcLib.Ontology { }
namespace Fenlalio.CommonLibrary.MvcLib.Operation { }
namespace Fenlalio.CommonLibrary.MvcLib.OperationLog { }
namespace Fenlalio.CommonLibrary.MvcLib.PageActions { }
namespace Fenlalio.CommonLibrary.MvcLib.PageElements { }
namespace Fenlalio.CommonLibrary.MvcLib.PageElements.Buttons { }
namespace Fenlalio.CommonLibrary.MvcLib.PageElements.ChartElements { }
namespace Fenlalio.CommonLibrary.MvcLib.PageElements.FormElements { }
namespace Fenlalio.CommonLibrary.MvcLib.PageElements.ReportElements { }
namespace Fenlalio.CommonLibrary.MvcLib.PageFlow { }
namespace Fenlalio.CommonLibrary.MvcLib.PageModel.Messaging.InternalMessages { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.PageResponseMessages { }
namespace Fenlalio.CommonLibrary.MvcLib.Pagination.Query { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Pagination.Query.Filters { }
namespace Fenlalio.CommonLibrary.MvcLib.Pagination.Query.Sortings { }
namespace Fenlalio.CommonLibrary.MvcLib.ParameterMappings { }
namespace Fenlalio.CommonLibrary.MvcLib.Parameters.StringParsers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Path { }
namespace Fenlalio.CommonLibrary.MvcLib.Persistance { }
namespace Fenlalio.CommonLibrary.MvcLib.Players { }
namespace Fenlalio.CommonLibrary.MvcLib.PlugIn { }
namespace Fenlalio.CommonLibrary.MvcLib.Plugins { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Png { }
namespace Fenlalio.CommonLibrary.MvcLib.Post { }
namespace Fenlalio.CommonLibrary.MvcLib.PostBackRequest { }
namespace Fenlalio.CommonLibrary.MvcLib.Presenters { }
namespace Fenlalio.CommonLibrary.MvcLib.Processors { }
namespace Fenlalio.CommonLibrary.MvcLib.PropertyComposers { }
namespace Fenlalio.CommonLibrary.MvcLib.Proxy { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Proxy.Attributes { }
namespace Fenlalio.CommonLibrary.MvcLib.Query { }
namespace Fenlalio.CommonLibrary.MvcLib.Querybuilder.ResultSetProcessing.Formatters { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.RazorMarkup.Models { }
namespace Fenlalio.CommonLibrary.MvcLib.RazorMarkup.Processors { }
namespace Fenlalio.CommonLibrary.MvcLib.RedirectActions { }
namespace Fenlalio.CommonLibrary.MvcLib.RefenceModels { }
namespace Fenlalio.CommonLibrary.MvcLib.Reflectors { }
namespace Fenlalio.CommonLibrary.MvcLib.RemoteState { }
namespace Fenlalio.CommonLibrary.MvcLib.Render.Display.RenderElements { }
namespace Fenlalio.CommonLibrary.MvcLib.Render.Display.RenderElements.Elements { }
namespace Fenlalio.CommonLibrary.MvcLib.RenderSupport { }
namespace Fenlalio.CommonLibrary.MvcLib.Renderer.Common.DTO { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Renderer.DTO { }
namespace Fenlalio.CommonLibrary.MvcLib.Renderer.Layout { }
namespace Fenlalio.CommonLibrary.MvcLib.RendererParser { }
namespace Fenlalio.CommonLibrary.MvcLib.Rendering.Context { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Rendering.Models { }
namespace Fenlalio.CommonLibrary.MvcLib.RenderingServices { }
namespace Fenlalio.CommonLibrary.MvcLib.Renders { }
namespace Fenlalio.CommonLibrary.MvcLib.Reports.Elements { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Request { }
namespace Fenlalio.CommonLibrary.MvcLib.RequestData { }
namespace Fenlalio.CommonLibrary.MvcLib.RequestHandling { }
namespace Fenlalio.CommonLibrary.MvcLib.RequestPipeline.Reset { }
namespace Fenlalio.CommonLibrary.MvcLib.RequestResponse { }
namespace Fenlalio.CommonLibrary.MvcLib.ResMgr { }
namespace Fenlalio.CommonLibrary.MvcLib.ResMgr.Expressions { }
namespace Fenlalio.CommonLibrary.MvcLib.ResourceManagement { }
namespace Fenlalio.CommonLibrary.MvcLib.ResourceManagement.Adapters { }
namespace Fenlalio.CommonLibrary.MvcLib.ResourceUsages { }
namespace Fenlalio.CommonLibrary.MvcLib.Resources.DefaultSentences.FrameworkMvcSentences { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Resources.Helpers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Resources.Labels { }
namespace Fenlalio.CommonLibrary.MvcLib.Resources.ResourceManagers { }
namespace Fenlalio.CommonLibrary.MvcLib.Response.Base { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ResultSetModels { }
namespace Fenlalio.CommonLibrary.MvcLib.ResultTypes { }
namespace Fenlalio.CommonLibrary.MvcLib.ResultTypes.Attachments { }
namespace Fenlalio.CommonLibrary.MvcLib.Results.Export { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Results.Export.Enums { }
namespace Fenlalio.CommonLibrary.MvcLib.Results.Export.Excel { }
namespace Fenlalio.CommonLibrary.MvcLib.Results.Export.Excel.Cell { }
namespace Fenlalio.CommonLibrary.MvcLib.Results.Export.Excel.Cell.Enums { }
namespace Fenlalio.CommonLibrary.MvcLib.Results.Export.Excel.Enums { }
namespace Fenlalio.CommonLibrary.MvcLib.Results.Export.Excel.Format { }
namespace Fenlalio.CommonLibrary.MvcLib.Results.Export.Excel.Worksheet { }
namespace Fenlalio.CommonLibrary.MvcLib.Results.Google { }
namespace Fenlalio.CommonLibrary.MvcLib.Results.ViewResultForms { }
namespace Fenlalio.CommonLibrary.MvcLib.Results.ViewResultForms.FilterForms { }
namespace Fenlalio.CommonLibrary.MvcLib.Results.ViewResultForms.FilterForms.MetaData { }
namespace Fenlalio.CommonLibrary.MvcLib.Results.ViewResultForms.FilterForms.MetaData.Tagging { }
namespace Fenlalio.CommonLibrary.MvcLib.Results.Virtual { }
namespace Fenlalio.CommonLibrary.MvcLib.RibbonItems.Triggers { }
namespace Fenlalio.CommonLibrary.MvcLib.RuleManager.Parameters { }
namespace Fenlalio.CommonLibrary.MvcLib.Rules { }
namespace Fenlalio.CommonLibrary.MvcLib.STS.Helpers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Schema { }
namespace Fenlalio.CommonLibrary.MvcLib.Schema.Data { }
namespace Fenlalio.CommonLibrary.MvcLib.Schema.DmlCommands { }
namespace Fenlalio.CommonLibrary.MvcLib.Scripts.ViewElementsGenerationImpl { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Security.Attributes.Authorization.Access { }
namespace Fenlalio.CommonLibrary.MvcLib.Security.Attributes.Base { }
namespace Fenlalio.CommonLibrary.MvcLib.Security.Attributes.Engine { }
namespace Fenlalio.CommonLibrary.MvcLib.Security.Binder { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Security.Binder.Model { }
namespace Fenlalio.CommonLibrary.MvcLib.Security.Handlers { }
namespace Fenlalio.CommonLibrary.MvcLib.Security.Model { }
namespace Fenlalio.CommonLibrary.MvcLib.Security.Role { }
namespace Fenlalio.CommonLibrary.MvcLib.SecurityManager { }
namespace Fenlalio.CommonLibrary.MvcLib.Selenium { }
namespace Fenlalio.CommonLibrary.MvcLib.Server { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ServiceActionOperations { }
namespace Fenlalio.CommonLibrary.MvcLib.ServiceActions { }
namespace Fenlalio.CommonLibrary.MvcLib.ServiceClient { }
namespace Fenlalio.CommonLibrary.MvcLib.ServiceClient.Requests { }
namespace Fenlalio.CommonLibrary.MvcLib.ServiceClient.Responses { }
namespace Fenlalio.CommonLibrary.MvcLib.Services.Actions { }
namespace Fenlalio.CommonLibrary.MvcLib.Services.Commands { }
namespace Fenlalio.CommonLibrary.MvcLib.Services.CommunicationObjects { }
namespace Fenlalio.CommonLibrary.MvcLib.Services.CommunicationObjects.Explorer { }
namespace Fenlalio.CommonLibrary.MvcLib.Services.CommunicationObjects.Params { }
namespace Fenlalio.CommonLibrary.MvcLib.Services.Contracts.Pooling { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Services.Exceptions { }
namespace Fenlalio.CommonLibrary.MvcLib.Services.Wcf { }
namespace Fenlalio.CommonLibrary.MvcLib.Session.Catalogs { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Session.EntityVersion { }
namespace Fenlalio.CommonLibrary.MvcLib.Sessions { }
namespace Fenlalio.CommonLibrary.MvcLib.Sessions.Model { }
namespace Fenlalio.CommonLibrary.MvcLib.Sessions.Model.Context { }
namespace Fenlalio.CommonLibrary.MvcLib.Sessions.User { }
namespace Fenlalio.CommonLibrary.MvcLib.Severity { }
namespace Fenlalio.CommonLibrary.MvcLib.ShopComponents { }
namespace Fenlalio.CommonLibrary.MvcLib.SmartGridModel { }
namespace Fenlalio.CommonLibrary.MvcLib.Sorting { }
namespace Fenlalio.CommonLibrary.MvcLib.SortingProvider { }
namespace Fenlalio.CommonLibrary.MvcLib.Specialized { }
namespace Fenlalio.CommonLibrary.MvcLib.StandardValueNodes { }
namespace Fenlalio.CommonLibrary.MvcLib.StateManagement.Instructions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.StateManager { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.StatusCollections { }
namespace Fenlalio.CommonLibrary.MvcLib.StorageItem { }
namespace Fenlalio.CommonLibrary.MvcLib.StringMapping { }
namespace Fenlalio.CommonLibrary.MvcLib.StyleSheets { }
namespace Fenlalio.CommonLibrary.MvcLib.SubGrids { }
namespace Fenlalio.CommonLibrary.MvcLib.SupportModels.Builders { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.SystemUtils { }
namespace Fenlalio.CommonLibrary.MvcLib.TabControls { }
namespace Fenlalio.CommonLibrary.MvcLib.TabViewer { }
namespace Fenlalio.CommonLibrary.MvcLib.TaskManagement { }
namespace Fenlalio.CommonLibrary.MvcLib.Templater { }
namespace Fenlalio.CommonLibrary.MvcLib.Templating { }
namespace Fenlalio.CommonLibrary.MvcLib.Toggles { }
namespace Fenlalio.CommonLibrary.MvcLib.TooltipComposition { }
namespace Fenlalio.CommonLibrary.MvcLib.Trackers { }
namespace Fenlalio.CommonLibrary.MvcLib.TranslationKeys { }
namespace Fenlalio.CommonLibrary.MvcLib.TranslatorSupport { }
namespace Fenlalio.CommonLibrary.MvcLib.Translators { }
namespace Fenlalio.CommonLibrary.MvcLib.Tree.Nodes { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Tree.Nodes.QueryResultSets { }
namespace Fenlalio.CommonLibrary.MvcLib.Tree.TreeViews { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeInterface { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Alarms { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Attributes { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ChartManipulation.Bars { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ChartManipulation.Common { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ChartManipulation.Pie { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Charts { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ComponentAPITreeModel { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Configuration { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Contracts { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Controllers.ServerCallback { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Creators { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.DataClasses { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.DecisionSteps.Common { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Deltas { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.DisplayMetadata { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Enum { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ExtensibleAttributes { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Form { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.FormModel { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Internal { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewTree { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.MapModel { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Mapper { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Menu.Expression { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ModelSource { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeCreation { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Primitives { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Query { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Relations { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Reports { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Schema { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Select { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.SelectFields { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Serialization { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.TableHeaderModel { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Tables { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Track { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.TypeConverters { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Validations { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeCollectionConfigurations { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeFormatters { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Additional { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Attributes { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Interfaces { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.RequestValidation { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueSelectors { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Values { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ViewElements { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ViewModels { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ViewState { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.VirtualPaths.Identifiers { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeViewer { }
namespace Fenlalio.CommonLibrary.MvcLib.Triggers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Triggers.Arguments { }
namespace Fenlalio.CommonLibrary.MvcLib.Typeaheads { }
namespace Fenlalio.CommonLibrary.MvcLib.UI.Ajax { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.UI.Validation { }
namespace Fenlalio.CommonLibrary.MvcLib.Ui { }
namespace Fenlalio.CommonLibrary.MvcLib.Ui.Attributes { }
namespace Fenlalio.CommonLibrary.MvcLib.Ui.FavoritesLib { }
namespace Fenlalio.CommonLibrary.MvcLib.Ui.Search { }
namespace Fenlalio.CommonLibrary.MvcLib.Ui.Tooltip { }
namespace Fenlalio.CommonLibrary.MvcLib.Undo { }
namespace Fenlalio.CommonLibrary.MvcLib.UploadMetadataTree.ModelState { }
namespace Fenlalio.CommonLibrary.MvcLib.UserControls { }
namespace Fenlalio.CommonLibrary.MvcLib.UserRoles { }
namespace Fenlalio.CommonLibrary.MvcLib.Util.Screens.Help { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Util.Screens.Panel { }
namespace Fenlalio.CommonLibrary.MvcLib.Util.Screens.Table { }
namespace Fenlalio.CommonLibrary.MvcLib.Utils.Log { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Utils.Meta { }
namespace Fenlalio.CommonLibrary.MvcLib.Utils.Serialization { }
namespace Fenlalio.CommonLibrary.MvcLib.Utils.Serializer { }
namespace Fenlalio.CommonLibrary.MvcLib.Utils.Tables { }
namespace Fenlalio.CommonLibrary.MvcLib.Utils.Validations { }
namespace Fenlalio.CommonLibrary.MvcLib.ValidateRules { }
namespace Fenlalio.CommonLibrary.MvcLib.Validation.Permissions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ValidationAttributes { }
namespace Fenlalio.CommonLibrary.MvcLib.ValidationManager { }
namespace Fenlalio.CommonLibrary.MvcLib.ValidationResult { }
namespace Fenlalio.CommonLibrary.MvcLib.ValidationSupport { }
namespace Fenlalio.CommonLibrary.MvcLib.Validator { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ValueBinding { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewBag { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewBindings { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewBindings.Binders { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewBindings.Items { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewComponents { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewConfigurations { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewConfigurators { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewData.BusinessData { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewData.GridData { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewData.ViewElements { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElement { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElementHelpers { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.AXControls { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.AbstractElements { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ActionTypes { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.AggregatedElements { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Areas { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ArgumentNameConverters { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.AryaJSInteractions { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.AttributeManager { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.AttributeValidations { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.BusinessItems { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.BusinessLine { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Button { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Caching { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Caching.Configuration { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Catalog { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ChartElement { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ChartElement.DrillDownVariables { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ChartElement.SelectableSeries { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ChartElementContracts { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ClientEvents { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ClientMessage { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ClientValidation { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.CollectionSupport { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.CollectionTree { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Columns.Settings { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.CompositionHelpers { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ConfigurationRendering { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Constraints { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers.ButtonElements { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers.Buttons { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers.FlowLayoutPanel { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers.GridTrees { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers.Main { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers.Panels { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers.Reports { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers.TabControl { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers.ToggleControl { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls.Base { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls.FilterControls { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls.Grid { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls.Modals { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls.Modals.Desktop { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls.Modals.Mobile { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls.Pages.Desktop { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Converters.TextExtractors { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Converters.Uploaders { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Converters.UserGrids { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Converters.Utils { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Css { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Css.Class { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.CultureStateSwitches { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.CultureTriggerStateSwitches { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.CustomViews { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.CustomViews.ModalDialog { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Data.DataTransformer { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Data.Lists { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Data.OrderTransformer { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.DataGridViewLayouts { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.DataPages { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.DataQueryExplorer { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.DataSources.DataSourceSettings { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.DataTable { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.DateTimeView { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Decorators.JStreeDecorator { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Defaults { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Designers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Display { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.DocumentLinkClasses { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.DropDown { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ElementGroups { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ElementStyles { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.AutoCompleteTemplates { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.AutocompleteControl { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Builders { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Cells { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Chain { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ChartRendererParts { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Charting { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.CollectionTree { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Collections { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Columns { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Combos { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.CommonMethods { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Composites { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Coordination { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Coordination.Scheduler { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.DataGrid { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.DataQueryExplorer { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.DataQueryExplorer.Chrono { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.DataQueryExplorer.Chrono.Contracts { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.DataQueryExplorer.DataTransformations { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.DataQueryExplorer.Exceptions { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.DatePickers { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.DateTime { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.DynamicDetailsGrids.BaseClasses { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.DynamicDetailsGrids.Models { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.DynamicElements { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.EditElements { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Editor { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ElementWrappers { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.EventHandlerElements { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ExportOutputs.Base { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ExportOutputs.Excel { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ExportOutputs.HTML { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ExportOutputs.HTML.CharActivity { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ExportOutputs.HTML.CharActivity.Series { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ExportOutputs.Interface { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ExportOutputs.Pdf { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ExportOutputs.RTF { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Filter { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.FormsElements { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.GenericElements { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.GoogleMap { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Graphics { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.GroupElements { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.GroupElements.Interfaces { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Headers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Helpers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Helpers.ViewResult { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Html { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.HtmlEditor { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Integrated { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Interface { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Internal { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Item { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.JQueryControls { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.JQueryControls.JQAutoComplete { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ModalForms { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ModalView { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Model { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ObjectInterfaces { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.PagedGridView { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ProcedureDocument.Tree { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.PropertyInterfaces { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.RY.ShortCalendar { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Render { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.RichEditorModel { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.SeparatorRow { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.SimpleElements { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Specialized { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Stateful { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.TabularData { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.TabularData.Columns { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.TabularData.Enums { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.TabularData.Exporting { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.TabularData.Exporting.Base { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.TabularData.Exporting.Excel { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.TabularData.Filters.Columns { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.TabularData.GroupHeader { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.TabularData.Subgrids { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.TabularData.Subgrids.Contracts { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Text { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Text.BaseControls { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Tile { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.TreeElements { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ValueFormatters { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ViewDefinition { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Workflow { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Engines { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Events.Commands { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Executors { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Export.Contracts { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ExportData { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ExportData.Outputs.Contracts { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Fields.Fields.Types { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Fields.Generic { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Fields.Relationship { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Filtering { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FixedExpressions { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Foldable { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Foot { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ForGrids { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ForGrids.Columns { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FormObjects { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Formatters { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ForumParts { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Generation { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Generic.Parameters { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Generic.Types { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid.Columns { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid.Elements.Generated { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid.GridCustomColumns { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.GridView { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.GridView.Elements { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.GridViewElements { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids.ColumnElements { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids.DataGridControl { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids.Paged { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.HTMLControls { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.HTMLEntities { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Head { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Header { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Headers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Html { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.InfoTabControl { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Information { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Infrastructure { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.InitServiceParam { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.InitServiceParam.InitActionParam { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.InputFields { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Interactions { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Interactions.Actions { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Iterators { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.JQueryGrid { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouting { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts.Core { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts.Generic { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts.Netting { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Legacy { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ListElements { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ListInformation { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ListManagement { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists.Actions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists.DataTable { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists.DataTable.Globals { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists.Drawer { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists.Extended { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists.Pages { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists.Pages.AggregationRange { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists.Pages.AreaChart { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists.Pages.BarChart { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists.Pages.BoxplotChart { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists.Pages.ComponentGroup { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists.Pages.DoughnutChart { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists.Pages.HistogramChart { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists.Pages.LineChart { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists.Pages.PieChart { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists.Pages.RadarChart { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists.Pages.ScatterplotChart { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists.Pages.TreeNavigation { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Loading { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Locale { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Login { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Macros { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Management.PageActions { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.MasterPage { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Media { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Menu.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.MenuElements { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.MenuObjects { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.MenuViewElements { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Menus.Contracts { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Menus.Splitbutton { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.MessageBox { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.MetaModels { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Misc { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Mixed { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Modal { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ModalWindows { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Names { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.NotificationTypes { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Operators { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.OptionSets { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.OutputElements { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.OutputElements.Lists { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Padding { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Pages { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Pagination.Elements.Generated { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Paginators.Grid { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Paginators.Sort { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Parsing { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Permissions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Persistency { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Perspectives { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.PropertyGridElement { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Providers.Options { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.QueryBuilderV2 { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Refresh { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Reporting { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Responsiveness.Core { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Responsiveness.Elements { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Rules { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Scripts.Ajax { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Scripts.Ajax.Extensions { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Search { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Select { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.SentenceContainer { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Sequences { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Sitemap { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Skins { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Skins.Attributes { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.SourceMenu { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Stateful { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Stateful.Generated { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Stencils { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Structs { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.SubGridTotalsOperators { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Submitting { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.SummaryRowDefinition { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.SupportObjects { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.TableElements { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables.Base { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables.EditTables { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.TabularData.Adapters { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.TabularData.Filters { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.TabularData.SubGrids { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.TemplateLibrary { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.TemplateLibrary.Enumerations { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.TemplateParameters { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.TemplateWidgets { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.TextBox { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.TextLayout { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ToolTips { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ToolbarElements { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ToolbarElements.MetaModels { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Trace { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.TransactionElements { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Transformations { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Transformations.Anchor { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Transformations.Button { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Transformations.Calendar { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Transformations.ClientTextBox { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Transformations.Div { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Transformations.HyperLink { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Transformations.Image { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Transformations.Javascript { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Transformations.Label { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Transformations.Literal { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Transformations.RadioButtonList { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Transformations.Span { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Transformations.TemplateField { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Transformations.TextBox { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.TreeView.Node { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Trigger { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Authorization { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.ButtonsAndLinks { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.ButtonsAndLinks.Hypertext { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Canvas { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Collections { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.CustomTriggers { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Downloading { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IO { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Notifications { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Reporting { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Validation { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Workflow { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Types.Toolset { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Updates { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.UserDefinedGrid { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.UserDefinedGrid.UserGridExtensions { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.UserDefinedGrid.UserGridExtensions.Buttons { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Validations.ValueValidations.ValueValidationClasses { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Valuation { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Valuation.Popups { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ValueProviders { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ValueStore { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Values { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.VariableValueModifiers { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewBase { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewElementCreator { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewElements.Buttons { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewElements.ListViews { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewElements.StaticControls.Labels { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewElements.Validators { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewEntryPoints { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewEntryPoints.ControlBlocks { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewEntryPoints.ControlBlocks.DocumentMetaModelActions { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewFolders { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewModel { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewModelAttributes { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewTemplates { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Views { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.WebControl { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.WebControls { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Caching { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Charts { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.DataElements { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.DataWidgets { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.EditWidgets { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Filter { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Helpers { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Layout { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Navigation { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Nodes { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Paging { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.UserActions { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Wizard.Elements.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.XMLParsing { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElementsContainer { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewEngines { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewEngines.Formatters { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewEnums { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewErrors { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewForms.EventsValidation { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewForms.ModelOutOfState { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewFramers { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewHelpers.FileDownloads { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewLogic { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewMenus { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewModels.Common { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewModels.Extensions { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewModels.Gui { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewModels.NavigationTree { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewModels.Pagination { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewModels.Proxies { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewModels.SitePart { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewPath { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewProcessing { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewProcessing.FieldLengthValidation { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewProcessing.IsEditable { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewProcessing.IsVisible { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewProcessing.JavascriptContext { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewProcessing.ListCopy { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewProcessing.New { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewProcessing.RequiresSave { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewProcessing.Save { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewProcessing.Validate { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewProcessing.ValidationProcessing { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewResources { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewResources.ReferenceData { }
namespace Fenlalio.CommonLibrary.MvcLib.Views.Internal { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Views.RendererContext { }
namespace Fenlalio.CommonLibrary.MvcLib.Views.RendererDecoratorHtml { }
namespace Fenlalio.CommonLibrary.MvcLib.Views.RendererDecoratorHtml.Client.UIInterfaces { }
namespace Fenlalio.CommonLibrary.MvcLib.Views.ViewImplementation { }
namespace Fenlalio.CommonLibrary.MvcLib.Web.ComboData { }
namespace Fenlalio.CommonLibrary.MvcLib.Web.DynamicContent { }
namespace Fenlalio.CommonLibrary.MvcLib.Web.Models { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Web.Navigation { }
namespace Fenlalio.CommonLibrary.MvcLib.Web.Routing { }
namespace Fenlalio.CommonLibrary.MvcLib.Web.TreeViewData { }
namespace Fenlalio.CommonLibrary.MvcLib.Web.TreeViewGrid { }
namespace Fenlalio.CommonLibrary.MvcLib.Web.UI.Menubar.Elements { }
namespace Fenlalio.CommonLibrary.MvcLib.WebComponents { }
namespace Fenlalio.CommonLibrary.MvcLib.WebControllers { }
namespace Fenlalio.CommonLibrary.MvcLib.WebObjects { }
namespace Fenlalio.CommonLibrary.MvcLib.WebProxy { }
namespace Fenlalio.CommonLibrary.MvcLib.WebRequests { }
namespace Fenlalio.CommonLibrary.MvcLib.WebUtilities { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.WebViews { }
namespace Fenlalio.CommonLibrary.MvcLib.WindowDialog { }
namespace Fenlalio.CommonLibrary.MvcLib.WindowDialog.Exceptions { }
namespace Fenlalio.CommonLibrary.MvcLib.WrappedFunctions { }
namespace Fenlalio.CommonLibrary.MvcLib.X509Hashes { }
namespace Fenlalio.CommonLibrary.MvcLib.XDoc { }
namespace Fenlalio.CommonLibrary.MvcLib.XPathExpressions { }
namespace Fenlalio.CommonLibrary.MvcLib.XPathExpressions.ViewExpressions { }
namespace Fenlalio.CommonLibrary.MvcLib.XmlForms { }
namespace Fenlalio.CommonLibrary.MvcLib.Z.EntityFramework.Plus { }
namespace Fenlalio.CommonLibrary.MvcLib.Z.ExtensionMethods { }
namespace Fenlalio.CommonLibrary.MvcMessageHandler { }
namespace Fenlalio.CommonLibrary.MvcSecurity.Exceptions { }
namespace Fenlalio.CommonLibrary.MvcSecurity.Exceptions.Concurrency { }
namespace Fenlalio.CommonLibrary.MvcSecurity.Exceptions.DataPrivacy { }
namespace Fenlalio.CommonLibrary.MvcSecurity.Exceptions.Locking { }
namespace Fenlalio.CommonLibrary.MvcSecurity.Exceptions.Reset { }
namespace Fenlalio.CommonLibrary.MvcSecurity.Exceptions.Security { }
namespace Fenlalio.CommonLibrary.NewWeb.MVC { }
namespace Fenlalio.CommonLibrary.NodeAdapter.Plugin { }
namespace Fenlalio.CommonLibrary.Notifications.Server { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.OfflineData { }
namespace Fenlalio.CommonLibrary.OutputFormatters { }
namespace Fenlalio.CommonLibrary.Outputs.MvcLib { }
namespace Fenlalio.CommonLibrary.PDFrm.Controllers { }
namespace Fenlalio.CommonLibrary.PDFrm.DataSheets { }
namespace Fenlalio.CommonLibrary.PDFrm.Exceptions { }
namespace Fenlalio.CommonLibrary.PDFrm.HtmlControllerElements { }
namespace Fenlalio.CommonLibrary.PDFrm.TreeModel { }
namespace Fenlalio.CommonLibrary.PList { }
namespace Fenlalio.CommonLibrary.PagesConfiguration { }
namespace Fenlalio.CommonLibrary.Parsing.Json { }
namespace Fenlalio.CommonLibrary.PasswordManagement { }
namespace Fenlalio.CommonLibrary.PerspectiveManagement { }
namespace Fenlalio.CommonLibrary.PlatformCommunication { }
namespace Fenlalio.CommonLibrary.PlusProcedureData { }
namespace Fenlalio.CommonLibrary.Policies.Client { }
namespace Fenlalio.CommonLibrary.Predicates { }
namespace Fenlalio.CommonLibrary.PresentationBase.Attributes { }
namespace Fenlalio.CommonLibrary.PrintManager.MetaModels { }
namespace Fenlalio.CommonLibrary.ProcedureProfileMapping { }
namespace Fenlalio.CommonLibrary.Process { }
namespace Fenlalio.CommonLibrary.Processes { }
namespace Fenlalio.CommonLibrary.Processes.Common.Entities { }
namespace Fenlalio.CommonLibrary.Processes.Common.MetaModels { }
namespace Fenlalio.CommonLibrary.Processes.SelectionProcess.Entities { }
namespace Fenlalio.CommonLibrary.ProcurementSupportLibrary { }
namespace Fenlalio.CommonLibrary.ProviderExecutorSources { }
namespace Fenlalio.CommonLibrary.Providers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.ProxyBases.AuthorizeForwarders { }
namespace Fenlalio.CommonLibrary.QueryObjects { }
namespace Fenlalio.CommonLibrary.ReferenceData.MetaModels { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.ReferenceData.Mvc.Client.MvcControllers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.ReferenceData.Services.Contracts { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.ReferenceData.Services.Contracts.DataTransferObjects { }
namespace Fenlalio.CommonLibrary.ReferenceDataInterfaces { }
namespace Fenlalio.CommonLibrary.ReferenceDataServices.Contracts { }
namespace Fenlalio.CommonLibrary.Reflection.ExpressionsHelpers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.ReflectionWise { }
namespace Fenlalio.CommonLibrary.Renderers { }
namespace Fenlalio.CommonLibrary.Reporting.DataSerialization { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Reporting.Scheduler { }
namespace Fenlalio.CommonLibrary.Reporting.Scheduler.DataContracts { }
namespace Fenlalio.CommonLibrary.Reporting.Views { }
namespace Fenlalio.CommonLibrary.Reporting.Views.DataContracts { }
namespace Fenlalio.CommonLibrary.Reports.Contracts { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.ReportsManager { }
namespace Fenlalio.CommonLibrary.ReportsViewer { }
namespace Fenlalio.CommonLibrary.RequestData { }
namespace Fenlalio.CommonLibrary.ResourceIdentifierProvider { }
namespace Fenlalio.CommonLibrary.Resources.Interfaces { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Routing { }
namespace Fenlalio.CommonLibrary.Rules.BO { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.SOA.Context.Enums { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.SOA.RuleEngine { }
namespace Fenlalio.CommonLibrary.SOA.ServiceContract { }
namespace Fenlalio.CommonLibrary.SOA.Services.Contracts { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.SOA.Translator.Services.Contracts { }
namespace Fenlalio.CommonLibrary.SOAP { }
namespace Fenlalio.CommonLibrary.Schedule { }
namespace Fenlalio.CommonLibrary.Scheduling { }
namespace Fenlalio.CommonLibrary.Security.Context { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Security.Contracts.Common { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Security.Interfaces { }
namespace Fenlalio.CommonLibrary.Security.Operations { }
namespace Fenlalio.CommonLibrary.Security.Sharepoint { }
namespace Fenlalio.CommonLibrary.SecurityLib.Client { }
namespace Fenlalio.CommonLibrary.SecurityManager { }
namespace Fenlalio.CommonLibrary.SecurityModel { }
namespace Fenlalio.CommonLibrary.SecurityModel.AOP { }
namespace Fenlalio.CommonLibrary.Seeding.Services { }
namespace Fenlalio.CommonLibrary.Serializer.Json { }
namespace Fenlalio.CommonLibrary.Serializers.EntitySerializers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Server { }
namespace Fenlalio.CommonLibrary.Server.Filtering { }
namespace Fenlalio.CommonLibrary.Server.Sorting { }
namespace Fenlalio.CommonLibrary.ServiceBase.Interfaces { }
namespace Fenlalio.CommonLibrary.ServiceBase.Models { }
namespace Fenlalio.CommonLibrary.ServiceClientProxy { }
namespace Fenlalio.CommonLibrary.ServiceClientWrappers.Common { }
namespace Fenlalio.CommonLibrary.ServiceContainerModule { }
namespace Fenlalio.CommonLibrary.ServiceContainerModule.Contracts { }
namespace Fenlalio.CommonLibrary.ServiceContainerModule.Contracts.Constants { }
namespace Fenlalio.CommonLibrary.ServiceContractMessages.Class { }
namespace Fenlalio.CommonLibrary.ServiceExpressions { }
namespace Fenlalio.CommonLibrary.ServiceHost { }
namespace Fenlalio.CommonLibrary.ServiceLocatorFacadeFactory { }
namespace Fenlalio.CommonLibrary.ServiceModelHelper { }
namespace Fenlalio.CommonLibrary.ServiceModelHelper.Extensions { }
namespace Fenlalio.CommonLibrary.ServiceProviderLC.Components { }
namespace Fenlalio.CommonLibrary.ServiceProviderLC.Core.Contracts { }
namespace Fenlalio.CommonLibrary.ServiceProviderLC.Core.Services.Storage.KeyValue { }
namespace Fenlalio.CommonLibrary.ServiceProviderLC.Mvc.Core.ControllerTechno { }
namespace Fenlalio.CommonLibrary.ServiceProviderLC.Mvc.Core.DataHandler { }
namespace Fenlalio.CommonLibrary.ServiceProviderLC.Mvc.Core.Facade { }
namespace Fenlalio.CommonLibrary.ServiceProviderLC.Mvc.Core.NavigationStateManager { }
namespace Fenlalio.CommonLibrary.ServiceProviderLC.Mvc.Core.Scopes { }
namespace Fenlalio.CommonLibrary.ServiceProviderLC.Mvc.Core.Services { }
namespace Fenlalio.CommonLibrary.ServiceProviderLC.Mvc.Core.Storage { }
namespace Fenlalio.CommonLibrary.ServiceProviderLC.Mvc.Core.ViewTechno { }
namespace Fenlalio.CommonLibrary.ServiceProviderLC.Mvc.Utilities { }
namespace Fenlalio.CommonLibrary.ServiceProviderLC.Mvc.WebApp1.Services { }
namespace Fenlalio.CommonLibrary.ServiceProviderLC.ServiceContracts.Abstraction { }
namespace Fenlalio.CommonLibrary.ServiceProviderLC.ServiceContracts.Behaviors.ActivityFrameworksProvider { }
namespace Fenlalio.CommonLibrary.ServiceProviderLC.ServiceContracts.Exceptions { }
namespace Fenlalio.CommonLibrary.ServiceProviderLC.ServiceContracts.Logging { }
namespace Fenlalio.CommonLibrary.ServiceProviderLC.ServiceContracts.Pagging { }
namespace Fenlalio.CommonLibrary.ServiceProviderLC.ServiceContracts.Runtime { }
namespace Fenlalio.CommonLibrary.ServiceProviderLC.ServiceContracts.Security { }
namespace Fenlalio.CommonLibrary.ServiceProviderLC.ServiceContracts.ServiceModel { }
namespace Fenlalio.CommonLibrary.ServiceProviderLC.Services.Core.Logging { }
namespace Fenlalio.CommonLibrary.ServiceProviderLC.Services.Core.Services { }
namespace Fenlalio.CommonLibrary.ServiceProviderLC.Utilities { }
namespace Fenlalio.CommonLibrary.ServiceProviderLC.Utilities.Serializers { }
namespace Fenlalio.CommonLibrary.ServiceProviderLC.Utilities.Serializers.Binary { }
namespace Fenlalio.CommonLibrary.ServiceProviderLC.Utilities.Serializers.Json { }
namespace Fenlalio.CommonLibrary.ServiceProviderLC.Utilities.Serializers.Soap { }
namespace Fenlalio.CommonLibrary.ServiceProviderLC.Utilities.Serializers.Xml { }
namespace Fenlalio.CommonLibrary.ServiceSupport { }
namespace Fenlalio.CommonLibrary.Services.ActionAuthorization { }
namespace Fenlalio.CommonLibrary.Services.BusinessModels { }
namespace Fenlalio.CommonLibrary.Services.Clients { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Common.Utilities { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.CommonData.Models { }
namespace Fenlalio.CommonLibrary.Services.Comparables { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Administration.Model { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Administration.Model.DataExport { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Administration.Model.Report.Content { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Agent { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Aggregators { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Authorization.EntityTranslators { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.BL { }
namespace Fenlalio.CommonLibrary.Services.Contracts.BackOfficeControlPanel { }
namespace Fenlalio.CommonLibrary.Services.Contracts.BackgroundLongRunningTasks { }
namespace Fenlalio.CommonLibrary.Services.Contracts.BaseClasses { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Bases { }
namespace Fenlalio.CommonLibrary.Services.Contracts.BusinessItemLibraryManagementPublic { }
namespace Fenlalio.CommonLibrary.Services.Contracts.ClientOverride { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Collections { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Contracts.Models.Filters { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Contracts.Models.GroupInfo { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Contracts.Models.KeyValuePairs { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Contracts.Models.Statistics { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Contracts.Models.Translator { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.DataContracts { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.DataContracts.DocumentsDataContract { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.SystemProfiles { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Users { }
namespace Fenlalio.CommonLibrary.Services.Contracts.CommonBusinessPublic.Market { }
namespace Fenlalio.CommonLibrary.Services.Contracts.CommonMasterData { }
namespace Fenlalio.CommonLibrary.Services.Contracts.CommonMessageProperties { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Comparations { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Computation.Generated { }
namespace Fenlalio.CommonLibrary.Services.Contracts.ContextualConfiguration { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Controllers { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Core.DTOs.Data.PickcerPicker { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Core.DTOs.Project.Contact { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Core.DTOs.Security.Management { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Core.DataTransfer.Communication { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Core.Services.Communities { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Core.Services.Security.Management { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Core.Services.Utilities { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Criterion { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Data.MasterData.Ports { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Data.MetaDataEntity { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Data.Page { }
namespace Fenlalio.CommonLibrary.Services.Contracts.DataContracts.Filters { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.DataContracts.Shared { }
namespace Fenlalio.CommonLibrary.Services.Contracts.DataFilter { }
namespace Fenlalio.CommonLibrary.Services.Contracts.DataModel { }
namespace Fenlalio.CommonLibrary.Services.Contracts.DataSheetManager { }
namespace Fenlalio.CommonLibrary.Services.Contracts.DataSheetManager.Fields { }
namespace Fenlalio.CommonLibrary.Services.Contracts.DataSheetManagertPublic { }
namespace Fenlalio.CommonLibrary.Services.Contracts.DataSheetManagertPublic.SchemaDefinition { }
namespace Fenlalio.CommonLibrary.Services.Contracts.DataTables { }
namespace Fenlalio.CommonLibrary.Services.Contracts.DataViews { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Datasheets.Description { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Delegation { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Descriptors { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Diagnostics { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Entities { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.EAV { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Editor { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Entities.Exceptions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Entities.QueryResultSet { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Entities.Requests { }
namespace Fenlalio.CommonLibrary.Services.Contracts.EntitiesBase { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Enums.Criteria { }
namespace Fenlalio.CommonLibrary.Services.Contracts.ExportClients { }
namespace Fenlalio.CommonLibrary.Services.Contracts.ExportFields { }
namespace Fenlalio.CommonLibrary.Services.Contracts.ExpressGenerics { }
namespace Fenlalio.CommonLibrary.Services.Contracts.ExternalReports { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Filtering { }
namespace Fenlalio.CommonLibrary.Services.Contracts.FullAuditLog { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Generated.MessageContracts { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Generated.RequestTypes { }
namespace Fenlalio.CommonLibrary.Services.Contracts.IdentityAndSecurity { }
namespace Fenlalio.CommonLibrary.Services.Contracts.IdentityFilter { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Impl { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Json { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Json.CriteriaTranslators { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Json.Records { }
namespace Fenlalio.CommonLibrary.Services.Contracts.MVC { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Mail { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Membership { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Membership.Collections { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Membership.Generated { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Memcache { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Message.Request.Business { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Message.Response { }
namespace Fenlalio.CommonLibrary.Services.Contracts.MetaModels.CommunityMembership { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Model.Common { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.MultipleFileUpload { }
namespace Fenlalio.CommonLibrary.Services.Contracts.ObjectMessages { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Pagging { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Paging { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Permissions { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Portal { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Positive { }
namespace Fenlalio.CommonLibrary.Services.Contracts.ProcessingStates { }
namespace Fenlalio.CommonLibrary.Services.Contracts.ProcurementProcedureDocumentsPublic { }
namespace Fenlalio.CommonLibrary.Services.Contracts.ProcurementProcedureProfilePublic { }
namespace Fenlalio.CommonLibrary.Services.Contracts.ProcurementProcedureProfilePublic.Evaluation { }
namespace Fenlalio.CommonLibrary.Services.Contracts.ProfileContext { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Protocol { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Query.Messages { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.QueryCriteria { }
namespace Fenlalio.CommonLibrary.Services.Contracts.QueryParameterObjects { }
namespace Fenlalio.CommonLibrary.Services.Contracts.ReferenceDataPublic { }
namespace Fenlalio.CommonLibrary.Services.Contracts.ReferenceDataPublic.Lists { }
namespace Fenlalio.CommonLibrary.Services.Contracts.ReferenceDataPublic.Systems { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Remoting.Client { }
namespace Fenlalio.CommonLibrary.Services.Contracts.ReportingProperties { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Reports.BasicReport { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Reports.DataContracts { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Reports.ExcelReports { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Repositories { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Requests.ProcessManagement { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Requests.StandardLibrary { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Responses.ProcessManagement { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Responses.StandardLibrary { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Searching { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Security.Entities { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Service.Request { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Service.RequestData { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Service.Response { }
namespace Fenlalio.CommonLibrary.Services.Contracts.ServiceContracts.Messages { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Services.Core.DataTransfer { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Services.Debug.EventLog { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Services.DebugInformation.EventLog.Events { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Services.Query { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Services.QueryCriterionFactory { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Services.Security { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Services.Storage.Documents { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Services.Storage.EntitiesBase { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Storage { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Storage.Ecm { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Surveys { }
namespace Fenlalio.CommonLibrary.Services.Contracts.System.Advisory { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Threading { }
namespace Fenlalio.CommonLibrary.Services.Contracts.TranslatorPublic.Reports { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Validations { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Work { }
namespace Fenlalio.CommonLibrary.Services.Contracts.WorkflowContracts { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Workflows { }
namespace Fenlalio.CommonLibrary.Services.Core { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.DataField { }
namespace Fenlalio.CommonLibrary.Services.DataType { }
namespace Fenlalio.CommonLibrary.Services.Date { }
namespace Fenlalio.CommonLibrary.Services.Dispatcher { }
namespace Fenlalio.CommonLibrary.Services.Dto { }
namespace Fenlalio.CommonLibrary.Services.Entities.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Entities.TransferObjects { }
namespace Fenlalio.CommonLibrary.Services.EntitiesDataProviders { }
namespace Fenlalio.CommonLibrary.Services.Errors.Contracts { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Exchange { }
namespace Fenlalio.CommonLibrary.Services.Export { }
namespace Fenlalio.CommonLibrary.Services.Expressions { }
namespace Fenlalio.CommonLibrary.Services.Localization.Contracts { }
namespace Fenlalio.CommonLibrary.Services.MV.Client.FenlalioConnect { }
namespace Fenlalio.CommonLibrary.Services.MetaModels.Contracts { }
namespace Fenlalio.CommonLibrary.Services.Metadata { }
namespace Fenlalio.CommonLibrary.Services.Pagination { }
namespace Fenlalio.CommonLibrary.Services.Positive { }
namespace Fenlalio.CommonLibrary.Services.Proxy.DocumentsManager { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.ProxyBases { }
namespace Fenlalio.CommonLibrary.Services.Reports { }
namespace Fenlalio.CommonLibrary.Services.Reports.Excel { }
namespace Fenlalio.CommonLibrary.Services.Security.Contracts { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Serialization { }
namespace Fenlalio.CommonLibrary.Services.Soap.BasicHttpBinding_Soa { }
namespace Fenlalio.CommonLibrary.Services.Soap.WsHttpBinding_Soa { }
namespace Fenlalio.CommonLibrary.Services.Web.ExecutionParameters { }
namespace Fenlalio.CommonLibrary.Services.Web.Logging { }
namespace Fenlalio.CommonLibrary.Services.Workflow { }
namespace Fenlalio.CommonLibrary.Services.Workflow.Client.WorkflowUI { }
namespace Fenlalio.CommonLibrary.Services.Workflow.Definitions { }
namespace Fenlalio.CommonLibrary.Services.Workflow.Definitions.Nodes { }
namespace Fenlalio.CommonLibrary.Services.Workflow.Definitions.Nodes.Human { }
namespace Fenlalio.CommonLibrary.Services.Workflow.Definitions.Nodes.Services { }
namespace Fenlalio.CommonLibrary.Services.Workflow.Exceptions { }
namespace Fenlalio.CommonLibrary.Services.Workflow.Helpers { }
namespace Fenlalio.CommonLibrary.Services.Workflow.Models { }
namespace Fenlalio.CommonLibrary.Services.Wrappers { }
namespace Fenlalio.CommonLibrary.ServicesCommon { }
namespace Fenlalio.CommonLibrary.ServicesCommon.BasicCallbacks { }
namespace Fenlalio.CommonLibrary.ServicesCommon.ClientServices { }
namespace Fenlalio.CommonLibrary.ServicesCommon.Common { }
namespace Fenlalio.CommonLibrary.ServicesCommon.ServiceClientService.Services { }
namespace Fenlalio.CommonLibrary.ServicesExtensions { }
namespace Fenlalio.CommonLibrary.ServicesLib { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.ServicesProxies { }
namespace Fenlalio.CommonLibrary.ServicesReporting.Services.Reporting { }
namespace Fenlalio.CommonLibrary.SessionCache { }
namespace Fenlalio.CommonLibrary.SmartBLXmlItemModel { }
namespace Fenlalio.CommonLibrary.Sorting { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Startup { }
namespace Fenlalio.CommonLibrary.Static { }
namespace Fenlalio.CommonLibrary.StorageDataTypes { }
namespace Fenlalio.CommonLibrary.StringTable { }
namespace Fenlalio.CommonLibrary.TestUtilities.Client { }
namespace Fenlalio.CommonLibrary.Threading.Handlers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Threading.Methods { }
namespace Fenlalio.CommonLibrary.Tracing { }
namespace Fenlalio.CommonLibrary.TransferObjects { }
namespace Fenlalio.CommonLibrary.Translator.BO { }
namespace Fenlalio.CommonLibrary.Translator.ConsoleGenerator.Attributes { }
namespace Fenlalio.CommonLibrary.Translator.ConsoleGenerator.Enum { }
namespace Fenlalio.CommonLibrary.Translator.Container { }
namespace Fenlalio.CommonLibrary.Translator.Services.Contracts.DataTransferObjects { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Translator.Services.Contracts.TranslateResult { }
namespace Fenlalio.CommonLibrary.Translator.Services.Contracts.Translation { }
namespace Fenlalio.CommonLibrary.TranslatorManager { }
namespace Fenlalio.CommonLibrary.TranslatorOrm { }
namespace Fenlalio.CommonLibrary.TreeModel.Nodes { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Ui.Contracts.Messages { }
namespace Fenlalio.CommonLibrary.UserControls { }
namespace Fenlalio.CommonLibrary.Utils.Attributes.PluginTypeInfo { }
namespace Fenlalio.CommonLibrary.Utils.JSON { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Utils.Serialization { }
namespace Fenlalio.CommonLibrary.ValidateManager { }
namespace Fenlalio.CommonLibrary.ValidateManager.Models { }
namespace Fenlalio.CommonLibrary.Validation.Validators { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.ValueTypes { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.ValueTypes.EntityAttachment { }
namespace Fenlalio.CommonLibrary.VersionControl { }
namespace Fenlalio.CommonLibrary.ViewElements { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.ViewElements.Constants { }
namespace Fenlalio.CommonLibrary.Web.Attributes.ActionResult { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Web.MVC { }
namespace Fenlalio.CommonLibrary.Web.ReferenceData { }
namespace Fenlalio.CommonLibrary.Web.Utils { }
namespace Fenlalio.CommonLibrary.WebException { }
namespace Fenlalio.CommonLibrary.WebException.ExceptionBlock.Mapping.MVCExceptionBlock { }
namespace Fenlalio.CommonLibrary.WindowsServices.MvcHelpers { }
namespace Fenlalio.CommonLibrary.WorkFlowEngine.BaseController { }
namespace Fenlalio.CommonLibrary.WorkflowEngine.Services.Client { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.WorkflowEngine.Services.Contracts { }
namespace Fenlalio.CommonLibrary.WorkflowHelpers.Services.Contracts { }
namespace Fenlalio.CommonLibrary.Workspace { }
namespace Fenlalio.CommonLibrary.XslTransformations { }
namespace Fenlalio.CommonLibrary.languages { }
namespace Fenlalio.CommonLibraryClientIntegration.ApplicationContainer { }
namespace Fenlalio.CommonLibraryClientIntegration.ControllerSupport { }
namespace Fenlalio.CommonLibraryClientIntegration.ControllerSupport.RegionSupportMvc.Attributes { }
namespace Fenlalio.CommonLibraryClientIntegration.UiControlsRendering.Contracts { }
namespace Fenlalio.CommonLibraryClientIntegration.ViewDefinition { }
namespace Fenlalio.CommonLibraryClientIntegration.ViewDefinition.Contracts { }
namespace Fenlalio.CommonLibraryClientIntegration.ViewDefinition.Contracts.PdfResources { }
namespace Fenlalio.CommonLibraryClientIntegration.ViewDefinition.Contracts.UserInterface { }
namespace Fenlalio.CommonLibraryClientIntegration.ViewDefinition.Utils { }
namespace Fenlalio.CommonLibraryClientIntegration.ViewElements { }
namespace Fenlalio.CommonLibraryClientIntegration.ViewElements.Adapters.MvcLib { }
namespace Fenlalio.CommonLibraryClientIntegration.ViewElements.Bundles { }
namespace Fenlalio.CommonLibraryClientIntegration.ViewElements.Bundles.ClientAccess { }
namespace Fenlalio.CommonLibraryClientIntegration.ViewElements.Converters { }
namespace Fenlalio.CommonLibraryClientIntegration.ViewElements.Converters.ExportData { }
namespace Fenlalio.CommonLibraryClientIntegration.ViewElements.Core { }
namespace Fenlalio.CommonLibraryClientIntegration.ViewElements.DataQueryExplorer.DataProvider { }
namespace Fenlalio.CommonLibraryClientIntegration.ViewElements.DataQueryExplorer.Ui { }
namespace Fenlalio.CommonLibraryClientIntegration.ViewElements.DynamicDetailsGrids.BaseClasses { }
namespace Fenlalio.CommonLibraryClientIntegration.ViewElements.Exceptions { }
namespace Fenlalio.CommonLibraryClientIntegration.ViewElements.Exceptions.Contracts { }
namespace Fenlalio.CommonLibraryClientIntegration.ViewElements.FenlalioUserTaskQueueManager.UI { }
namespace Fenlalio.CommonLibraryClientIntegration.ViewElements.FenlalioUserTaskQueueManager.Utils { }
namespace Fenlalio.CommonLibraryClientIntegration.ViewElements.Forms.Builder { }
namespace Fenlalio.CommonLibraryClientIntegration.ViewElements.Forms.Mapper { }
namespace Fenlalio.CommonLibraryClientIntegration.ViewElements.Managers { }
namespace Fenlalio.CommonLibraryClientIntegration.ViewElements.Managers.ViewModelLifeCicle { }
namespace Fenlalio.CommonLibraryClientIntegration.ViewElements.Menus.Contracts { }
namespace Fenlalio.CommonLibraryClientIntegration.ViewElements.Models { }
namespace Fenlalio.CommonLibraryClientIntegration.ViewElements.ProcedureDocuments.Tree { }
namespace Fenlalio.CommonLibraryClientIntegration.ViewElements.TabularData { }
namespace Fenlalio.CommonLibraryClientIntegration.ViewElements.TabularData.Outputs { }
namespace Fenlalio.CommonLibraryClientIntegration.ViewElements.Toolbars { }
namespace Fenlalio.CommonLibraryClientIntegration.ViewElements.Toolbars.Base { }
namespace Fenlalio.CommonLibraryClientIntegration.ViewElements.Toolbars.Elements { }
namespace Fenlalio.CommonLibraryClientIntegration.ViewElements.Toolbars.Elements.Contracts { }
namespace Fenlalio.CommonLibraryClientIntegration.ViewElements.Toolbars.Enums { }
namespace Fenlalio.CommonLibraryClientIntegration.ViewElements.Toolbars.Enums.Containers { }
namespace Fenlalio.CommonLibraryClientIntegration.ViewElements.Toolbars.Templates.Contracts { }
namespace Fenlalio.CommonLibraryClientIntegration.ViewElements.Triggers.Conditions.Specific { }
namespace Fenlalio.CommonLibraryClientIntegration.ViewElements.UserGridExtensions { }
namespace Fenlalio.ContentManagement.MetaModels { }
namespace Fenlalio.Context.Infrastructure.Instance { }
namespace Fenlalio.Context.Infrastructure.Modules.Metadata { }
namespace Fenlalio.DataTools.Filter { }
namespace Fenlalio.DocumentsManagement.Core.Models { }
namespace Fenlalio.DynamicColumns.Models { }
namespace Fenlalio.Lib.CommonUtilitiesBase.Helpers { }
namespace Fenlalio.MVC.Charts { internal static class NamespaceDoc { } }
namespace Fenlalio.MVC.Charts.Enums { }
namespace Fenlalio.MetaModel { }
namespace Fenlalio.MetaModel.BO { }
namespace Fenlalio.Mvc.Controllers { internal static class NamespaceDoc { } }
namespace Fenlalio.Mvc.Localization { }
namespace Fenlalio.Mvc.Models.Selector { }
namespace Fenlalio.MvcNotifications.Services.Contracts { }
namespace Fenlalio.MvcNotifications.Services.Contracts.Models { }
namespace Fenlalio.NextGeneration.NGFramework { }
namespace Fenlalio.NotificationManager.Common.Constants { }
namespace Fenlalio.NotificationManager.Engine.Models.ModelTypes { }
namespace Fenlalio.NotificationManager.Services.Contracts.Requests { }
namespace Fenlalio.Pires.MetaModels.JsonObjects { }
namespace Fenlalio.ProcessManagement.Common { }
namespace Fenlalio.ReferenceData.Api.Client.Services { }
namespace Fenlalio.ReferenceData.Business.BO { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.BusinessLogicLayer.Localization { }
namespace Fenlalio.ReferenceData.Client.DataHandling { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Client.Managers { }
namespace Fenlalio.ReferenceData.Client.Models { }
namespace Fenlalio.ReferenceData.Client.Mvc { }
namespace Fenlalio.ReferenceData.Common.Contracts { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.ContractPublicationTypes { }
namespace Fenlalio.ReferenceData.Core.Models { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Extensions { }
namespace Fenlalio.ReferenceData.Framework.EntityFramework.Entities { }
namespace Fenlalio.ReferenceData.Items { }
namespace Fenlalio.ReferenceData.MetaModel.Concrete { }
namespace Fenlalio.ReferenceData.MetaModel.Concrete.Contexts { }
namespace Fenlalio.ReferenceData.MetaModel.Providers { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.MetaModel.Services.Contracts.Values { }
namespace Fenlalio.ReferenceData.MetaModels { }
namespace Fenlalio.ReferenceData.MetaModelsLib { }
namespace Fenlalio.ReferenceData.Model.Sets { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Mvc.Adapters { }
namespace Fenlalio.ReferenceData.Mvc.App.Managers { }
namespace Fenlalio.ReferenceData.Mvc.App.Models { }
namespace Fenlalio.ReferenceData.Mvc.App.Models.Generated { }
namespace Fenlalio.ReferenceData.Mvc.AttributeDescriptors { }
namespace Fenlalio.ReferenceData.Mvc.Binders.DS { }
namespace Fenlalio.ReferenceData.Mvc.BusinessObjectsWrappers { }
namespace Fenlalio.ReferenceData.Mvc.Client.Combos { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Mvc.Client.CommonLibrary { }
namespace Fenlalio.ReferenceData.Mvc.Client.Containers { }
namespace Fenlalio.ReferenceData.Mvc.Client.Generated { }
namespace Fenlalio.ReferenceData.Mvc.Client.Helpers { }
namespace Fenlalio.ReferenceData.Mvc.Client.References { }
namespace Fenlalio.ReferenceData.Mvc.ClientAjaxManager { }
namespace Fenlalio.ReferenceData.Mvc.Common { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Mvc.Controllers.ProcedureProfiles { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Mvc.Core.Helpers { }
namespace Fenlalio.ReferenceData.Mvc.Core.Models.Singletons { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Mvc.DataModel.ModelBinders { }
namespace Fenlalio.ReferenceData.Mvc.DataModel.Widgets { }
namespace Fenlalio.ReferenceData.Mvc.Domain { }
namespace Fenlalio.ReferenceData.Mvc.Lookups { }
namespace Fenlalio.ReferenceData.Mvc.Lookups.Generated { }
namespace Fenlalio.ReferenceData.Mvc.Manager { }
namespace Fenlalio.ReferenceData.Mvc.Managers { }
namespace Fenlalio.ReferenceData.Mvc.Models.ArchiveReference { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Mvc.Models.Commons { }
namespace Fenlalio.ReferenceData.Mvc.Models.CustomMvcModels { }
namespace Fenlalio.ReferenceData.Mvc.Modules.Common { }
namespace Fenlalio.ReferenceData.Mvc.ReferenceData.Controllers { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Mvc.ReferenceData.Models { }
namespace Fenlalio.ReferenceData.Mvc.ReferenceDataClient { }
namespace Fenlalio.ReferenceData.Mvc.ReferenceDataExtensions { }
namespace Fenlalio.ReferenceData.Mvc.ReferenceTableReference { }
namespace Fenlalio.ReferenceData.Mvc.ReferenceTableReference.Filter { }
namespace Fenlalio.ReferenceData.Mvc.Search.Generated { }
namespace Fenlalio.ReferenceData.Mvc.Shared { }
namespace Fenlalio.ReferenceData.Mvc.UI { }
namespace Fenlalio.ReferenceData.Mvc.ViewCompositeConfigurations { }
namespace Fenlalio.ReferenceData.Mvc.ViewElements.Chooser { }
namespace Fenlalio.ReferenceData.Mvc.ViewElements.Elements { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Mvc.ViewEntityData.Models { }
namespace Fenlalio.ReferenceData.Mvc.ViewModels.DtoMappers { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Mvc.ViewModels.Filter { }
namespace Fenlalio.ReferenceData.Mvc.ViewModels.Mappers { }
namespace Fenlalio.ReferenceData.Mvc.ViewUsercontrols { }
namespace Fenlalio.ReferenceData.Mvc.Views.ReferenceDataSearch { }
namespace Fenlalio.ReferenceData.MvcLib.Models { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.MvcReferenceClient { }
namespace Fenlalio.ReferenceData.Services.Cache { }
namespace Fenlalio.ReferenceData.Services.Contracts.Base { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Services.Contracts.Client.Users { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Services.Contracts.Configuration { }
namespace Fenlalio.ReferenceData.Services.Contracts.Contexts { }
namespace Fenlalio.ReferenceData.Services.Contracts.Core.DTOs.RefData.Metadata.TaskTypes { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Services.Contracts.DTO.Registers { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Services.Contracts.DataContract { }
namespace Fenlalio.ReferenceData.Services.Contracts.DataContracts.ReferenceDataDO { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Services.Contracts.DomainDto.Geography { }
namespace Fenlalio.ReferenceData.Services.Contracts.Dossiers { }
namespace Fenlalio.ReferenceData.Services.Contracts.Dto.Base { }
namespace Fenlalio.ReferenceData.Services.Contracts.Entities.Enum { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Services.Contracts.Entities.Models { }
namespace Fenlalio.ReferenceData.Services.Contracts.Enumerations { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Services.Contracts.Extensions { }
namespace Fenlalio.ReferenceData.Services.Contracts.Extensions.Registers { }
namespace Fenlalio.ReferenceData.Services.Contracts.FenlalioReferenceDataService { }
namespace Fenlalio.ReferenceData.Services.Contracts.Filters { }
namespace Fenlalio.ReferenceData.Services.Contracts.Global { }
namespace Fenlalio.ReferenceData.Services.Contracts.Global.Address { }
namespace Fenlalio.ReferenceData.Services.Contracts.Global.Country { }
namespace Fenlalio.ReferenceData.Services.Contracts.Interfaces { }
namespace Fenlalio.ReferenceData.Services.Contracts.Marketplace.Reports.CalendarsReportControlData.WebMethodResultSets { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Services.Contracts.MasterDatas { }
namespace Fenlalio.ReferenceData.Services.Contracts.Negotiations { }
namespace Fenlalio.ReferenceData.Services.Contracts.Parameters { }
namespace Fenlalio.ReferenceData.Services.Contracts.ReferenceData.Data { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Services.Contracts.ReferenceDataManagement { }
namespace Fenlalio.ReferenceData.Services.Contracts.Regions { }
namespace Fenlalio.ReferenceData.Services.Contracts.ResponseContracts { }
namespace Fenlalio.ReferenceData.Services.Contracts.Search { }
namespace Fenlalio.ReferenceData.Services.Contracts.Services { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Services.Contracts.Tests { }
namespace Fenlalio.ReferenceData.Services.Contracts.UnitsOfMeasure { }
namespace Fenlalio.ReferenceData.Services.DataContracts { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Services.Exchange { }
namespace Fenlalio.ReferenceData.Services.Models { }
namespace Fenlalio.ReferenceData.Structures { }
namespace Fenlalio.ReferenceData.Universe { }
namespace Fenlalio.RuleBasedValidation.MetaModel { }
namespace Fenlalio.Translator.Calls { }
namespace Fenlalio.Translator.Calls.ViewElements { }
namespace Fenlalio.Translator.Calls.ViewElements.SpecialCases.Themes { }
namespace Fenlalio.Translator.Client { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.CommonModel.Entities { }
namespace Fenlalio.Translator.CommonModel.Enumerations { }
namespace Fenlalio.Translator.Contracts.Descriptors { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.Contracts.Enumerations { }
namespace Fenlalio.Translator.Entities.Services.Callers { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.MVC { }
namespace Fenlalio.Translator.Manager.Descriptor { }
namespace Fenlalio.Translator.Manager.Enumerations { }
namespace Fenlalio.Translator.Messages.Enums { }
namespace Fenlalio.Translator.Messages.Utilities { }
namespace Fenlalio.Translator.Model { }
namespace Fenlalio.Translator.Mvc.TranslatorClient { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.QueryObjects.Query { }
namespace Fenlalio.Translator.Services.Cache { }
namespace Fenlalio.Translator.Services.Contracts.Client { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.Services.Contracts.Containers { }
namespace Fenlalio.Translator.Services.Contracts.Containers.Types { }
namespace Fenlalio.Translator.Services.Contracts.Contracts.MultilingualProcess { }
namespace Fenlalio.Translator.Services.Contracts.Core.Requests { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.Services.Contracts.Core.Responses { }
namespace Fenlalio.Translator.Services.Contracts.DataContract { }
namespace Fenlalio.Translator.Services.Contracts.DataContracts.Filters { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.Services.Contracts.DataContracts.Requests { }
namespace Fenlalio.Translator.Services.Contracts.DataContracts.Responses { }
namespace Fenlalio.Translator.Services.Contracts.DataContracts.SearchFilters { }
namespace Fenlalio.Translator.Services.Contracts.DataTransferContracts.DataContracts { }
namespace Fenlalio.Translator.Services.Contracts.Descriptors { }
namespace Fenlalio.Translator.Services.Contracts.DomainDto.Basic { }
namespace Fenlalio.Translator.Services.Contracts.Dto.Logical { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.Services.Contracts.Entities.Implementations { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.Services.Contracts.Expression { }
namespace Fenlalio.Translator.Services.Contracts.Kernel.MetaModels { }
namespace Fenlalio.Translator.Services.Contracts.Kernel.MetaModels.Enumerations { }
namespace Fenlalio.Translator.Services.Contracts.Localizations { }
namespace Fenlalio.Translator.Services.Contracts.Managers { }
namespace Fenlalio.Translator.Services.Contracts.Mapping { }
namespace Fenlalio.Translator.Services.Contracts.Messaging { }
namespace Fenlalio.Translator.Services.Contracts.Metadata { }
namespace Fenlalio.Translator.Services.Contracts.Preferences { }
namespace Fenlalio.Translator.Services.Contracts.References { }
namespace Fenlalio.Translator.Services.Contracts.ServiceContracts.Messages { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.Services.Contracts.TranslatorWeb { }
namespace Fenlalio.Translator.Services.Contracts.ViewModel { }
namespace Fenlalio.Translator.Services.ExceptionHandlingDataContract { }
namespace Fenlalio.Translator.Services.Generated.Services { }
namespace Fenlalio.Translator.Services.Model { }
namespace Fenlalio.Translator.Services.Models { }
namespace Fenlalio.Translator.Services.Security.Contracts { }
namespace Fenlalio.Translator.Services.Translator_Enums { }
namespace Fenlalio.Translator.Validators { }
namespace Fenlalio.Ui.Mvc { }
namespace Fenlalio.XML.SerializationMethod.ItemTypes { }
namespace FenlalioProcess.MasterDomaine { }
namespace FenlalioProcess.Person { }
namespace FenlalioProcess.ProcurementProcedureProfile { }
namespace MenuBuilder { }
namespace Microsoft.Ajax.Utilities { }
namespace Microsoft.Practices.ServiceLocation { internal static class NamespaceDoc { } }
namespace Microsoft.Web.WebContentOptimization { internal static class NamespaceDoc { } }
namespace Newtonsoft.Json.Linq { internal static class NamespaceDoc { } }
namespace ProcurementProcedureDocuments.MetaModel { }
namespace StiCommonService.ServiceModel.Dtos { }
namespace System.Web.Mvc.Controllers { }
namespace System.Web.Mvc.Expressions { internal static class NamespaceDoc { } }
namespace System.Web.Optimization { internal static class NamespaceDoc { } }
namespace System.Web.Tracing { }
namespace System.Web.UI.Design { internal static class NamespaceDoc { } }
namespace System.Windows.Controls { internal static class NamespaceDoc { } }
namespace System.Windows.Media { }
namespace WebApp.Mvc.Resources { }
namespace WebResources { }
