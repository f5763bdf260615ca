// Namespaces that this part's files import and no project declares (none of their types is used): stand-ins for the product's own or outside code.
// Each line only makes one namespace exist. Where another assembly's files import it too, it keeps an internal class, so that the
// namespace reaches them (a namespace with no type does not).
namespace AlneDex.Adapters.Community.Models { }
namespace AlneDex.Adapters.Community.Models.Administration { }
namespace AlneDex.Adapters.Community.Models.Companies { }
namespace AlneDex.Adapters.Community.Models.Tendering { }
namespace AlneDex.Adapters.Community.Models.Tsaproxy { }
namespace AlneDex.Archive.Client { internal static class NamespaceDoc { } }
namespace AlneDex.Archive.Client.ArchiveBaseService { }
namespace AlneDex.Archive.Client.ArchiveMedicalService { }
namespace AlneDex.Archive.Client.ArchiveService { internal static class NamespaceDoc { } }
namespace AlneDex.Archive.Client.ArchiveSuppliersService { }
namespace AlneDex.Archive.Client.Beans { }
namespace AlneDex.Archive.Client.BusinessServices.Contracts { }
namespace AlneDex.Archive.Client.Controllers { internal static class NamespaceDoc { } }
namespace AlneDex.Archive.Client.DTO { }
namespace AlneDex.Archive.Client.Entities { internal static class NamespaceDoc { } }
namespace AlneDex.Archive.Client.Globalization { }
namespace AlneDex.Archive.Client.Helpers { internal static class NamespaceDoc { } }
namespace AlneDex.Archive.Client.Model { internal static class NamespaceDoc { } }
namespace AlneDex.Archive.Client.Models { internal static class NamespaceDoc { } }
namespace AlneDex.Archive.Client.Models.Generated { internal static class NamespaceDoc { } }
namespace AlneDex.Archive.Client.PromisorFacadeLib { }
namespace AlneDex.Archive.Client.Services { internal static class NamespaceDoc { } }
namespace AlneDex.Archive.DocumentSerializer.Common { }
namespace AlneDex.Archive.DocumentSerializer.Contract.Common { }
namespace AlneDex.Archive.Services.Contracts.Metadata { internal static class NamespaceDoc { } }
namespace AlneDex.Archive.Services.Contracts.Request { }
namespace AlneDex.Archive.Services.Contracts.Response { }
namespace AlneDex.Archive.SignatureConfigProvider { }
namespace AlneDex.Archive.Web.Client.Client { }
namespace AlneDex.Archive.Web.Client.Common { }
namespace AlneDex.Attributes { }
namespace AlneDex.BusinessLib.Entities { }
namespace AlneDex.BusinessLib.Helpers { }
namespace AlneDex.BusinessLib.Representation { }
namespace AlneDex.CertificateValidator.Client.CertificateService { internal static class NamespaceDoc { } }
namespace AlneDex.CertificateValidator.Client.Configurations { }
namespace AlneDex.CertificateValidator.Client.Helpers { }
namespace AlneDex.CertificateValidator.Client.Models { }
namespace AlneDex.CertificateValidator.Client.Validator.Constants { }
namespace AlneDex.CertificateValidator.Contracts { }
namespace AlneDex.Common.Assets.Themes { }
namespace AlneDex.Common.Attributes.EntityProperty { }
namespace AlneDex.Common.Constants { internal static class NamespaceDoc { } }
namespace AlneDex.Common.DataHelpers { }
namespace AlneDex.Common.Enums { }
namespace AlneDex.Common.Exceptions { }
namespace AlneDex.Common.Extensions { internal static class NamespaceDoc { } }
namespace AlneDex.Common.Generated.Extensions { }
namespace AlneDex.Common.Helpers { internal static class NamespaceDoc { } }
namespace AlneDex.Common.Log { }
namespace AlneDex.Common.Log.Enums { }
namespace AlneDex.Common.Main.MvcServices.Configuration { }
namespace AlneDex.Common.Main.MvcServices.Configuration.Advertising { }
namespace AlneDex.Common.Main.MvcServices.GRIDSecurity { }
namespace AlneDex.Common.Main.MvcServices.Security { }
namespace AlneDex.Common.Mvc { internal static class NamespaceDoc { } }
namespace AlneDex.Common.Mvc.Assets.Themes { }
namespace AlneDex.Common.Mvc.Base { }
namespace AlneDex.Common.Mvc.Client { }
namespace AlneDex.Common.Mvc.Manager { }
namespace AlneDex.Common.Mvc.Manager.Models.Common { }
namespace AlneDex.Common.Mvc.Security { }
namespace AlneDex.Common.Mvc.Security.Filters { }
namespace AlneDex.Common.Mvc.Security.Validation { }
namespace AlneDex.Common.Notizia { }
namespace AlneDex.Common.Object.Models.Advertising { }
namespace AlneDex.Common.Objects { }
namespace AlneDex.Common.Objects.Helpers { }
namespace AlneDex.Common.Services.Contracts.Dto.Converters { internal static class NamespaceDoc { } }
namespace AlneDex.Common.Services.Contracts.Dto.Dicts { }
namespace AlneDex.Common.Services.Contracts.Generated { }
namespace AlneDex.Common.Services.Contracts.Requests.Converters { }
namespace AlneDex.Common.Services.Contracts.Responses.Generic { }
namespace AlneDex.Common.UserManager { }
namespace AlneDex.Common.UserManager.Elevation { }
namespace AlneDex.Common.UserManager.Elevation.Models { }
namespace AlneDex.Common.UserManager.Session { }
namespace AlneDex.Common.UserManager.Session.Helpers { }
namespace AlneDex.Common.UserManager.Session.Models { }
namespace AlneDex.Common.UserManager.Session.Notifications { }
namespace AlneDex.CommonBusiness.Archive { }
namespace AlneDex.CommonBusiness.Attributes { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Business { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.BusinessEntities { }
namespace AlneDex.CommonBusiness.BusinessObjects.MetaModel { }
namespace AlneDex.CommonBusiness.CertificateValidator.Services.Contracts { }
namespace AlneDex.CommonBusiness.Common.Configuration { }
namespace AlneDex.CommonBusiness.Common.Constants.Enums { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Common.Security { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Community { }
namespace AlneDex.CommonBusiness.Community.DataProviders { }
namespace AlneDex.CommonBusiness.Contracts.Utils { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Converter { }
namespace AlneDex.CommonBusiness.DataContracts.Archive { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.DataContracts.Companies.Search { }
namespace AlneDex.CommonBusiness.General { }
namespace AlneDex.CommonBusiness.Models.Community.AdminDashboard { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Mvc.API { }
namespace AlneDex.CommonBusiness.Mvc.ActionFilters.Messages { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Mvc.Adapters { }
namespace AlneDex.CommonBusiness.Mvc.Base.Controllers { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Mvc.Bootstrap { }
namespace AlneDex.CommonBusiness.Mvc.Business { }
namespace AlneDex.CommonBusiness.Mvc.CMS.Models { }
namespace AlneDex.CommonBusiness.Mvc.CaseManagement.Models.Generated { }
namespace AlneDex.CommonBusiness.Mvc.Client { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Mvc.Client.Models { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Mvc.Client.Translator.Properties { }
namespace AlneDex.CommonBusiness.Mvc.Common.ModelAdapters { }
namespace AlneDex.CommonBusiness.Mvc.Common.Models.ProgressStatus { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Mvc.Common.Models.StatusFilter { }
namespace AlneDex.CommonBusiness.Mvc.Common.Models.UserEntity { }
namespace AlneDex.CommonBusiness.Mvc.Common.Validators { }
namespace AlneDex.CommonBusiness.Mvc.Communication { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Mvc.Community.Common.Resources { }
namespace AlneDex.CommonBusiness.Mvc.Companies { }
namespace AlneDex.CommonBusiness.Mvc.Components { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Mvc.Context { }
namespace AlneDex.CommonBusiness.Mvc.Controllers.BaseControllers { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Mvc.Controllers.Generated { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Mvc.Controllers.GeneratedAuthentication { }
namespace AlneDex.CommonBusiness.Mvc.Controllers.Pagging { }
namespace AlneDex.CommonBusiness.Mvc.Controls { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Mvc.Controls.Generated { }
namespace AlneDex.CommonBusiness.Mvc.Controls.LookupDisplay { }
namespace AlneDex.CommonBusiness.Mvc.Controls.LookupDisplay.Generated { }
namespace AlneDex.CommonBusiness.Mvc.Controls.PMC { }
namespace AlneDex.CommonBusiness.Mvc.Controls.PMC.Generated { }
namespace AlneDex.CommonBusiness.Mvc.Controls.Selectors { }
namespace AlneDex.CommonBusiness.Mvc.Controls.Selectors.Generated { }
namespace AlneDex.CommonBusiness.Mvc.Controls.StorageArchive { }
namespace AlneDex.CommonBusiness.Mvc.Controls.StorageArchive.Generated { }
namespace AlneDex.CommonBusiness.Mvc.Criterias { }
namespace AlneDex.CommonBusiness.Mvc.DataHelpers { }
namespace AlneDex.CommonBusiness.Mvc.Database { }
namespace AlneDex.CommonBusiness.Mvc.Entities { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Mvc.Enums.Exclusions { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Mvc.Events.Models.Proxy { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Mvc.Events.Models.Wrappers { }
namespace AlneDex.CommonBusiness.Mvc.Events.Operations { }
namespace AlneDex.CommonBusiness.Mvc.Events.Stories { }
namespace AlneDex.CommonBusiness.Mvc.Exports { }
namespace AlneDex.CommonBusiness.Mvc.Exports.ExcelExports { }
namespace AlneDex.CommonBusiness.Mvc.Exports.PdfExports { }
namespace AlneDex.CommonBusiness.Mvc.Filters { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Mvc.FormModel { }
namespace AlneDex.CommonBusiness.Mvc.Forms { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Mvc.Forms.Grids { }
namespace AlneDex.CommonBusiness.Mvc.GoldenActions { }
namespace AlneDex.CommonBusiness.Mvc.GridClient { }
namespace AlneDex.CommonBusiness.Mvc.HTMLUtilities { }
namespace AlneDex.CommonBusiness.Mvc.HtmlHelpers { }
namespace AlneDex.CommonBusiness.Mvc.Infrastructure { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Mvc.JSONEntity { }
namespace AlneDex.CommonBusiness.Mvc.Manager { }
namespace AlneDex.CommonBusiness.Mvc.Managers { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Mvc.Mappings { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Mvc.Mappings.Base { }
namespace AlneDex.CommonBusiness.Mvc.Message { }
namespace AlneDex.CommonBusiness.Mvc.Metadata.Adapters { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Mvc.Models.Common { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Mvc.Models.CommunityMigration { }
namespace AlneDex.CommonBusiness.Mvc.Models.Controls { }
namespace AlneDex.CommonBusiness.Mvc.Models.Countries { }
namespace AlneDex.CommonBusiness.Mvc.Models.DataContractExceptionModel { }
namespace AlneDex.CommonBusiness.Mvc.Models.Enums { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Mvc.Models.Navigation { }
namespace AlneDex.CommonBusiness.Mvc.Models.ValueNodes { }
namespace AlneDex.CommonBusiness.Mvc.Mvc.Security { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Mvc.MvcLibRelated { }
namespace AlneDex.CommonBusiness.Mvc.NotificationManager.Controllers.Generated { }
namespace AlneDex.CommonBusiness.Mvc.Operations { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Mvc.PopUps { }
namespace AlneDex.CommonBusiness.Mvc.ReferenceData.Models.ReferenceData.Generated { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Mvc.Resources.ControllerResources { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Mvc.Resources.ViewResources { }
namespace AlneDex.CommonBusiness.Mvc.Schemas { }
namespace AlneDex.CommonBusiness.Mvc.Security.Elevation { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Mvc.Security.Model { }
namespace AlneDex.CommonBusiness.Mvc.Serializable { }
namespace AlneDex.CommonBusiness.Mvc.Services.Grids { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Mvc.SupportData.Models { }
namespace AlneDex.CommonBusiness.Mvc.TenantConfiguration { }
namespace AlneDex.CommonBusiness.Mvc.ToDo.Models.ToDo.Generated { }
namespace AlneDex.CommonBusiness.Mvc.Trackers { }
namespace AlneDex.CommonBusiness.Mvc.TranslatorModels { }
namespace AlneDex.CommonBusiness.Mvc.TreeModel { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Mvc.Tsaproxy { }
namespace AlneDex.CommonBusiness.Mvc.UCIDataHandlers { }
namespace AlneDex.CommonBusiness.Mvc.Utils { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Mvc.Validators.RemoteAttributes { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Mvc.ViewElements.Descriptors { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Mvc.ViewElements.Descriptors.Tables { }
namespace AlneDex.CommonBusiness.Mvc.ViewElements.Elements.BusinessExtensions.Navigational.Dialogs { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Mvc.ViewElements.Elements.BusinessExtensions.Navigational.Menus { }
namespace AlneDex.CommonBusiness.Mvc.ViewElements.Elements.BusinessExtensions.Navigational.Root_Breadcrumbs { }
namespace AlneDex.CommonBusiness.Mvc.ViewElements.Elements.BusinessExtensions.Navigational.SiteAndSubsiteMap { }
namespace AlneDex.CommonBusiness.Mvc.ViewElements.HtmlEditor { }
namespace AlneDex.CommonBusiness.Mvc.ViewElements.HtmlEditor.EditorModeViewElements { }
namespace AlneDex.CommonBusiness.Mvc.ViewElementsSerializers { }
namespace AlneDex.CommonBusiness.Mvc.ViewModels { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Mvc.Widget { }
namespace AlneDex.CommonBusiness.Mvc.You.Models { }
namespace AlneDex.CommonBusiness.MvcLib { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.MvcLib.ViewModels { }
namespace AlneDex.CommonBusiness.Providers { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Resources { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Security { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Services.Base { }
namespace AlneDex.CommonBusiness.Services.Contracts.Access { }
namespace AlneDex.CommonBusiness.Services.Contracts.Binaries { }
namespace AlneDex.CommonBusiness.Services.Contracts.Business { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Services.Contracts.BusinessModels.DashBoard { }
namespace AlneDex.CommonBusiness.Services.Contracts.BusinessModels.HistoryData { }
namespace AlneDex.CommonBusiness.Services.Contracts.BusinessModels.IdentityVerification { }
namespace AlneDex.CommonBusiness.Services.Contracts.BusinessModels.MyTasks { }
namespace AlneDex.CommonBusiness.Services.Contracts.BusinessModels.PdfWidget { }
namespace AlneDex.CommonBusiness.Services.Contracts.BusinessModels.RuleConfiguration { }
namespace AlneDex.CommonBusiness.Services.Contracts.BusinessModels.WorkflowCustomization { }
namespace AlneDex.CommonBusiness.Services.Contracts.ClassificationTerms { }
namespace AlneDex.CommonBusiness.Services.Contracts.CodeList { }
namespace AlneDex.CommonBusiness.Services.Contracts.CommonReferenceData { }
namespace AlneDex.CommonBusiness.Services.Contracts.CommonSiteMap { }
namespace AlneDex.CommonBusiness.Services.Contracts.Composite { }
namespace AlneDex.CommonBusiness.Services.Contracts.Configuration.Criterias { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Services.Contracts.Constants { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Services.Contracts.Date { }
namespace AlneDex.CommonBusiness.Services.Contracts.Entities { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Services.Contracts.Enum.Events { }
namespace AlneDex.CommonBusiness.Services.Contracts.Events.Interfaces { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Services.Contracts.FileUpload { }
namespace AlneDex.CommonBusiness.Services.Contracts.Folder { }
namespace AlneDex.CommonBusiness.Services.Contracts.GlobalDataTypes { }
namespace AlneDex.CommonBusiness.Services.Contracts.HelpData { }
namespace AlneDex.CommonBusiness.Services.Contracts.JustificationType { }
namespace AlneDex.CommonBusiness.Services.Contracts.Managers { }
namespace AlneDex.CommonBusiness.Services.Contracts.Member.DataContracts { }
namespace AlneDex.CommonBusiness.Services.Contracts.Messages.File { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Services.Contracts.Messages.HistoryData { }
namespace AlneDex.CommonBusiness.Services.Contracts.Messages.IdentityVerification { }
namespace AlneDex.CommonBusiness.Services.Contracts.Messages.MyTasks { }
namespace AlneDex.CommonBusiness.Services.Contracts.Messages.Notification { }
namespace AlneDex.CommonBusiness.Services.Contracts.Messages.RuleConfiguration { }
namespace AlneDex.CommonBusiness.Services.Contracts.Messages.WorkflowCustomizations { }
namespace AlneDex.CommonBusiness.Services.Contracts.Messages.WorkflowMessage { }
namespace AlneDex.CommonBusiness.Services.Contracts.Model { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Services.Contracts.Models.Common { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Services.Contracts.Occurrence.Replies { }
namespace AlneDex.CommonBusiness.Services.Contracts.Occurrence.Written { }
namespace AlneDex.CommonBusiness.Services.Contracts.Organizations.Generated { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Services.Contracts.Proxies { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Services.Contracts.RealEstates { }
namespace AlneDex.CommonBusiness.Services.Contracts.Requests { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Services.Contracts.ServiceContracts { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Services.Contracts.ServiceFacades { }
namespace AlneDex.CommonBusiness.Services.Contracts.ServiceManagers { }
namespace AlneDex.CommonBusiness.Services.Contracts.SupportData { }
namespace AlneDex.CommonBusiness.Services.Contracts.Templates { }
namespace AlneDex.CommonBusiness.Services.Contracts.Thesaurus.Generated { }
namespace AlneDex.CommonBusiness.Services.Contracts.Util.Generated { }
namespace AlneDex.CommonBusiness.Services.Contracts.Widget { }
namespace AlneDex.CommonBusiness.Services.Contracts.Widget.Subdivision { }
namespace AlneDex.CommonBusiness.Services.MVC.Constants { }
namespace AlneDex.CommonBusiness.Translations { }
namespace AlneDex.CommonBusiness.Translations.Initializators { }
namespace AlneDex.CommonBusiness.Types { }
namespace AlneDex.CommonBusiness.UserCommunication { }
namespace AlneDex.CommonBusiness.Utils { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusinessMvc.Common.Mvc.Helpers { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusinessMvc.Common.ViewElements.Elements { }
namespace AlneDex.CommonBussiness.Mvc.Remoting { }
namespace AlneDex.CommonLibrary.Mvc.Controllers { internal static class NamespaceDoc { } }
namespace AlneDex.CommonLibrary.MvcLib.ViewElements { internal static class NamespaceDoc { } }
namespace AlneDex.Community.Client { internal static class NamespaceDoc { } }
namespace AlneDex.Community.Client.Common { }
namespace AlneDex.Community.Client.Support { }
namespace AlneDex.Community.Client.SupportData { }
namespace AlneDex.Community.Common.Enums { internal static class NamespaceDoc { } }
namespace AlneDex.Community.Common.Interfaces { }
namespace AlneDex.Community.Contracts.Entities { }
namespace AlneDex.Community.Providers { }
namespace AlneDex.Community.ServiceProxies { }
namespace AlneDex.Community.Services.Common { }
namespace AlneDex.Community.Services.CompanyTypes.Contracts { }
namespace AlneDex.Community.Services.CompanyTypes.Search { }
namespace AlneDex.Community.Services.Contracts { internal static class NamespaceDoc { } }
namespace AlneDex.Community.Services.Contracts.Common { }
namespace AlneDex.Community.Services.Contracts.Support { }
namespace AlneDex.Community.Services.Contracts.SupportData { }
namespace AlneDex.Community.SupportData.Models.Generated { }
namespace AlneDex.Community.Validators { }
namespace AlneDex.CommunityEntityRelationLocal.Generated { }
namespace AlneDex.Contracts.Common.Generated { internal static class NamespaceDoc { } }
namespace AlneDex.Contracts.Common.Mappings { }
namespace AlneDex.Contracts.Community.Generated { internal static class NamespaceDoc { } }
namespace AlneDex.Contracts.Community.Mappings { }
namespace AlneDex.Contracts.Community.Models { }
namespace AlneDex.Contracts.Community.Models.ExportImportTemplates { }
namespace AlneDex.Contracts.Community.Models.Generated { }
namespace AlneDex.Contracts.Community.ValueNodes { }
namespace AlneDex.Contracts.Fenlalio.SupportData { }
namespace AlneDex.Core.Common.ReferenceDataManagement { internal static class NamespaceDoc { } }
namespace AlneDex.Core.Contracts.DataContracts { }
namespace AlneDex.Core.Services.Contracts.ErrorHandling { }
namespace AlneDex.CountryAdministration.Mvc.Client.Common { }
namespace AlneDex.DataDomain.Archive.Elements { }
namespace AlneDex.Dtos.Contracts.Community.Users { }
namespace AlneDex.Dtos.Contracts.ReferenceData { }
namespace AlneDex.Error.Translator.Mvc.Client { }
namespace AlneDex.Essentials.Extensions { }
namespace AlneDex.Essentials.Manager { }
namespace AlneDex.Essentials.Mvc { }
namespace AlneDex.GUI.Mvc.Legacy.Core { }
namespace AlneDex.GUI.Mvc.Legacy.ExtensionMethods { }
namespace AlneDex.GUI.Mvc.Legacy.UIExtender { }
namespace AlneDex.HtmlBlockManagement.Common { }
namespace AlneDex.HtmlBlockManagement.Services.Contracts { }
namespace AlneDex.Modules.Community.Models.Administration { }
namespace AlneDex.Modules.Community.Models.Companies { }
namespace AlneDex.Modules.Community.Models.Tendering { }
namespace AlneDex.Modules.Community.Models.Tsaproxy { }
namespace AlneDex.Mvc.Administration.Models { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Base.Helpers { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Business.Models { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Business.Models.Generated { }
namespace AlneDex.Mvc.Business.Processors { }
namespace AlneDex.Mvc.Business.Processors.Community { }
namespace AlneDex.Mvc.Business.Processors.Community.Tendering { }
namespace AlneDex.Mvc.Business.Utils { }
namespace AlneDex.Mvc.Business.Utils.Security { }
namespace AlneDex.Mvc.Business.Utils.Security.Processors { }
namespace AlneDex.Mvc.Client.Helpers { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Common.Admin.AdminDashboard.Viewers { }
namespace AlneDex.Mvc.Common.Controllers { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Common.Files.Viewers { }
namespace AlneDex.Mvc.Common.Helpers { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Common.Localization { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Common.UserProfile { }
namespace AlneDex.Mvc.CommonGeneratorBusiness { }
namespace AlneDex.Mvc.Community.Administration.Models { }
namespace AlneDex.Mvc.Community.Advertising.Models.TreeModel { }
namespace AlneDex.Mvc.Community.Advertising.Mvc.ViewModels { }
namespace AlneDex.Mvc.Community.Advertising.RequestFilters { }
namespace AlneDex.Mvc.Community.Advertising.Validators { }
namespace AlneDex.Mvc.Community.App.App_LocalResources { }
namespace AlneDex.Mvc.Community.App.Common.Constants { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Community.App.Constants { }
namespace AlneDex.Mvc.Community.App.Forms.Dialogs { }
namespace AlneDex.Mvc.Community.App.Menus { }
namespace AlneDex.Mvc.Community.App.Models.Archive { }
namespace AlneDex.Mvc.Community.App.Models.Common { }
namespace AlneDex.Mvc.Community.App.Models.Enums { }
namespace AlneDex.Mvc.Community.App.Models.Navigation { }
namespace AlneDex.Mvc.Community.App.Models.RoleGroups { }
namespace AlneDex.Mvc.Community.App.Models.Security.Recertification { }
namespace AlneDex.Mvc.Community.App.Models.Signature { }
namespace AlneDex.Mvc.Community.App.Models.Signature.Enums { }
namespace AlneDex.Mvc.Community.App.Properties { }
namespace AlneDex.Mvc.Community.App.Resources { }
namespace AlneDex.Mvc.Community.App.Security { }
namespace AlneDex.Mvc.Community.App.ViewElements { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Community.App.ViewElements.Markups { }
namespace AlneDex.Mvc.Community.App.ViewElementsDescriptors { }
namespace AlneDex.Mvc.Community.Applications.Models { }
namespace AlneDex.Mvc.Community.Auction.Models { }
namespace AlneDex.Mvc.Community.AuditTrail { }
namespace AlneDex.Mvc.Community.AuditTrail.Models { }
namespace AlneDex.Mvc.Community.Authentication.Controllers { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Community.Authentication.Models { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Community.Base.Controllers { }
namespace AlneDex.Mvc.Community.Base.Models { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Community.Base.Models.Generated { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Community.BaseClasses { }
namespace AlneDex.Mvc.Community.Books.Models { }
namespace AlneDex.Mvc.Community.Business.Controllers.Generated { }
namespace AlneDex.Mvc.Community.BusinessPartners.Controllers { }
namespace AlneDex.Mvc.Community.Businesses.Services.Proxies { }
namespace AlneDex.Mvc.Community.CallForBids.Models { }
namespace AlneDex.Mvc.Community.Catalog.Controllers { }
namespace AlneDex.Mvc.Community.Catalog.Models { }
namespace AlneDex.Mvc.Community.Catalogs.Resources { }
namespace AlneDex.Mvc.Community.Catalogs.ViewEngines { }
namespace AlneDex.Mvc.Community.Categories.AjaxPopups.Generated { }
namespace AlneDex.Mvc.Community.Categories.Business.Controllers { }
namespace AlneDex.Mvc.Community.Categories.CategoriesGroupsManagement.Viewers.ScreenPlaceholderFileT0 { }
namespace AlneDex.Mvc.Community.Categories.CategoriesGroupsManagement.Viewers.ScreenPlaceholderFileT1 { }
namespace AlneDex.Mvc.Community.Categories.CategoriesGroupsManagement.Viewers.ScreenPlaceholderFileT2 { }
namespace AlneDex.Mvc.Community.Categories.CategoriesGroupsManagement.Viewers.ScreenPlaceholderFolderScreenLevel3Copy1T0Copy1 { }
namespace AlneDex.Mvc.Community.Categories.CategoriesGroupsManagement.Viewers.ScreenPlaceholderFolderScreenLevel3Copy1T1Copy1 { }
namespace AlneDex.Mvc.Community.Categories.CategoriesGroupsManagement.Viewers.ScreenPlaceholderFolderScreenLevel3Copy1T2Copy1 { }
namespace AlneDex.Mvc.Community.Categories.CategoriesGroupsManagement.Viewers.ScreenPlaceholderFolderScreenLevel3Copy2T0Copy2 { }
namespace AlneDex.Mvc.Community.Categories.CategoriesGroupsManagement.Viewers.ScreenPlaceholderFolderScreenLevel3Copy2T1Copy2 { }
namespace AlneDex.Mvc.Community.Categories.CategoriesGroupsManagement.Viewers.ScreenPlaceholderFolderScreenLevel3Copy2T2Copy2 { }
namespace AlneDex.Mvc.Community.Categories.CategoriesGroupsManagement.Viewers.ScreenPlaceholderFolderScreenLevel3Copy3T0Copy3 { }
namespace AlneDex.Mvc.Community.Categories.CategoriesGroupsManagement.Viewers.ScreenPlaceholderFolderScreenLevel3Copy3T1Copy3 { }
namespace AlneDex.Mvc.Community.Categories.CategoriesGroupsManagement.Viewers.ScreenPlaceholderFolderScreenLevel3Copy3T2Copy3 { }
namespace AlneDex.Mvc.Community.Categories.CategoriesGroupsManagement.Viewers.ScreenPlaceholderFolderT0 { }
namespace AlneDex.Mvc.Community.Categories.CategoriesGroupsManagement.Viewers.ScreenPlaceholderFolderT1 { }
namespace AlneDex.Mvc.Community.Categories.CategoriesGroupsManagement.Viewers.ScreenPlaceholderFolderT2 { }
namespace AlneDex.Mvc.Community.Categories.CategoriesGroupsManagement.Viewers.ScreenPlaceholderTradeCustomQueryResultT0 { }
namespace AlneDex.Mvc.Community.Categories.CategoriesGroupsManagement.Viewers.ScreenPlaceholderTradeCustomQueryResultT1 { }
namespace AlneDex.Mvc.Community.Categories.CategoriesGroupsManagement.Viewers.ScreenPlaceholderTradeCustomQueryResultT2 { }
namespace AlneDex.Mvc.Community.Categories.CategoriesGroupsManagement.Viewers.ScreenPropertiesAdvancedSearchAjax { }
namespace AlneDex.Mvc.Community.Categories.CategoriesGroupsManagement.Viewers.ScreenPropertiesDeleteFolder { }
namespace AlneDex.Mvc.Community.Categories.CategoriesGroupsManagement.Viewers.ScreenPropertiesFolder { }
namespace AlneDex.Mvc.Community.Categories.CategoriesGroupsManagement.Viewers.ScreenPropertiesFolderT3 { }
namespace AlneDex.Mvc.Community.Categories.CategoriesGroupsManagement.Viewers.ScreenPropertiesFolderT4 { }
namespace AlneDex.Mvc.Community.Categories.CategoriesGroupsManagement.Viewers.ScreenPropertiesQuickSearchAjax { }
namespace AlneDex.Mvc.Community.Categories.CategoriesGroupsManagement.Viewers.ScreenPropertiesSaveSearchAjax { }
namespace AlneDex.Mvc.Community.Categories.CategoriesGroupsManagement.Viewers.ScreenPropertiesSearchQueryString { }
namespace AlneDex.Mvc.Community.Categories.Constants { }
namespace AlneDex.Mvc.Community.Categories.Contracts { }
namespace AlneDex.Mvc.Community.Categories.DynamicDropdownLists { }
namespace AlneDex.Mvc.Community.Certificatekb.Constants { }
namespace AlneDex.Mvc.Community.Certificatekb.ViewModels { }
namespace AlneDex.Mvc.Community.Certification.Models { }
namespace AlneDex.Mvc.Community.Classifiers { }
namespace AlneDex.Mvc.Community.Clients.SupportData { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Community.Cms.PortalNews.CmsContactsId { }
namespace AlneDex.Mvc.Community.Common.ActionResults { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Community.Common.DataProviders { }
namespace AlneDex.Mvc.Community.Common.Filters { }
namespace AlneDex.Mvc.Community.Common.Generated.Controllers { }
namespace AlneDex.Mvc.Community.Common.Helpers { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Community.Common.Interfaces { }
namespace AlneDex.Mvc.Community.Common.JavascriptEvents { }
namespace AlneDex.Mvc.Community.Common.Mapper { }
namespace AlneDex.Mvc.Community.Common.Mapper.Generated { }
namespace AlneDex.Mvc.Community.Common.ModelContexts { }
namespace AlneDex.Mvc.Community.Common.ModelLib.Configurations { }
namespace AlneDex.Mvc.Community.Common.ModelLib.Descriptor.Form { }
namespace AlneDex.Mvc.Community.Common.ModelLib.Service { }
namespace AlneDex.Mvc.Community.Common.Models.Collections { }
namespace AlneDex.Mvc.Community.Common.Models.Constants { }
namespace AlneDex.Mvc.Community.Common.Models.Grid.Model.Nodes { }
namespace AlneDex.Mvc.Community.Common.Models.Grid.Model.Nodes.Paging { }
namespace AlneDex.Mvc.Community.Common.Models.Nodes { }
namespace AlneDex.Mvc.Community.Common.Models.XmlModels { }
namespace AlneDex.Mvc.Community.Common.Navigation { }
namespace AlneDex.Mvc.Community.Common.PluginImplementations { }
namespace AlneDex.Mvc.Community.Common.Profiles { }
namespace AlneDex.Mvc.Community.Common.Resources.Common { }
namespace AlneDex.Mvc.Community.Common.Resources.Controls { }
namespace AlneDex.Mvc.Community.Common.RuleExtension { }
namespace AlneDex.Mvc.Community.Common.Settings { }
namespace AlneDex.Mvc.Community.Common.ViewElements.Codes { }
namespace AlneDex.Mvc.Community.Common.ViewElements.CustomerCampaigns { }
namespace AlneDex.Mvc.Community.Common.ViewElements.HtmlEditor { }
namespace AlneDex.Mvc.Community.Common.ViewElements.HtmlEditor.EditorModeViewElements { }
namespace AlneDex.Mvc.Community.Common.ViewElements.LegalEntities { }
namespace AlneDex.Mvc.Community.Common.ViewElements.MarketConditions { }
namespace AlneDex.Mvc.Community.Common.ViewElements.Markets { }
namespace AlneDex.Mvc.Community.Common.ViewElements.Portals { }
namespace AlneDex.Mvc.Community.Communications { }
namespace AlneDex.Mvc.Community.Companies.Actions { }
namespace AlneDex.Mvc.Community.Companies.Aspects { }
namespace AlneDex.Mvc.Community.Companies.AutoCompleteHelpers { }
namespace AlneDex.Mvc.Community.Companies.Builders { }
namespace AlneDex.Mvc.Community.Companies.ClientProxy { }
namespace AlneDex.Mvc.Community.Companies.Constants { }
namespace AlneDex.Mvc.Community.Companies.Controllers.ActionElements { }
namespace AlneDex.Mvc.Community.Companies.Controllers.ActionElements.Generated { }
namespace AlneDex.Mvc.Community.Companies.Controllers.Events.CompanyTypeProfile { }
namespace AlneDex.Mvc.Community.Companies.Elements { }
namespace AlneDex.Mvc.Community.Companies.Helpers { }
namespace AlneDex.Mvc.Community.Companies.MetaModels { }
namespace AlneDex.Mvc.Community.Companies.Models { }
namespace AlneDex.Mvc.Community.Companies.Models.ActionResults { }
namespace AlneDex.Mvc.Community.Companies.Models.Attributes { }
namespace AlneDex.Mvc.Community.Companies.Models.CompanyTypeProfileManagementMenus { }
namespace AlneDex.Mvc.Community.Companies.Models.CompanyTypes { }
namespace AlneDex.Mvc.Community.Companies.Models.Entity { }
namespace AlneDex.Mvc.Community.Companies.Models.Enumerations { }
namespace AlneDex.Mvc.Community.Companies.Models.Generated.Field { }
namespace AlneDex.Mvc.Community.Companies.Models.Menus { }
namespace AlneDex.Mvc.Community.Companies.Models.Nodes { }
namespace AlneDex.Mvc.Community.Companies.Models.Queries { }
namespace AlneDex.Mvc.Community.Companies.Models.QueryModelsGenerated { }
namespace AlneDex.Mvc.Community.Companies.Models.View { }
namespace AlneDex.Mvc.Community.Companies.Models.Visitor { }
namespace AlneDex.Mvc.Community.Companies.Service { }
namespace AlneDex.Mvc.Community.Companies.Validations { }
namespace AlneDex.Mvc.Community.Companies.ViewElements.Elements { }
namespace AlneDex.Mvc.Community.Companies.ViewElements.Widgets { }
namespace AlneDex.Mvc.Community.Companies.ViewModels { }
namespace AlneDex.Mvc.Community.Companies.ViewModels.Constants { }
namespace AlneDex.Mvc.Community.Companies.ViewModels.Generated { }
namespace AlneDex.Mvc.Community.Configuration.Controllers { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Community.Constants { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Community.ContactsData.Components { }
namespace AlneDex.Mvc.Community.Contracting { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Community.Contracting.Models { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Community.Controllers.Generated { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Community.Controllers.Generated.Users { }
namespace AlneDex.Mvc.Community.Controllers.Models.Generated { }
namespace AlneDex.Mvc.Community.Core { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Community.Core.Controllers { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Community.Deals.Controllers { }
namespace AlneDex.Mvc.Community.DirectSales.Models { }
namespace AlneDex.Mvc.Community.Documents { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Community.DocumentsManagement { }
namespace AlneDex.Mvc.Community.EMarketCommon.Models { }
namespace AlneDex.Mvc.Community.EProcurement.Common.Enums { }
namespace AlneDex.Mvc.Community.EProcurement.Common.Enums.Tender { }
namespace AlneDex.Mvc.Community.EProcurement.Models { }
namespace AlneDex.Mvc.Community.EQuestions.Models { }
namespace AlneDex.Mvc.Community.Edition.Factory { }
namespace AlneDex.Mvc.Community.Events.Base { }
namespace AlneDex.Mvc.Community.Events.Resources.Controllers { }
namespace AlneDex.Mvc.Community.Events.Services.Generated { }
namespace AlneDex.Mvc.Community.Events.ViewModels { }
namespace AlneDex.Mvc.Community.ExternalBookPublication.Models { }
namespace AlneDex.Mvc.Community.ExternalParagraph.Models { }
namespace AlneDex.Mvc.Community.FinancialControl.Helpers { }
namespace AlneDex.Mvc.Community.FinancialControl.Models { }
namespace AlneDex.Mvc.Community.Fundraising.Factory { }
namespace AlneDex.Mvc.Community.General.Models { }
namespace AlneDex.Mvc.Community.GroupMemberships.Models { }
namespace AlneDex.Mvc.Community.HR.Models { }
namespace AlneDex.Mvc.Community.Help.ViewModels { }
namespace AlneDex.Mvc.Community.Helper { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Community.HelperClasses { }
namespace AlneDex.Mvc.Community.Helpers.CommunityControllerActions { }
namespace AlneDex.Mvc.Community.Helpers.CommunityControllerActions.JsonConverters { }
namespace AlneDex.Mvc.Community.Helpers.Models { }
namespace AlneDex.Mvc.Community.Hidden.Models { }
namespace AlneDex.Mvc.Community.Hidden.Models.Generated { }
namespace AlneDex.Mvc.Community.InfrastructureBase { }
namespace AlneDex.Mvc.Community.InfrastructureBase.Controllers { }
namespace AlneDex.Mvc.Community.InfrastructureBase.Models { }
namespace AlneDex.Mvc.Community.Legislation.Models.Generated { }
namespace AlneDex.Mvc.Community.Localization { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Community.Messenger.Models { }
namespace AlneDex.Mvc.Community.Metering.Controllers { }
namespace AlneDex.Mvc.Community.Metering.Models { }
namespace AlneDex.Mvc.Community.Models { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Community.Models.Base { }
namespace AlneDex.Mvc.Community.Models.Common { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Community.Models.Communities.Generated { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Community.Models.Generated { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Community.Models.Generated.Asset { }
namespace AlneDex.Mvc.Community.Models.GenericCommon { }
namespace AlneDex.Mvc.Community.Models.SupportData.Nodes { }
namespace AlneDex.Mvc.Community.Notifications.Controllers { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Community.Offers.Models { }
namespace AlneDex.Mvc.Community.Operations.Models { }
namespace AlneDex.Mvc.Community.OrganisationData.Models { }
namespace AlneDex.Mvc.Community.PayPal.Enums { }
namespace AlneDex.Mvc.Community.Plugins.ReferenceData.Model { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Community.Portals.Models { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Community.Portals.Models.Enumerations { }
namespace AlneDex.Mvc.Community.Portals.PortalData.PortalContacts { }
namespace AlneDex.Mvc.Community.Portals.PortalData.PortalResponsiblePersons { }
namespace AlneDex.Mvc.Community.Profiling { }
namespace AlneDex.Mvc.Community.Profiling.Models { }
namespace AlneDex.Mvc.Community.Properties { }
namespace AlneDex.Mvc.Community.ReferenceData.BusinessServices { }
namespace AlneDex.Mvc.Community.ReferenceData.Enums { }
namespace AlneDex.Mvc.Community.ReferenceData.Globalization { }
namespace AlneDex.Mvc.Community.ReferenceData.Helpers { }
namespace AlneDex.Mvc.Community.ReferenceData.Models.Base { }
namespace AlneDex.Mvc.Community.ReferenceData.Models.Strings { }
namespace AlneDex.Mvc.Community.ReferenceData.Models.ValueNodes { }
namespace AlneDex.Mvc.Community.ReferenceData.ReferenceDataItem { }
namespace AlneDex.Mvc.Community.ReferenceData.Utils { }
namespace AlneDex.Mvc.Community.ReferenceData.ViewCode { }
namespace AlneDex.Mvc.Community.ReferenceData.ViewModels { }
namespace AlneDex.Mvc.Community.RegionManagement { }
namespace AlneDex.Mvc.Community.RegionManagement.Generated { }
namespace AlneDex.Mvc.Community.Reporting.Controllers { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Community.ReportsListView.Controllers { }
namespace AlneDex.Mvc.Community.RequestProcessor.Helpers { }
namespace AlneDex.Mvc.Community.RequestProcessor.Models { }
namespace AlneDex.Mvc.Community.RuleEngine.Models { }
namespace AlneDex.Mvc.Community.Shared { }
namespace AlneDex.Mvc.Community.Shared.Enums { }
namespace AlneDex.Mvc.Community.SharedLogic { }
namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Helpers { }
namespace AlneDex.Mvc.Community.SupplierRegistration.Controllers { }
namespace AlneDex.Mvc.Community.SupplierRegistration.Models { }
namespace AlneDex.Mvc.Community.Support.Models { }
namespace AlneDex.Mvc.Community.SupportData.Actions { }
namespace AlneDex.Mvc.Community.SupportData.Adapters { }
namespace AlneDex.Mvc.Community.SupportData.AdvancedSearch { }
namespace AlneDex.Mvc.Community.SupportData.Areas.Views.SupportData { }
namespace AlneDex.Mvc.Community.SupportData.BaseClasses { }
namespace AlneDex.Mvc.Community.SupportData.Common { }
namespace AlneDex.Mvc.Community.SupportData.Communication { }
namespace AlneDex.Mvc.Community.SupportData.Constants.Generated { }
namespace AlneDex.Mvc.Community.SupportData.ControllerEntities { }
namespace AlneDex.Mvc.Community.SupportData.ControllerEntities.Enums { }
namespace AlneDex.Mvc.Community.SupportData.Controllers.Forms { }
namespace AlneDex.Mvc.Community.SupportData.Controllers.Helpers { }
namespace AlneDex.Mvc.Community.SupportData.Controllers.JSON { }
namespace AlneDex.Mvc.Community.SupportData.Converters { }
namespace AlneDex.Mvc.Community.SupportData.Enumerations { }
namespace AlneDex.Mvc.Community.SupportData.Enumerations.Extensions { }
namespace AlneDex.Mvc.Community.SupportData.Enums { }
namespace AlneDex.Mvc.Community.SupportData.Extensions { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Community.SupportData.Helpers { }
namespace AlneDex.Mvc.Community.SupportData.Infrastructure { }
namespace AlneDex.Mvc.Community.SupportData.LocalDataCache { }
namespace AlneDex.Mvc.Community.SupportData.ManagementActionExecutor { }
namespace AlneDex.Mvc.Community.SupportData.ModelNodes { }
namespace AlneDex.Mvc.Community.SupportData.Models { }
namespace AlneDex.Mvc.Community.SupportData.Models.Adapters { }
namespace AlneDex.Mvc.Community.SupportData.Models.Attachments { }
namespace AlneDex.Mvc.Community.SupportData.Models.BindingModels { }
namespace AlneDex.Mvc.Community.SupportData.Models.BulkActions.Common { }
namespace AlneDex.Mvc.Community.SupportData.Models.BulkActions.ResultList { }
namespace AlneDex.Mvc.Community.SupportData.Models.BulkActions.Search { }
namespace AlneDex.Mvc.Community.SupportData.Models.CustomQuery { }
namespace AlneDex.Mvc.Community.SupportData.Models.Entities.Generated.Model { }
namespace AlneDex.Mvc.Community.SupportData.Models.Exceptions { }
namespace AlneDex.Mvc.Community.SupportData.Models.GridModels { }
namespace AlneDex.Mvc.Community.SupportData.Models.GridRowModels { }
namespace AlneDex.Mvc.Community.SupportData.Models.Helpers { }
namespace AlneDex.Mvc.Community.SupportData.Models.Items { }
namespace AlneDex.Mvc.Community.SupportData.Models.ListItemModels { }
namespace AlneDex.Mvc.Community.SupportData.Models.ListModels { }
namespace AlneDex.Mvc.Community.SupportData.Models.Lists { }
namespace AlneDex.Mvc.Community.SupportData.Models.LowLevelModels { }
namespace AlneDex.Mvc.Community.SupportData.Models.Management { }
namespace AlneDex.Mvc.Community.SupportData.Models.Mappers { }
namespace AlneDex.Mvc.Community.SupportData.Models.Perspectives { }
namespace AlneDex.Mvc.Community.SupportData.Models.ResultList { }
namespace AlneDex.Mvc.Community.SupportData.Models.ResultModels { }
namespace AlneDex.Mvc.Community.SupportData.Models.Results { }
namespace AlneDex.Mvc.Community.SupportData.Models.SearchResultModels { }
namespace AlneDex.Mvc.Community.SupportData.Models.Searches { }
namespace AlneDex.Mvc.Community.SupportData.Models.Validation { }
namespace AlneDex.Mvc.Community.SupportData.Models.ValueModels { }
namespace AlneDex.Mvc.Community.SupportData.Models.VersionInformation { }
namespace AlneDex.Mvc.Community.SupportData.Models.ViewComponents { }
namespace AlneDex.Mvc.Community.SupportData.Models.ViewModels { }
namespace AlneDex.Mvc.Community.SupportData.ModelsExtraData { }
namespace AlneDex.Mvc.Community.SupportData.Presentation { }
namespace AlneDex.Mvc.Community.SupportData.Providers { }
namespace AlneDex.Mvc.Community.SupportData.Resources { }
namespace AlneDex.Mvc.Community.SupportData.Security { }
namespace AlneDex.Mvc.Community.SupportData.Utils { }
namespace AlneDex.Mvc.Community.SupportData.Validations { }
namespace AlneDex.Mvc.Community.SupportData.ViewModels { }
namespace AlneDex.Mvc.Community.SupportData.ViewModels.Elements { }
namespace AlneDex.Mvc.Community.SupportData.ViewModels.Elements.Documents { }
namespace AlneDex.Mvc.Community.SupportData.ViewModels.Results { }
namespace AlneDex.Mvc.Community.SupportData.ViewModels.Validation { }
namespace AlneDex.Mvc.Community.SupportData.ViewRoutes.Generated { }
namespace AlneDex.Mvc.Community.Tender.Models { }
namespace AlneDex.Mvc.Community.Tendering.ControllerUserPreferences { }
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated { }
namespace AlneDex.Mvc.Community.Tendering.Controllers.Helpers { }
namespace AlneDex.Mvc.Community.Tendering.Extensions { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Community.Tendering.Filters { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Community.Tendering.Helpers { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Community.Tendering.Mapping { }
namespace AlneDex.Mvc.Community.Tendering.Models { }
namespace AlneDex.Mvc.Community.Tendering.Models.Authorization { }
namespace AlneDex.Mvc.Community.Tendering.Models.BusinessArtifacts { }
namespace AlneDex.Mvc.Community.Tendering.Models.Collections { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Community.Tendering.Models.External { }
namespace AlneDex.Mvc.Community.Tendering.Models.Mapper { }
namespace AlneDex.Mvc.Community.Tendering.Models.Mapper.Generated { }
namespace AlneDex.Mvc.Community.Tendering.Models.Standard { }
namespace AlneDex.Mvc.Community.Tendering.Session { }
namespace AlneDex.Mvc.Community.Tendering.Translation { }
namespace AlneDex.Mvc.Community.Tendering.Utility { }
namespace AlneDex.Mvc.Community.Tendering.Validators { }
namespace AlneDex.Mvc.Community.Tendering.ViewElementSerializersGenerated { }
namespace AlneDex.Mvc.Community.Tendering.ViewElements { }
namespace AlneDex.Mvc.Community.Tendering.ViewElements.Widgets { }
namespace AlneDex.Mvc.Community.Tendering.ViewElements.Widgets.BusinessArtifacts { }
namespace AlneDex.Mvc.Community.Tendering.ViewElements.Widgets.BusinessArtifacts.Generated { }
namespace AlneDex.Mvc.Community.Tendering.ViewElements.Widgets.Generated { }
namespace AlneDex.Mvc.Community.Tendering.ViewElementsSerializersGenerated { }
namespace AlneDex.Mvc.Community.Tendering.ViewModels { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Community.Tests.BusinessLogics { }
namespace AlneDex.Mvc.Community.Tests.Models { }
namespace AlneDex.Mvc.Community.Toolbars.TopMenu.Elements { }
namespace AlneDex.Mvc.Community.Tracking { }
namespace AlneDex.Mvc.Community.Tracking.Models { }
namespace AlneDex.Mvc.Community.Tsaproxy.BusinessLogics { }
namespace AlneDex.Mvc.Community.Tsaproxy.Extension { }
namespace AlneDex.Mvc.Community.Tsaproxy.Filters { }
namespace AlneDex.Mvc.Community.Tsaproxy.Helpers { }
namespace AlneDex.Mvc.Community.Tsaproxy.HtmlHelpers { }
namespace AlneDex.Mvc.Community.Tsaproxy.Models.Logic { }
namespace AlneDex.Mvc.Community.Tsaproxy.Models.Multilanguage { }
namespace AlneDex.Mvc.Community.Tsaproxy.Properties { }
namespace AlneDex.Mvc.Community.Tsaproxy.Settings { }
namespace AlneDex.Mvc.Community.Tsaproxy.Support.Models { }
namespace AlneDex.Mvc.Community.Tsaproxy.ViewElements.Elements { }
namespace AlneDex.Mvc.Community.Tsaproxy.ViewModels.Generated { }
namespace AlneDex.Mvc.Community.Tsaproxy.WsHandling { }
namespace AlneDex.Mvc.Community.User.Generated { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Community.User.Models.Extratemporarily { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Community.Users { }
namespace AlneDex.Mvc.Community.Users.Controllers.Events.User { }
namespace AlneDex.Mvc.Community.Users.DataTableHelpers.Generated.User { }
namespace AlneDex.Mvc.Community.Users.Extensions { }
namespace AlneDex.Mvc.Community.Users.Filters { }
namespace AlneDex.Mvc.Community.Users.ModelToBusinessMappings.Generated { }
namespace AlneDex.Mvc.Community.Users.Models.Controls { }
namespace AlneDex.Mvc.Community.Users.Models.Helpers { }
namespace AlneDex.Mvc.Community.Users.Models.TransferObjects { }
namespace AlneDex.Mvc.Community.Users.Models.Validators { }
namespace AlneDex.Mvc.Community.Users.Preprocessing { }
namespace AlneDex.Mvc.Community.Users.Translations { }
namespace AlneDex.Mvc.Community.Users.ViewModels { }
namespace AlneDex.Mvc.Community.Utilities { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Community.Utils { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Community.Validators { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Community.ValueRating.Models { }
namespace AlneDex.Mvc.Community.ValueSet.Controllers { }
namespace AlneDex.Mvc.Community.ValueSet.Models { }
namespace AlneDex.Mvc.Community.Webforms.Viewer { }
namespace AlneDex.Mvc.Community.WorkPlacesCalendar.Models { }
namespace AlneDex.Mvc.CommunityBase { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Contracts.Common { }
namespace AlneDex.Mvc.Core { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Initializators.Higher.Common { }
namespace AlneDex.Mvc.Initializators.Lower { }
namespace AlneDex.Mvc.Models { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Navigation { }
namespace AlneDex.Mvc.ReferenceData.Client.Models { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.ReferenceData.Controllers { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.ReferenceData.ExtensionClasses { }
namespace AlneDex.Mvc.ReferenceData.ExtensionMethods { }
namespace AlneDex.Mvc.ReferenceData.Helper { }
namespace AlneDex.Mvc.ReferenceData.Locations.Models { }
namespace AlneDex.Mvc.ReferenceData.Locations.Models.Generated { }
namespace AlneDex.Mvc.ReferenceData.Models { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.SDK.Services { }
namespace AlneDex.Mvc.SDK.Services.ServiceClients.Contracts { }
namespace AlneDex.Mvc.Shared.Imports { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Shared.Imports.Paging { }
namespace AlneDex.Mvc.Shared.Models { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Templates.Models { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Translator.Models { }
namespace AlneDex.Notifications.Common { }
namespace AlneDex.Notifications.Common.Constants { }
namespace AlneDex.Notifications.Mvc { }
namespace AlneDex.ProcurementManagement { }
namespace AlneDex.ProcurementManagement.Users { }
namespace AlneDex.QueryBuilder.Constants { }
namespace AlneDex.QueryBuilder.ContractHelper { }
namespace AlneDex.QueryBuilder.ContractHelper.Enums { }
namespace AlneDex.QueryBuilder.ContractHelper.Helpers { }
namespace AlneDex.QueryBuilder.ContractHelper.Interface { }
namespace AlneDex.QueryBuilder.ContractHelper.Interface.Enums { }
namespace AlneDex.QueryBuilder.Contracts { }
namespace AlneDex.QueryBuilder.Contracts.Enums { }
namespace AlneDex.QueryBuilder.UIHelper { }
namespace AlneDex.QueryBuilder.UIHelper.Abstraction { }
namespace AlneDex.Receiver.Client { }
namespace AlneDex.ReferenceData.Client.Shared { internal static class NamespaceDoc { } }
namespace AlneDex.ReferenceData.Common.Enums { internal static class NamespaceDoc { } }
namespace AlneDex.ReferenceData.Common.Extensions { }
namespace AlneDex.ReferenceData.MVC.Client.Helpers.ClientSideHandler { internal static class NamespaceDoc { } }
namespace AlneDex.ReferenceData.MVC.Client.ViewElements.And5.HTMLAgilityPack { }
namespace AlneDex.ReferenceData.Mvc.Client.BusinessServices.Contracts { }
namespace AlneDex.ReferenceData.Mvc.Client.Common { internal static class NamespaceDoc { } }
namespace AlneDex.ReferenceData.Mvc.Client.CommonManagement { }
namespace AlneDex.ReferenceData.Mvc.Client.Contracts { internal static class NamespaceDoc { } }
namespace AlneDex.ReferenceData.Mvc.Client.ContractsConversion { }
namespace AlneDex.ReferenceData.Mvc.Client.Controllers.Base { internal static class NamespaceDoc { } }
namespace AlneDex.ReferenceData.Mvc.Client.Controllers.Generated { internal static class NamespaceDoc { } }
namespace AlneDex.ReferenceData.Mvc.Client.Entities { internal static class NamespaceDoc { } }
namespace AlneDex.ReferenceData.Mvc.Client.Extension { }
namespace AlneDex.ReferenceData.Mvc.Client.Filters { internal static class NamespaceDoc { } }
namespace AlneDex.ReferenceData.Mvc.Client.Globalization { }
namespace AlneDex.ReferenceData.Mvc.Client.Instances { }
namespace AlneDex.ReferenceData.Mvc.Client.MobileServices { }
namespace AlneDex.ReferenceData.Mvc.Client.Navigation { }
namespace AlneDex.ReferenceData.Mvc.Client.Parameters { }
namespace AlneDex.ReferenceData.Mvc.Client.RefData { }
namespace AlneDex.ReferenceData.Mvc.Client.Requirements.Actions { }
namespace AlneDex.ReferenceData.Mvc.Client.ServiceReferenceStorage { }
namespace AlneDex.ReferenceData.Mvc.Client.Services { internal static class NamespaceDoc { } }
namespace AlneDex.ReferenceData.Mvc.Client.TagHelpers { }
namespace AlneDex.ReferenceData.Mvc.Client.Translator { }
namespace AlneDex.ReferenceData.Mvc.Client.Translator.Properties { }
namespace AlneDex.ReferenceData.Mvc.DataRetrievals { }
namespace AlneDex.ReferenceData.Mvc.SlaUrgencyClasses { }
namespace AlneDex.ReferenceData.Services.Client { internal static class NamespaceDoc { } }
namespace AlneDex.ReferenceData.Services.Contracts.CommonReferenceData { internal static class NamespaceDoc { } }
namespace AlneDex.ReferenceData.Services.Contracts.Enums { }
namespace AlneDex.ReferenceData.Services.Contracts.RealEstates { }
namespace AlneDex.ReferenceData.Services.Contracts.ReferenceDataVersionNorm { }
namespace AlneDex.Resources.Community { internal static class NamespaceDoc { } }
namespace AlneDex.Security.Mvc { internal static class NamespaceDoc { } }
namespace AlneDex.Security.Mvc.LevelSecurity { }
namespace AlneDex.Sender.Client { }
namespace AlneDex.Service.Community.Models { }
namespace AlneDex.Services.Administration.Contracts.Requests { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Administration.Contracts.Responses { }
namespace AlneDex.Services.Archive.Client.Generated { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Archive.Client.Interfaces { }
namespace AlneDex.Services.Archive.Client.Proxies { }
namespace AlneDex.Services.Archive.Contracts.Common { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Archive.Contracts.ServiceFacades { }
namespace AlneDex.Services.Common.Common { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Communit.Contracts.Contact { }
namespace AlneDex.Services.Community.Administration.Contracts { }
namespace AlneDex.Services.Community.Categories.Contracts.Requests { }
namespace AlneDex.Services.Community.Categories.Contracts.Responses { }
namespace AlneDex.Services.Community.Client.Endpoints { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Client.SupportData { }
namespace AlneDex.Services.Community.Client.Utilities { }
namespace AlneDex.Services.Community.Common.Mvc { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Companies.Contracts.DataContracts { }
namespace AlneDex.Services.Community.Companies.Contracts.ServiceContracts { }
namespace AlneDex.Services.Community.Contracts.AccessControl { }
namespace AlneDex.Services.Community.Contracts.Action.Request { }
namespace AlneDex.Services.Community.Contracts.Action.Result { }
namespace AlneDex.Services.Community.Contracts.Administration.Business { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Contracts.Administration.Generated { }
namespace AlneDex.Services.Community.Contracts.Administration.Marketplaces.Translations { }
namespace AlneDex.Services.Community.Contracts.Administration.Models { }
namespace AlneDex.Services.Community.Contracts.AdministrationService { }
namespace AlneDex.Services.Community.Contracts.Announcement { }
namespace AlneDex.Services.Community.Contracts.AnnualPurchasing { }
namespace AlneDex.Services.Community.Contracts.AnnualPurchasing.Generated { }
namespace AlneDex.Services.Community.Contracts.App.Business { }
namespace AlneDex.Services.Community.Contracts.App.Generated { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Contracts.App.MetaModel { }
namespace AlneDex.Services.Community.Contracts.App.TreeModel.Nodes { }
namespace AlneDex.Services.Community.Contracts.Assets { }
namespace AlneDex.Services.Community.Contracts.AuditTrail { }
namespace AlneDex.Services.Community.Contracts.AuditTrail.Enums.Custom { }
namespace AlneDex.Services.Community.Contracts.AuditTrail.Enums.Generated { }
namespace AlneDex.Services.Community.Contracts.AuditTrail.Helpers { }
namespace AlneDex.Services.Community.Contracts.AuditTrail.ModelsAdapters { }
namespace AlneDex.Services.Community.Contracts.Base.DataContracts { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Contracts.BoQ { }
namespace AlneDex.Services.Community.Contracts.BooleanFilters { }
namespace AlneDex.Services.Community.Contracts.Budget { }
namespace AlneDex.Services.Community.Contracts.BusinessData.Converters { }
namespace AlneDex.Services.Community.Contracts.BusinessEntities { }
namespace AlneDex.Services.Community.Contracts.BusinessInstitutions { }
namespace AlneDex.Services.Community.Contracts.Caching { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Contracts.Catalog.Enums.Custom { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Contracts.Catalog.Enums.Generated { }
namespace AlneDex.Services.Community.Contracts.Catalog.Generated { }
namespace AlneDex.Services.Community.Contracts.Catalog.Helpers { }
namespace AlneDex.Services.Community.Contracts.Catalog.ModelsAdapters { }
namespace AlneDex.Services.Community.Contracts.Catalogs.Enums.Custom { }
namespace AlneDex.Services.Community.Contracts.Catalogs.Enums.Generated { }
namespace AlneDex.Services.Community.Contracts.Catalogs.Helpers { }
namespace AlneDex.Services.Community.Contracts.Catalogs.ModelsAdapters { }
namespace AlneDex.Services.Community.Contracts.Categories.Generated { }
namespace AlneDex.Services.Community.Contracts.Categories.Messages { }
namespace AlneDex.Services.Community.Contracts.Category { }
namespace AlneDex.Services.Community.Contracts.Certificates { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Contracts.CertificationLimitation { }
namespace AlneDex.Services.Community.Contracts.CertificationLimitation.Enums.Custom { }
namespace AlneDex.Services.Community.Contracts.CertificationLimitation.Enums.Generated { }
namespace AlneDex.Services.Community.Contracts.CertificationLimitation.Helpers { }
namespace AlneDex.Services.Community.Contracts.CertificationLimitation.ModelsAdapters { }
namespace AlneDex.Services.Community.Contracts.Channel { }
namespace AlneDex.Services.Community.Contracts.Clone { }
namespace AlneDex.Services.Community.Contracts.Cluster { }
namespace AlneDex.Services.Community.Contracts.Cms.CmsData { }
namespace AlneDex.Services.Community.Contracts.Cms.CmsData.Enumerations { }
namespace AlneDex.Services.Community.Contracts.Cms.CmsHierarchies { }
namespace AlneDex.Services.Community.Contracts.Cms.ContactsData { }
namespace AlneDex.Services.Community.Contracts.Cms.ContactsData.Components { }
namespace AlneDex.Services.Community.Contracts.Cms.ContactsData.Enum { }
namespace AlneDex.Services.Community.Contracts.Cms.LinkCategories { }
namespace AlneDex.Services.Community.Contracts.Cms.LinkCategory { }
namespace AlneDex.Services.Community.Contracts.Cms.Menu { }
namespace AlneDex.Services.Community.Contracts.Cms.PortalNews { }
namespace AlneDex.Services.Community.Contracts.Common.Advertising { }
namespace AlneDex.Services.Community.Contracts.Common.BaseService { }
namespace AlneDex.Services.Community.Contracts.Common.Entities.Authorization { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Contracts.Common.Enums.Custom { }
namespace AlneDex.Services.Community.Contracts.Common.Enums.Generated { }
namespace AlneDex.Services.Community.Contracts.Common.FileManagementService { }
namespace AlneDex.Services.Community.Contracts.Common.Generated { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Contracts.Common.MessageModels { }
namespace AlneDex.Services.Community.Contracts.Common.OperationMetaAction { }
namespace AlneDex.Services.Community.Contracts.Common.Tags { }
namespace AlneDex.Services.Community.Contracts.CommonBusiness { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Contracts.CommonCommunityBusiness { }
namespace AlneDex.Services.Community.Contracts.CommunityManagement { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Contracts.Companies.Bulk { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Contracts.Companies.Constants { }
namespace AlneDex.Services.Community.Contracts.Companies.Data { }
namespace AlneDex.Services.Community.Contracts.Companies.DataContract { }
namespace AlneDex.Services.Community.Contracts.Companies.DataStructures { }
namespace AlneDex.Services.Community.Contracts.Companies.Generated { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Contracts.Companies.Messages.CompanyTypes { }
namespace AlneDex.Services.Community.Contracts.Companies.Models { }
namespace AlneDex.Services.Community.Contracts.Companies.ServiceContract { }
namespace AlneDex.Services.Community.Contracts.Companies.Types { }
namespace AlneDex.Services.Community.Contracts.Company.Interests { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Contracts.CompanyIdentification { }
namespace AlneDex.Services.Community.Contracts.CompanyManagement { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Contracts.CompanyRegistry { }
namespace AlneDex.Services.Community.Contracts.CompanyTypeProfile { }
namespace AlneDex.Services.Community.Contracts.CompanyTypeProfile.Operations { }
namespace AlneDex.Services.Community.Contracts.CompanyTypeProfileDataContracts { }
namespace AlneDex.Services.Community.Contracts.CompanyXmlingConfigs.DataContract { }
namespace AlneDex.Services.Community.Contracts.CompanyXmlingConfigs.ServiceContract { }
namespace AlneDex.Services.Community.Contracts.ComplaintManagement { }
namespace AlneDex.Services.Community.Contracts.ConfigurationPopup { }
namespace AlneDex.Services.Community.Contracts.ContactData { }
namespace AlneDex.Services.Community.Contracts.ContactPersonsData { }
namespace AlneDex.Services.Community.Contracts.Contacts { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Contracts.Context { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Contracts.Contracting { }
namespace AlneDex.Services.Community.Contracts.Contracting.Enums.Custom { }
namespace AlneDex.Services.Community.Contracts.Contracting.Enums.Generated { }
namespace AlneDex.Services.Community.Contracts.Contracting.Helpers { }
namespace AlneDex.Services.Community.Contracts.Contracting.ModelsAdapters { }
namespace AlneDex.Services.Community.Contracts.Controllers.Generated.Models { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Contracts.Core.Profile { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Contracts.Core.Proposals { }
namespace AlneDex.Services.Community.Contracts.Credits.Generated { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Contracts.CrossApplicationIntegration { }
namespace AlneDex.Services.Community.Contracts.Data.Entity { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Contracts.DataContracts.ClientData { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Contracts.DataContracts.Configuration { }
namespace AlneDex.Services.Community.Contracts.DataContracts.Dictionaries { }
namespace AlneDex.Services.Community.Contracts.DataContracts.Personal { }
namespace AlneDex.Services.Community.Contracts.DataContracts.SupportData { }
namespace AlneDex.Services.Community.Contracts.DataTypes { }
namespace AlneDex.Services.Community.Contracts.Document { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Contracts.Document.Business { }
namespace AlneDex.Services.Community.Contracts.DocumentTypes { }
namespace AlneDex.Services.Community.Contracts.Documents.Attachments { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Contracts.EContractsManagement { }
namespace AlneDex.Services.Community.Contracts.EContractsManagement.EContractTemplate { }
namespace AlneDex.Services.Community.Contracts.EContractsManagement.EContractTemplateGroup { }
namespace AlneDex.Services.Community.Contracts.EGOV { }
namespace AlneDex.Services.Community.Contracts.EQuestions { }
namespace AlneDex.Services.Community.Contracts.EhubMdns.DataContract { }
namespace AlneDex.Services.Community.Contracts.EhubMdns.ServiceContract { }
namespace AlneDex.Services.Community.Contracts.Enumerations { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Contracts.Enumerations.SupportData { }
namespace AlneDex.Services.Community.Contracts.ExceptionHandling { }
namespace AlneDex.Services.Community.Contracts.Extensions { }
namespace AlneDex.Services.Community.Contracts.ExternalBookPublication { }
namespace AlneDex.Services.Community.Contracts.ExternalParagraph { }
namespace AlneDex.Services.Community.Contracts.Fakes { }
namespace AlneDex.Services.Community.Contracts.Files { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Contracts.Filters { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Contracts.FormCards { }
namespace AlneDex.Services.Community.Contracts.General.CommFavorites { }
namespace AlneDex.Services.Community.Contracts.General.CommFavorites.Enums { }
namespace AlneDex.Services.Community.Contracts.General.CommunityConfig { }
namespace AlneDex.Services.Community.Contracts.Generic { }
namespace AlneDex.Services.Community.Contracts.Help.Generated { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Contracts.HelpData { }
namespace AlneDex.Services.Community.Contracts.HistoryLogs.Services.Models { }
namespace AlneDex.Services.Community.Contracts.Improvements { }
namespace AlneDex.Services.Community.Contracts.Legislation { }
namespace AlneDex.Services.Community.Contracts.Logs { }
namespace AlneDex.Services.Community.Contracts.Management { }
namespace AlneDex.Services.Community.Contracts.Managers { }
namespace AlneDex.Services.Community.Contracts.MappingMasterdata.Enums { }
namespace AlneDex.Services.Community.Contracts.MappingMasterdata.MappingMasterdataMaster { }
namespace AlneDex.Services.Community.Contracts.MasterData { }
namespace AlneDex.Services.Community.Contracts.Member { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Contracts.MemberAttributesTypeConfiguration { }
namespace AlneDex.Services.Community.Contracts.MemberProgram { }
namespace AlneDex.Services.Community.Contracts.MemberRegistration { }
namespace AlneDex.Services.Community.Contracts.MemberRequest { }
namespace AlneDex.Services.Community.Contracts.MessageContracts.Events.SupportData { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Contracts.MessageRedirectEncapsulation.SupportData { }
namespace AlneDex.Services.Community.Contracts.MessageRedirectEncapsulation.SupportData.Capabilities { }
namespace AlneDex.Services.Community.Contracts.MessageRedirectEncapsulation.SupportData.Notifications { }
namespace AlneDex.Services.Community.Contracts.MessageRedirectEncapsulation.SupportData.Services { }
namespace AlneDex.Services.Community.Contracts.MessageRedirectEncapsulation.SupportData.Services.MessageAccessors { }
namespace AlneDex.Services.Community.Contracts.MessageRedirectEncapsulation.SupportData.Services.MsgAccess { }
namespace AlneDex.Services.Community.Contracts.Metadata { }
namespace AlneDex.Services.Community.Contracts.Model.TSARule { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Contracts.Model.TSARuleParameter { }
namespace AlneDex.Services.Community.Contracts.Model.TSARuleParameterHelp { }
namespace AlneDex.Services.Community.Contracts.Models.CompanyType { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Contracts.Models.Low { }
namespace AlneDex.Services.Community.Contracts.Mvc { }
namespace AlneDex.Services.Community.Contracts.News { }
namespace AlneDex.Services.Community.Contracts.Notifications.Generated.Models { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Contracts.OAuthSTSModule { }
namespace AlneDex.Services.Community.Contracts.OperationContractDataContracts { }
namespace AlneDex.Services.Community.Contracts.OperationContracts { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Contracts.Operators { }
namespace AlneDex.Services.Community.Contracts.OrganisationData { }
namespace AlneDex.Services.Community.Contracts.OrganisationData.Generated { }
namespace AlneDex.Services.Community.Contracts.Parameters { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Contracts.Portals.PortalData { }
namespace AlneDex.Services.Community.Contracts.Portals.PortalData.Components { }
namespace AlneDex.Services.Community.Contracts.Portals.PortalData.Components.Payment { }
namespace AlneDex.Services.Community.Contracts.Portals.PortalData.Enumerations { }
namespace AlneDex.Services.Community.Contracts.Predicates { }
namespace AlneDex.Services.Community.Contracts.PresentationServices { }
namespace AlneDex.Services.Community.Contracts.PriceMatrix { }
namespace AlneDex.Services.Community.Contracts.Prices { }
namespace AlneDex.Services.Community.Contracts.ProductMasterData { }
namespace AlneDex.Services.Community.Contracts.ProfessionalAssociationRelationTypeManagement { }
namespace AlneDex.Services.Community.Contracts.Profiling { }
namespace AlneDex.Services.Community.Contracts.Profiling.Enums.Custom { }
namespace AlneDex.Services.Community.Contracts.Profiling.Enums.Generated { }
namespace AlneDex.Services.Community.Contracts.Profiling.Helpers { }
namespace AlneDex.Services.Community.Contracts.Profiling.ModelsAdapters { }
namespace AlneDex.Services.Community.Contracts.Proxies { }
namespace AlneDex.Services.Community.Contracts.Proxy { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Contracts.Proxy.Configurations { }
namespace AlneDex.Services.Community.Contracts.QueryargsClasses { }
namespace AlneDex.Services.Community.Contracts.Receiver { }
namespace AlneDex.Services.Community.Contracts.ReferenceData { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Contracts.ReferenceData.DataContracts { }
namespace AlneDex.Services.Community.Contracts.ReferenceData.Messages { }
namespace AlneDex.Services.Community.Contracts.Reporting { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Contracts.Reporting.Enums.Custom { }
namespace AlneDex.Services.Community.Contracts.Reporting.Enums.Generated { }
namespace AlneDex.Services.Community.Contracts.Reporting.Helpers { }
namespace AlneDex.Services.Community.Contracts.Reporting.ModelsAdapters { }
namespace AlneDex.Services.Community.Contracts.Request { }
namespace AlneDex.Services.Community.Contracts.RequestResponseWorkFlow { }
namespace AlneDex.Services.Community.Contracts.Requests.Base.AddressRequest { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Contracts.Requests.Base.CommunityRequest { }
namespace AlneDex.Services.Community.Contracts.Requests.Base.LocationRequest { }
namespace AlneDex.Services.Community.Contracts.Requests.ClchSourceEntity { }
namespace AlneDex.Services.Community.Contracts.Requests.Mnt { }
namespace AlneDex.Services.Community.Contracts.Resources { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Contracts.Response.GeoLocation.CreateNomenclature { }
namespace AlneDex.Services.Community.Contracts.Responses.Base.AddressResponse { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Contracts.Responses.Base.ClchSourceEntityResponse { }
namespace AlneDex.Services.Community.Contracts.Responses.Base.CommunityResponse { }
namespace AlneDex.Services.Community.Contracts.Responses.Base.LocationResponse { }
namespace AlneDex.Services.Community.Contracts.Responses.ClchSourceEntity { }
namespace AlneDex.Services.Community.Contracts.Responses.Mnt { }
namespace AlneDex.Services.Community.Contracts.Sales { }
namespace AlneDex.Services.Community.Contracts.Sales.Generated { }
namespace AlneDex.Services.Community.Contracts.Search.Community.Company { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Contracts.SearchMessages { }
namespace AlneDex.Services.Community.Contracts.SearchQueries { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Contracts.Searches { }
namespace AlneDex.Services.Community.Contracts.Secrecy { }
namespace AlneDex.Services.Community.Contracts.SecurityManagement { }
namespace AlneDex.Services.Community.Contracts.SecurityManagement.Access { }
namespace AlneDex.Services.Community.Contracts.SecurityManagement.Role { }
namespace AlneDex.Services.Community.Contracts.SeoService.PageContentTags { }
namespace AlneDex.Services.Community.Contracts.SeoService.RedirectionHierarchies { }
namespace AlneDex.Services.Community.Contracts.SeoService.RedirectionTags { }
namespace AlneDex.Services.Community.Contracts.SeoService.SeoData.Enumerations { }
namespace AlneDex.Services.Community.Contracts.ServiceContextModels { }
namespace AlneDex.Services.Community.Contracts.ServiceFacades { }
namespace AlneDex.Services.Community.Contracts.ServiceInterface { }
namespace AlneDex.Services.Community.Contracts.Services.DataTransferObjects.Argument { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Contracts.Services.DataTransferObjects.ExposeObjects.Generated { }
namespace AlneDex.Services.Community.Contracts.Services.DataTransferObjects.Result { }
namespace AlneDex.Services.Community.Contracts.Services.DataTransferObjects.Structures { }
namespace AlneDex.Services.Community.Contracts.Services.DataTransferObjects.ViewObjects { }
namespace AlneDex.Services.Community.Contracts.SitePage { }
namespace AlneDex.Services.Community.Contracts.SitePage.Enums.Custom { }
namespace AlneDex.Services.Community.Contracts.SitePage.Enums.Generated { }
namespace AlneDex.Services.Community.Contracts.SitePage.Helpers { }
namespace AlneDex.Services.Community.Contracts.SitePage.ModelsAdapters { }
namespace AlneDex.Services.Community.Contracts.SiteStructure { }
namespace AlneDex.Services.Community.Contracts.Structures.Enumerations { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Contracts.SupplierOrganisations { }
namespace AlneDex.Services.Community.Contracts.SupplierRegistration { }
namespace AlneDex.Services.Community.Contracts.SupplierRegistration.Enums.Custom { }
namespace AlneDex.Services.Community.Contracts.SupplierRegistration.Enums.Generated { }
namespace AlneDex.Services.Community.Contracts.SupplierRegistration.Helpers { }
namespace AlneDex.Services.Community.Contracts.SupplierRegistration.ModelsAdapters { }
namespace AlneDex.Services.Community.Contracts.Support { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Contracts.Support.Enums.Custom { }
namespace AlneDex.Services.Community.Contracts.Support.Enums.Generated { }
namespace AlneDex.Services.Community.Contracts.Support.Helpers { }
namespace AlneDex.Services.Community.Contracts.Support.ModelsAdapters { }
namespace AlneDex.Services.Community.Contracts.SupportData.AvailableEntities { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Contracts.SupportData.Capabilities { }
namespace AlneDex.Services.Community.Contracts.SupportData.Clients { }
namespace AlneDex.Services.Community.Contracts.SupportData.Common { }
namespace AlneDex.Services.Community.Contracts.SupportData.Content { }
namespace AlneDex.Services.Community.Contracts.SupportData.Coordinators { }
namespace AlneDex.Services.Community.Contracts.SupportData.Criteria { }
namespace AlneDex.Services.Community.Contracts.SupportData.Data { }
namespace AlneDex.Services.Community.Contracts.SupportData.DataContracts { }
namespace AlneDex.Services.Community.Contracts.SupportData.DescriptionServices { }
namespace AlneDex.Services.Community.Contracts.SupportData.Enumerations { }
namespace AlneDex.Services.Community.Contracts.SupportData.Enums { }
namespace AlneDex.Services.Community.Contracts.SupportData.Enums.Custom { }
namespace AlneDex.Services.Community.Contracts.SupportData.Enums.Generated { }
namespace AlneDex.Services.Community.Contracts.SupportData.ExceptionCodes { }
namespace AlneDex.Services.Community.Contracts.SupportData.Filters { }
namespace AlneDex.Services.Community.Contracts.SupportData.HandlerChain { }
namespace AlneDex.Services.Community.Contracts.SupportData.Helpers { }
namespace AlneDex.Services.Community.Contracts.SupportData.MessageContracts { }
namespace AlneDex.Services.Community.Contracts.SupportData.MessageRedirectConfiguration.Extensions { }
namespace AlneDex.Services.Community.Contracts.SupportData.MessageRedirectConfiguration.Extensions.ValueExtractor { }
namespace AlneDex.Services.Community.Contracts.SupportData.MessageRedirectConfiguration.Extensions.ValueValidator { }
namespace AlneDex.Services.Community.Contracts.SupportData.MessageRedirectConfiguration.MessageProperties { }
namespace AlneDex.Services.Community.Contracts.SupportData.MessageRedirectConfiguration.MessageProperties.Symbol { }
namespace AlneDex.Services.Community.Contracts.SupportData.MessageRedirectConfiguration.SystemProperties { }
namespace AlneDex.Services.Community.Contracts.SupportData.MessageRedirectConfiguration.SystemProperties.ExternalID { }
namespace AlneDex.Services.Community.Contracts.SupportData.MessageRedirectConfiguration.SystemProperties.MappingID { }
namespace AlneDex.Services.Community.Contracts.SupportData.Methods { }
namespace AlneDex.Services.Community.Contracts.SupportData.ModelViewType { }
namespace AlneDex.Services.Community.Contracts.SupportData.Models { }
namespace AlneDex.Services.Community.Contracts.SupportData.ModelsAdapters { }
namespace AlneDex.Services.Community.Contracts.SupportData.Notifications { }
namespace AlneDex.Services.Community.Contracts.SupportData.Services { }
namespace AlneDex.Services.Community.Contracts.SupportData.Services.MessageAccessors { }
namespace AlneDex.Services.Community.Contracts.SupportData.Services.MsgAccess { }
namespace AlneDex.Services.Community.Contracts.SupportData.Services.SupportDataServices { }
namespace AlneDex.Services.Community.Contracts.SysAdminMdns.DataContract { }
namespace AlneDex.Services.Community.Contracts.SysAdminMdns.ServiceContract { }
namespace AlneDex.Services.Community.Contracts.Tender { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Contracts.Tendering.Enums.Custom { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Contracts.Tendering.Enums.Generated { }
namespace AlneDex.Services.Community.Contracts.Tendering.Helpers { }
namespace AlneDex.Services.Community.Contracts.Tendering.MetadataService { }
namespace AlneDex.Services.Community.Contracts.Tendering.Models { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Contracts.Tendering.ModelsAdapters { }
namespace AlneDex.Services.Community.Contracts.TenderingService { }
namespace AlneDex.Services.Community.Contracts.Thesaurus { }
namespace AlneDex.Services.Community.Contracts.Threading { }
namespace AlneDex.Services.Community.Contracts.Tracking { }
namespace AlneDex.Services.Community.Contracts.Tracking.Enums.Custom { }
namespace AlneDex.Services.Community.Contracts.Tracking.Enums.Generated { }
namespace AlneDex.Services.Community.Contracts.Tracking.Helpers { }
namespace AlneDex.Services.Community.Contracts.Tracking.ModelsAdapters { }
namespace AlneDex.Services.Community.Contracts.Translation { }
namespace AlneDex.Services.Community.Contracts.Translations.Messages { }
namespace AlneDex.Services.Community.Contracts.TranslatorManagement { }
namespace AlneDex.Services.Community.Contracts.Transmok.DataContract { }
namespace AlneDex.Services.Community.Contracts.Transmok.ServiceContract { }
namespace AlneDex.Services.Community.Contracts.Tsaproxy.DataContracts { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Contracts.Tsaproxy.Models { }
namespace AlneDex.Services.Community.Contracts.Tsaproxy.Models.Generated { }
namespace AlneDex.Services.Community.Contracts.UOM { }
namespace AlneDex.Services.Community.Contracts.UserManagement { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Contracts.UserManagementService.PasswordPolicyService.Models { }
namespace AlneDex.Services.Community.Contracts.UserManagementService.PasswordPolicyTargetService.Models { }
namespace AlneDex.Services.Community.Contracts.Userdata.Data { }
namespace AlneDex.Services.Community.Contracts.Users.Enums { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Contracts.Users.Generated { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Contracts.Users.Roles { }
namespace AlneDex.Services.Community.Contracts.ValueSet { }
namespace AlneDex.Services.Community.Contracts.WorkPlaces { }
namespace AlneDex.Services.Community.Contracts.WorkPlaces.Contracts { }
namespace AlneDex.Services.Community.Contracts.Workflow { }
namespace AlneDex.Services.Community.Contracts.Workflows.Generated.Models { }
namespace AlneDex.Services.Community.Contracts.v1_2_0 { }
namespace AlneDex.Services.Community.Contracts.v1_2_0.Messages { }
namespace AlneDex.Services.Community.Contracts.v1_2_0.Messages.SupportDataView.CRUD { }
namespace AlneDex.Services.Community.Contracts.v1_2_0.SupportDataModel { }
namespace AlneDex.Services.Community.Contracts.v1_2_0.TranCollaboration { }
namespace AlneDex.Services.Community.Contracts.v1_2_0.TranCollaboration.SupportChat { }
namespace AlneDex.Services.Community.Contracts.v1_2_0.Types.CommunityDataElements { }
namespace AlneDex.Services.Community.Contracts.v1_2_0.Types.EntityLevelEnums { }
namespace AlneDex.Services.Community.Contracts.v1_2_0.Types.EntitySecurity { }
namespace AlneDex.Services.Community.Contracts.v1_2_0.Types.SupportData { }
namespace AlneDex.Services.Community.Contracts.v1_2_0.Types.SupportData.SupportDataChat { }
namespace AlneDex.Services.Community.Model { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Proxies { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Proxies.Tendering { }
namespace AlneDex.Services.Community.Proxy.Generated { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.ReferenceData.GlobalIds { }
namespace AlneDex.Services.Community.ServiceAgent.App { }
namespace AlneDex.Services.Community.Services.Portals.PortalData.Components { }
namespace AlneDex.Services.Community.Tsaproxy.Contracts { }
namespace AlneDex.Services.Community.Tsaproxy.Contracts.Generated { }
namespace AlneDex.Services.CommunityService.Contracts { }
namespace AlneDex.Services.ConfigurationManagement.Client { }
namespace AlneDex.Services.Contracts.Core.Contacts { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Contracts.Core.SavedSearch { }
namespace AlneDex.Services.Contracts.Core.SubSystemeks.Community { }
namespace AlneDex.Services.CrossCutting.NotificationHandler { }
namespace AlneDex.Services.PermissionManager { }
namespace AlneDex.Services.ProcurementTypes.Contracts.Models { }
namespace AlneDex.Services.ReferenceData.Contracts.DataContracts { internal static class NamespaceDoc { } }
namespace AlneDex.Services.ReferenceData.Contracts.Locations { }
namespace AlneDex.Services.ReferenceData.Contracts.ServiceContracts { }
namespace AlneDex.Services.Security.Contracts { }
namespace AlneDex.Services.Shared.Contracts { }
namespace AlneDex.Services.TransferObjects { }
namespace AlneDex.Services.TransferObjects.Community.Advertising { }
namespace AlneDex.Services.Utilities.Contracts.Enums { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Utilities.Contracts.Requests { }
namespace AlneDex.Systems.Community.App.Models { }
namespace AlneDex.Translator.Mvc.Client.Controls { internal static class NamespaceDoc { } }
namespace AlneDex.Translator.Mvc.Client.Extensions { }
namespace AlneDex.Translator.Services.Contracts.Translate { internal static class NamespaceDoc { } }
namespace DotNetLib.Web { }
namespace DotNetLib.Web.File { }
namespace Fenlalio.AlneDex.MvcClient.Common.Models { }
namespace Fenlalio.AppContext.Mvc { }
namespace Fenlalio.AppContext.Mvc.Controllers { }
namespace Fenlalio.AppContext.Mvc.Models { }
namespace Fenlalio.Archive.ClientDelegate { internal static class NamespaceDoc { } }
namespace Fenlalio.Archive.DataContracts { }
namespace Fenlalio.Archive.ServiceContracts { }
namespace Fenlalio.Builder { }
namespace Fenlalio.Business.Core.SubSystemeks.Common { internal static class NamespaceDoc { } }
namespace Fenlalio.BusinessFramework.Collections { }
namespace Fenlalio.BusinessFramework.Configuration { }
namespace Fenlalio.BusinessFramework.Exceptions { }
namespace Fenlalio.BusinessFramework.Localization { }
namespace Fenlalio.BusinessFramework.MetaDataModel.ProxyClasses { }
namespace Fenlalio.BusinessFramework.QueryExecutor { }
namespace Fenlalio.BusinessFramework.QueryRunner { }
namespace Fenlalio.BusinessFramework.Validation { }
namespace Fenlalio.Caching { }
namespace Fenlalio.Common.ClientDelegate.Services { internal static class NamespaceDoc { } }
namespace Fenlalio.Common.CommonTypes { }
namespace Fenlalio.Common.Extensions { }
namespace Fenlalio.Common.Helpers { }
namespace Fenlalio.Common.Integration.Contracts.Core.Common { }
namespace Fenlalio.Common.Integration.Contracts.Core.SubSystemeks.Arch { }
namespace Fenlalio.Common.Integration.Contracts.Core.SubSystemeks.Reports { }
namespace Fenlalio.Common.Integration.Services.Contracts.Core.Common { }
namespace Fenlalio.Common.Logging { }
namespace Fenlalio.Common.NullableExtensions.TreeModel { }
namespace Fenlalio.Common.Providers { }
namespace Fenlalio.Common.ServiceReferenceBase { }
namespace Fenlalio.CommonBusiness.MVC.Models { }
namespace Fenlalio.CommonBusiness.MultiLang { }
namespace Fenlalio.CommonBusiness.Mvc.TreeModel { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonBusiness.Mvc.TreeModel.Collections { }
namespace Fenlalio.CommonBusiness.MvcLib.DataSources { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.AOP.Attributes { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.API { }
namespace Fenlalio.CommonLibrary.AccreditationToken.Services.Contracts.Exceptions.AccreditationToken { }
namespace Fenlalio.CommonLibrary.ActionResults { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Actions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.AltCode { }
namespace Fenlalio.CommonLibrary.Annotations { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Annotiations { }
namespace Fenlalio.CommonLibrary.Architecture.Contracts.Entities.Common { }
namespace Fenlalio.CommonLibrary.Architecture.Contracts.Entities.Common.User { }
namespace Fenlalio.CommonLibrary.Architecture.Interfaces.Core { }
namespace Fenlalio.CommonLibrary.Archive.Client { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Archive.Helpers { }
namespace Fenlalio.CommonLibrary.Archive.Services.Contracts { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Archive.Services.Contracts.Entities { }
namespace Fenlalio.CommonLibrary.Area { }
namespace Fenlalio.CommonLibrary.Argument { }
namespace Fenlalio.CommonLibrary.AsyncFrame { }
namespace Fenlalio.CommonLibrary.Attributes.ActionMethod { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Attributes.Dependency { }
namespace Fenlalio.CommonLibrary.Attributes.History { }
namespace Fenlalio.CommonLibrary.Attributes.Http { }
namespace Fenlalio.CommonLibrary.Audit { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.AuditLog.Helpers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Auth { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Authentication { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Authentication.Services.Contracts { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.BOE.Helpers { }
namespace Fenlalio.CommonLibrary.Base.Content { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Base.Entities.Common { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Base.ExceptionHandling { }
namespace Fenlalio.CommonLibrary.Base.Exceptions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Base.Security { }
namespace Fenlalio.CommonLibrary.Base.ServerUtil { }
namespace Fenlalio.CommonLibrary.Base.ServerUtil.Configuration { }
namespace Fenlalio.CommonLibrary.Base.Types.Extensions { }
namespace Fenlalio.CommonLibrary.Base.Utility.Json { }
namespace Fenlalio.CommonLibrary.Bases.Mvc.Controllers { }
namespace Fenlalio.CommonLibrary.Bases.Mvc.Models { }
namespace Fenlalio.CommonLibrary.Batch { }
namespace Fenlalio.CommonLibrary.Binaries { }
namespace Fenlalio.CommonLibrary.Binding { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Browser { }
namespace Fenlalio.CommonLibrary.Business.MetaModels { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Business.MetaModels.UserRoles { }
namespace Fenlalio.CommonLibrary.Business.Proxies { }
namespace Fenlalio.CommonLibrary.Business.RemoteServices { }
namespace Fenlalio.CommonLibrary.Business.Security { }
namespace Fenlalio.CommonLibrary.Business.Security.Common { }
namespace Fenlalio.CommonLibrary.Business.Taxonomy { }
namespace Fenlalio.CommonLibrary.BusinessLogic { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.BusinessResources.Forms { }
namespace Fenlalio.CommonLibrary.CI { }
namespace Fenlalio.CommonLibrary.CM { }
namespace Fenlalio.CommonLibrary.CSLA.UIUtils { }
namespace Fenlalio.CommonLibrary.Cache.ReferenceDataProvider { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.CacheSupport.Contexts { }
namespace Fenlalio.CommonLibrary.CachedCollections { }
namespace Fenlalio.CommonLibrary.Channel { }
namespace Fenlalio.CommonLibrary.Classes { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Client { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.CoManagement { }
namespace Fenlalio.CommonLibrary.Collections.Filtering { }
namespace Fenlalio.CommonLibrary.Collections.Helpers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Collections.MetaModels { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Collections.Serialization.Builders { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Collections.TranslationContainers { }
namespace Fenlalio.CommonLibrary.Collections.Tree { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Collections.XmlSyntax { }
namespace Fenlalio.CommonLibrary.Common.ApiProvider { }
namespace Fenlalio.CommonLibrary.Common.AppErrors { }
namespace Fenlalio.CommonLibrary.Common.Application { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Application.Resources { }
namespace Fenlalio.CommonLibrary.Common.Archiver { }
namespace Fenlalio.CommonLibrary.Common.Attributes.Criteria { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Attributes.Criteria.AssertNode { }
namespace Fenlalio.CommonLibrary.Common.Authentication.Roles { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.BVE { }
namespace Fenlalio.CommonLibrary.Common.Base { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Bases { }
namespace Fenlalio.CommonLibrary.Common.BirtReports { }
namespace Fenlalio.CommonLibrary.Common.BusinessLogic { }
namespace Fenlalio.CommonLibrary.Common.BusinessObjectsBase { }
namespace Fenlalio.CommonLibrary.Common.Cache { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.CachingService { }
namespace Fenlalio.CommonLibrary.Common.ClaimsManagement.Extensions { }
namespace Fenlalio.CommonLibrary.Common.ClassLibrary { }
namespace Fenlalio.CommonLibrary.Common.Client { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Clone { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.CommandModel { }
namespace Fenlalio.CommonLibrary.Common.CommonDataModel.Common { }
namespace Fenlalio.CommonLibrary.Common.CommonLib.Exceptions { }
namespace Fenlalio.CommonLibrary.Common.CommonLib.Interfaces { }
namespace Fenlalio.CommonLibrary.Common.CommonTypes { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.ComplexTypes { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.ComponentModel { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.ComponentProviders { }
namespace Fenlalio.CommonLibrary.Common.Computations.Expression { }
namespace Fenlalio.CommonLibrary.Common.ConfigSections { }
namespace Fenlalio.CommonLibrary.Common.ConfigSections.Elements { }
namespace Fenlalio.CommonLibrary.Common.Configuration.Exceptions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Configuration.Server.Community { }
namespace Fenlalio.CommonLibrary.Common.Connections { }
namespace Fenlalio.CommonLibrary.Common.ContentHandling { }
namespace Fenlalio.CommonLibrary.Common.Contract { }
namespace Fenlalio.CommonLibrary.Common.ContractUtils { }
namespace Fenlalio.CommonLibrary.Common.ContractUtils.MetaData { }
namespace Fenlalio.CommonLibrary.Common.ContractUtils.Serialization { }
namespace Fenlalio.CommonLibrary.Common.Contracts.Content { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Contracts.Data { }
namespace Fenlalio.CommonLibrary.Common.Contracts.DataTransfer { }
namespace Fenlalio.CommonLibrary.Common.Contracts.DataTransfer.Commands { }
namespace Fenlalio.CommonLibrary.Common.Contracts.Drawing { }
namespace Fenlalio.CommonLibrary.Common.Contracts.Enums { }
namespace Fenlalio.CommonLibrary.Common.Contracts.Exceptions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Contracts.Expression { }
namespace Fenlalio.CommonLibrary.Common.Contracts.Globalization { }
namespace Fenlalio.CommonLibrary.Common.Contracts.Localization { }
namespace Fenlalio.CommonLibrary.Common.Contracts.Logging { }
namespace Fenlalio.CommonLibrary.Common.Contracts.MessageData { }
namespace Fenlalio.CommonLibrary.Common.Contracts.Querybuilder { }
namespace Fenlalio.CommonLibrary.Common.Contracts.TextSearch { }
namespace Fenlalio.CommonLibrary.Common.Contracts.UnitOfWork { }
namespace Fenlalio.CommonLibrary.Common.Controllers.List { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.CoreServices { }
namespace Fenlalio.CommonLibrary.Common.Cryptography { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Culture { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Data.Criteria { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Data.Entities { }
namespace Fenlalio.CommonLibrary.Common.Data.Metadata { }
namespace Fenlalio.CommonLibrary.Common.Data.Model.Base { }
namespace Fenlalio.CommonLibrary.Common.Data.ObjectModels.Collections { }
namespace Fenlalio.CommonLibrary.Common.Data.ObjectModels.Instances { }
namespace Fenlalio.CommonLibrary.Common.DataContract { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.DataContracts.Security { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.DataMigration { }
namespace Fenlalio.CommonLibrary.Common.DataObjects { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.DataTypes { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Date { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.DateTimes { }
namespace Fenlalio.CommonLibrary.Common.Defs { }
namespace Fenlalio.CommonLibrary.Common.Documents { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.DocumentsManagement { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.DocumentsManager.Models { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Domain { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.DownloadManager { }
namespace Fenlalio.CommonLibrary.Common.EXTJS { }
namespace Fenlalio.CommonLibrary.Common.Encryption { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Entities.DML { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Entities.Info { }
namespace Fenlalio.CommonLibrary.Common.Entities.Register { }
namespace Fenlalio.CommonLibrary.Common.EntityAttributes { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.EnumUtils { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Enumeration { }
namespace Fenlalio.CommonLibrary.Common.Enumerations.Math { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Enums.AccreditationToken { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Enums.Common { }
namespace Fenlalio.CommonLibrary.Common.Enums.Workflow { }
namespace Fenlalio.CommonLibrary.Common.Environment { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.ErrorHandling { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Errors.Exceptions { }
namespace Fenlalio.CommonLibrary.Common.EventLog { }
namespace Fenlalio.CommonLibrary.Common.EventLogger { }
namespace Fenlalio.CommonLibrary.Common.Events { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.EventsEngine { }
namespace Fenlalio.CommonLibrary.Common.Exception { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.ExceptionManagement { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.ExceptionUtil { }
namespace Fenlalio.CommonLibrary.Common.Exceptions.Framework { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Exceptions.Util { }
namespace Fenlalio.CommonLibrary.Common.ExceptionsHandling { }
namespace Fenlalio.CommonLibrary.Common.ExceptionsHandling.Reference { }
namespace Fenlalio.CommonLibrary.Common.ExpressionEvaluation.Resolvers { }
namespace Fenlalio.CommonLibrary.Common.ExpressionEvaluation.Resolvers.Active { }
namespace Fenlalio.CommonLibrary.Common.Expressions.Exceptions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Extension { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.FileUpload { }
namespace Fenlalio.CommonLibrary.Common.Filters { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Filters.API { }
namespace Fenlalio.CommonLibrary.Common.Generics { }
namespace Fenlalio.CommonLibrary.Common.Globalization { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Graphs.Basic { }
namespace Fenlalio.CommonLibrary.Common.Graphs.HighCharts { }
namespace Fenlalio.CommonLibrary.Common.Hashing { }
namespace Fenlalio.CommonLibrary.Common.Helper { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Helpers.Tree { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.History { }
namespace Fenlalio.CommonLibrary.Common.Http { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.HttpClient.Models { }
namespace Fenlalio.CommonLibrary.Common.I18N { }
namespace Fenlalio.CommonLibrary.Common.IO { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.IdentityHelper { }
namespace Fenlalio.CommonLibrary.Common.Interfaces.Security { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.IoC { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.JQueryDataTableObjects { }
namespace Fenlalio.CommonLibrary.Common.Language { }
namespace Fenlalio.CommonLibrary.Common.LibraryEnums { }
namespace Fenlalio.CommonLibrary.Common.License { }
namespace Fenlalio.CommonLibrary.Common.Localisation { }
namespace Fenlalio.CommonLibrary.Common.Localisation.Processors { }
namespace Fenlalio.CommonLibrary.Common.LocalizationUtilities { }
namespace Fenlalio.CommonLibrary.Common.Log { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Log.Elevation { }
namespace Fenlalio.CommonLibrary.Common.Logging.Aspects { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Logging.Levels { }
namespace Fenlalio.CommonLibrary.Common.Logging.LogInternal.LogEntries { }
namespace Fenlalio.CommonLibrary.Common.Logging.Publishers { }
namespace Fenlalio.CommonLibrary.Common.MSDateTime { }
namespace Fenlalio.CommonLibrary.Common.MVCAttributes { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.MVCFilters { }
namespace Fenlalio.CommonLibrary.Common.MVCFilters.Admin { }
namespace Fenlalio.CommonLibrary.Common.MVCFilters.Agreements { }
namespace Fenlalio.CommonLibrary.Common.MVCFilters.AuthorizationFilters { }
namespace Fenlalio.CommonLibrary.Common.MVCFilters.Gdpr { }
namespace Fenlalio.CommonLibrary.Common.MVCFilters.Membership { }
namespace Fenlalio.CommonLibrary.Common.Mail { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Measures { }
namespace Fenlalio.CommonLibrary.Common.Messages { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Messages.Attributes { }
namespace Fenlalio.CommonLibrary.Common.Messages.Statuses { }
namespace Fenlalio.CommonLibrary.Common.Messages.Statuses.Processing { }
namespace Fenlalio.CommonLibrary.Common.Messaging.StandardMessaging { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.MetaModels { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.MetaModels.BusinessArtifacts { }
namespace Fenlalio.CommonLibrary.Common.MetaModels.Exceptions { }
namespace Fenlalio.CommonLibrary.Common.MetaModels.FieldMetaModels { }
namespace Fenlalio.CommonLibrary.Common.MetaModels.Services { }
namespace Fenlalio.CommonLibrary.Common.Model.Entities { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Model.Parameter { }
namespace Fenlalio.CommonLibrary.Common.Model.User { }
namespace Fenlalio.CommonLibrary.Common.Models.Barcode { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Models.Filters { }
namespace Fenlalio.CommonLibrary.Common.Models.Generated { }
namespace Fenlalio.CommonLibrary.Common.Models.Security { }
namespace Fenlalio.CommonLibrary.Common.Module { }
namespace Fenlalio.CommonLibrary.Common.MultiLanguage { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.MultiThreadUtil { }
namespace Fenlalio.CommonLibrary.Common.Mvc.External { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Mvc.FileManipulation { }
namespace Fenlalio.CommonLibrary.Common.ObjectHelpers { }
namespace Fenlalio.CommonLibrary.Common.ObjectModel { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Obsolete { }
namespace Fenlalio.CommonLibrary.Common.PackageManagement.Services { }
namespace Fenlalio.CommonLibrary.Common.Patterns.ChainOfResponsibility.Views { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.PluginEngine { }
namespace Fenlalio.CommonLibrary.Common.Primitives { }
namespace Fenlalio.CommonLibrary.Common.Principal { }
namespace Fenlalio.CommonLibrary.Common.ProcessingService { }
namespace Fenlalio.CommonLibrary.Common.Processors { }
namespace Fenlalio.CommonLibrary.Common.Properties { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Providers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Proxy { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Queries { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.QueryLanguage.SpecificationPatternItems { }
namespace Fenlalio.CommonLibrary.Common.Recorder { }
namespace Fenlalio.CommonLibrary.Common.References.Ajax { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.References.Metadata { }
namespace Fenlalio.CommonLibrary.Common.References.Tree { }
namespace Fenlalio.CommonLibrary.Common.References.ViewElements { }
namespace Fenlalio.CommonLibrary.Common.Requests { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Resources.Localization { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Routing { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Run { }
namespace Fenlalio.CommonLibrary.Common.Run.MetaModels { }
namespace Fenlalio.CommonLibrary.Common.Run.MetaModels.Arguments { }
namespace Fenlalio.CommonLibrary.Common.SRS { }
namespace Fenlalio.CommonLibrary.Common.SearchQueryParameters { }
namespace Fenlalio.CommonLibrary.Common.Security.Cryptography.Hashing { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Security.Role { }
namespace Fenlalio.CommonLibrary.Common.Security.Token { }
namespace Fenlalio.CommonLibrary.Common.Security.Token.RolesFactory { }
namespace Fenlalio.CommonLibrary.Common.SecurityMgmt { }
namespace Fenlalio.CommonLibrary.Common.SecurityProvider { }
namespace Fenlalio.CommonLibrary.Common.Serialization.Models { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Serializers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Service { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.ServiceClients { }
namespace Fenlalio.CommonLibrary.Common.ServiceException { }
namespace Fenlalio.CommonLibrary.Common.ServiceInterface { }
namespace Fenlalio.CommonLibrary.Common.ServiceLocation { }
namespace Fenlalio.CommonLibrary.Common.ServiceModelLib { }
namespace Fenlalio.CommonLibrary.Common.Services.Attributes { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Services.Contracts.Core { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Services.Contracts.Entities { }
namespace Fenlalio.CommonLibrary.Common.Services.Models { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Services.Security { }
namespace Fenlalio.CommonLibrary.Common.SilentData { }
namespace Fenlalio.CommonLibrary.Common.Sorting { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.StorageObjects { }
namespace Fenlalio.CommonLibrary.Common.Store { }
namespace Fenlalio.CommonLibrary.Common.Store.Category { }
namespace Fenlalio.CommonLibrary.Common.Store.Category.Store { }
namespace Fenlalio.CommonLibrary.Common.Store.ChangeTracking { }
namespace Fenlalio.CommonLibrary.Common.Store.Generated { }
namespace Fenlalio.CommonLibrary.Common.Store.Generated.Attributes { }
namespace Fenlalio.CommonLibrary.Common.Store.Generated.Query { }
namespace Fenlalio.CommonLibrary.Common.StringConstants { }
namespace Fenlalio.CommonLibrary.Common.Subsystemeks { }
namespace Fenlalio.CommonLibrary.Common.Subsystemeks.Common { }
namespace Fenlalio.CommonLibrary.Common.Subsystemeks.Parametrization { }
namespace Fenlalio.CommonLibrary.Common.Subsystemeks.StaticData { }
namespace Fenlalio.CommonLibrary.Common.SystemMode { }
namespace Fenlalio.CommonLibrary.Common.TaskRunner { }
namespace Fenlalio.CommonLibrary.Common.Tasks { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Testing { }
namespace Fenlalio.CommonLibrary.Common.Transform { }
namespace Fenlalio.CommonLibrary.Common.Transitions { }
namespace Fenlalio.CommonLibrary.Common.Translation { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.TreeModel { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.TypeMap { }
namespace Fenlalio.CommonLibrary.Common.UCIHandlers { }
namespace Fenlalio.CommonLibrary.Common.Util.General { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Utilities.FormattingUtils { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.UtilityClasses { }
namespace Fenlalio.CommonLibrary.Common.Utils.Enums { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Utils.Security.Encryptors { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Utils.Security.Processors { }
namespace Fenlalio.CommonLibrary.Common.Utils.Security.Processors.AuthorisationProcessor { }
namespace Fenlalio.CommonLibrary.Common.Validations { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.WCF { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Web { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.XMLResultList { }
namespace Fenlalio.CommonLibrary.Common.XMLSupportedTypes { }
namespace Fenlalio.CommonLibrary.Common.json { }
namespace Fenlalio.CommonLibrary.CommonAttributes { }
namespace Fenlalio.CommonLibrary.CommonBase.Controllers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.CommonBusiness.Entities { }
namespace Fenlalio.CommonLibrary.CommonData.DataContracts.Entities { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.CommonModels { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.CommonObjectClassification.Exceptions { }
namespace Fenlalio.CommonLibrary.Communication.Caching { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Communities { }
namespace Fenlalio.CommonLibrary.Comparer { }
namespace Fenlalio.CommonLibrary.Component.StaticB2B { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.ConcreteClasses { }
namespace Fenlalio.CommonLibrary.Config { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Configuration.ConfigurationManagers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Configuration.ConfigurationManagers.ConfigurationElements { }
namespace Fenlalio.CommonLibrary.ConfigurationClasses { }
namespace Fenlalio.CommonLibrary.ConfigurationModels { }
namespace Fenlalio.CommonLibrary.Connector { }
namespace Fenlalio.CommonLibrary.Constraints.ActiveModels { }
namespace Fenlalio.CommonLibrary.Constructs { }
namespace Fenlalio.CommonLibrary.Consts { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.ContentManagement { }
namespace Fenlalio.CommonLibrary.Context { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Context.Utility { }
namespace Fenlalio.CommonLibrary.ContextLib.ContextData.Abstract { }
namespace Fenlalio.CommonLibrary.ContextLib.ContextData.DataProviders { }
namespace Fenlalio.CommonLibrary.Contracts.ActionServices { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Contracts.Common { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Contracts.ComponentEntitlements { }
namespace Fenlalio.CommonLibrary.Contracts.Configuration { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Contracts.DynamicFields.Variables { }
namespace Fenlalio.CommonLibrary.Contracts.LookUpServices { }
namespace Fenlalio.CommonLibrary.Contracts.Messages { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Contracts.QueryParameters { }
namespace Fenlalio.CommonLibrary.Contracts.Services { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Contracts.TranslationServices { }
namespace Fenlalio.CommonLibrary.Converter { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Converters { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Cookies { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Core.AccessControlLists { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Core.ModelClasses.Session { }
namespace Fenlalio.CommonLibrary.Core.MvcLib { }
namespace Fenlalio.CommonLibrary.Core.PropertyItems { }
namespace Fenlalio.CommonLibrary.Core.ViewElements { }
namespace Fenlalio.CommonLibrary.Core.ViewElements.Containers { }
namespace Fenlalio.CommonLibrary.Core.ViewElements.Elements { }
namespace Fenlalio.CommonLibrary.Core.ViewElements.Triggers { }
namespace Fenlalio.CommonLibrary.Core.ViewElements.Validation { }
namespace Fenlalio.CommonLibrary.Core.ViewElements.ValueItem { }
namespace Fenlalio.CommonLibrary.CoreSTSLib { }
namespace Fenlalio.CommonLibrary.Criteria.Common { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Cryptography { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Csv.Document { }
namespace Fenlalio.CommonLibrary.Csv.Parse { }
namespace Fenlalio.CommonLibrary.DB { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.DB.Model.Criteria { }
namespace Fenlalio.CommonLibrary.DBAL { }
namespace Fenlalio.CommonLibrary.Data.Context { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Data.Domain { }
namespace Fenlalio.CommonLibrary.Data.ServiceClients { }
namespace Fenlalio.CommonLibrary.Data.ServicesContracts { }
namespace Fenlalio.CommonLibrary.DataAccess.Criteria { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.DataAccess.Mapper { }
namespace Fenlalio.CommonLibrary.DataAccess.Objects { }
namespace Fenlalio.CommonLibrary.DataAccess.Services { }
namespace Fenlalio.CommonLibrary.DataAccess.Services.Criteria { }
namespace Fenlalio.CommonLibrary.DataAccessBricks { }
namespace Fenlalio.CommonLibrary.DataAccessLayer { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.DataAccessLayer.Query { }
namespace Fenlalio.CommonLibrary.DataAccessLayer.Query.Wrappers { }
namespace Fenlalio.CommonLibrary.DataContract.Data { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.DataContract.Metadata { }
namespace Fenlalio.CommonLibrary.DataContract.Translator.Helpers { }
namespace Fenlalio.CommonLibrary.DataContracts.Attributes { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.DataContracts.Attributes.ServiceConfiguration { }
namespace Fenlalio.CommonLibrary.DataContracts.Authentication.User { }
namespace Fenlalio.CommonLibrary.DataContracts.ContactOperations { }
namespace Fenlalio.CommonLibrary.DataContracts.Enums { }
namespace Fenlalio.CommonLibrary.DataContracts.Interfaces { }
namespace Fenlalio.CommonLibrary.DataContracts.Reports { }
namespace Fenlalio.CommonLibrary.DataContracts.SendingInformation { }
namespace Fenlalio.CommonLibrary.DataContracts.WorkflowInformation { }
namespace Fenlalio.CommonLibrary.DataLayer.DataModels { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.DataLayer.Filters { }
namespace Fenlalio.CommonLibrary.DataLayer.Filters.QueryFilters { }
namespace Fenlalio.CommonLibrary.DataLayer.Models { }
namespace Fenlalio.CommonLibrary.DataLayer.SelectModels { }
namespace Fenlalio.CommonLibrary.DataModel { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.DataModel.Log { }
namespace Fenlalio.CommonLibrary.DataModels.Models { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.DataPaging { }
namespace Fenlalio.CommonLibrary.DataProvider { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.DataProvider.Adapters { }
namespace Fenlalio.CommonLibrary.DataProvider.Invokers { }
namespace Fenlalio.CommonLibrary.DataProvider.Invokers.MappingRules.Unsynchronized { }
namespace Fenlalio.CommonLibrary.DataProvider.MappingRules { }
namespace Fenlalio.CommonLibrary.DataProvider.QueryBuilder2.Expressions.Adapters { }
namespace Fenlalio.CommonLibrary.DataQuery.Contracts { }
namespace Fenlalio.CommonLibrary.DataQuery.Contracts.ViewModel { }
namespace Fenlalio.CommonLibrary.DataStructures { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.DataTransportObjects { }
namespace Fenlalio.CommonLibrary.DataTypes { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.DataTypes.ValueTypes { }
namespace Fenlalio.CommonLibrary.Database.Criterias { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Database.Enums { }
namespace Fenlalio.CommonLibrary.Database.Interfaces { }
namespace Fenlalio.CommonLibrary.Database.SQLQueries { }
namespace Fenlalio.CommonLibrary.Dates { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Dates.Timezones { }
namespace Fenlalio.CommonLibrary.DbAccess { }
namespace Fenlalio.CommonLibrary.DependencyInjection { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.DependencyInjection.Constructor { }
namespace Fenlalio.CommonLibrary.DependencyInjection.Constructor.IoC { }
namespace Fenlalio.CommonLibrary.DesignPatterns.Commands { }
namespace Fenlalio.CommonLibrary.DesignPatterns.ExecutionResult { }
namespace Fenlalio.CommonLibrary.DesignPatterns.Generics { }
namespace Fenlalio.CommonLibrary.Diagnostics.ErrorHandling { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Diagnostics.ErrorHandling.Exceptions.Service { }
namespace Fenlalio.CommonLibrary.Diagnostics.ErrorHandling.Exceptions.User { }
namespace Fenlalio.CommonLibrary.Diagnostics.Logger { }
namespace Fenlalio.CommonLibrary.Diagnostics.Logging { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.DictionaryManaging.DictionaryManager { }
namespace Fenlalio.CommonLibrary.Docs { }
namespace Fenlalio.CommonLibrary.Docs.Reports { }
namespace Fenlalio.CommonLibrary.Document.Classes { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Document.Header { }
namespace Fenlalio.CommonLibrary.DocumentManagement { }
namespace Fenlalio.CommonLibrary.Documents { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Documents.DocumentsRoot { }
namespace Fenlalio.CommonLibrary.Documents.Elemens { }
namespace Fenlalio.CommonLibrary.Documents.Elemens.Settings { }
namespace Fenlalio.CommonLibrary.Documents.Invokers { }
namespace Fenlalio.CommonLibrary.Documents.Providers { }
namespace Fenlalio.CommonLibrary.Documents.Stores.Infrastructure { }
namespace Fenlalio.CommonLibrary.DocumentsManager { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.DocumentsManager.Administration { }
namespace Fenlalio.CommonLibrary.DocumentsManager.Advanced { }
namespace Fenlalio.CommonLibrary.DocumentsManager.Advanced.ServiceContracts { }
namespace Fenlalio.CommonLibrary.DocumentsManager.AlneDex { }
namespace Fenlalio.CommonLibrary.DocumentsManager.Attachment { }
namespace Fenlalio.CommonLibrary.DocumentsManager.Authorization { }
namespace Fenlalio.CommonLibrary.DocumentsManager.Base { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.DocumentsManager.Buffers { }
namespace Fenlalio.CommonLibrary.DocumentsManager.Client { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.DocumentsManager.Client.Helpers { }
namespace Fenlalio.CommonLibrary.DocumentsManager.Cluster { }
namespace Fenlalio.CommonLibrary.DocumentsManager.Cms.Models { }
namespace Fenlalio.CommonLibrary.DocumentsManager.Common { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.DocumentsManager.Common.DocumentArchive.Models.Responses { }
namespace Fenlalio.CommonLibrary.DocumentsManager.Common.VAC { }
namespace Fenlalio.CommonLibrary.DocumentsManager.Content { }
namespace Fenlalio.CommonLibrary.DocumentsManager.Contracts { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.DocumentsManager.ContractsData { }
namespace Fenlalio.CommonLibrary.DocumentsManager.DataContract { }
namespace Fenlalio.CommonLibrary.DocumentsManager.DataContracts { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.DocumentsManager.DocumentControllers { }
namespace Fenlalio.CommonLibrary.DocumentsManager.Documents { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.DocumentsManager.DocumentsUpload { }
namespace Fenlalio.CommonLibrary.DocumentsManager.Domain { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.DocumentsManager.Enums { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.DocumentsManager.Expressions.DialogUpload { }
namespace Fenlalio.CommonLibrary.DocumentsManager.Expressions.Download { }
namespace Fenlalio.CommonLibrary.DocumentsManager.Expressions.Upload { }
namespace Fenlalio.CommonLibrary.DocumentsManager.FileRepository { }
namespace Fenlalio.CommonLibrary.DocumentsManager.General.Exceptions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.DocumentsManager.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.DocumentsManager.Helpers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.DocumentsManager.History { }
namespace Fenlalio.CommonLibrary.DocumentsManager.Interfaces { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.DocumentsManager.Lib { }
namespace Fenlalio.CommonLibrary.DocumentsManager.Lib.Contracts { }
namespace Fenlalio.CommonLibrary.DocumentsManager.Managers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.DocumentsManager.Messages { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.DocumentsManager.MetaModels { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.DocumentsManager.Model { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.DocumentsManager.ModelBinder { }
namespace Fenlalio.CommonLibrary.DocumentsManager.ModelFactory { }
namespace Fenlalio.CommonLibrary.DocumentsManager.Models { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.DocumentsManager.Models.MetaModels { }
namespace Fenlalio.CommonLibrary.DocumentsManager.Mvc { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.DocumentsManager.ObjectModels { }
namespace Fenlalio.CommonLibrary.DocumentsManager.Providers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.DocumentsManager.Requests { }
namespace Fenlalio.CommonLibrary.DocumentsManager.Service { }
namespace Fenlalio.CommonLibrary.DocumentsManager.ServiceContract { }
namespace Fenlalio.CommonLibrary.DocumentsManager.Services.Contracts { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.DocumentsManager.Services.Contracts.Base { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.DocumentsManager.Services.Contracts.Searches { }
namespace Fenlalio.CommonLibrary.DocumentsManager.Session { }
namespace Fenlalio.CommonLibrary.DocumentsManager.Trigger { }
namespace Fenlalio.CommonLibrary.DocumentsManager.Utils { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.DocumentsManager.Validations { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.DocumentsManager.ViewModels { }
namespace Fenlalio.CommonLibrary.DocumentsManager.Views { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.DocumentsManager.WCF { }
namespace Fenlalio.CommonLibrary.DocumentsManager.WordTemplate { }
namespace Fenlalio.CommonLibrary.Dto.Common { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Dto.Enums { }
namespace Fenlalio.CommonLibrary.Dto.Interfaces { }
namespace Fenlalio.CommonLibrary.Dto.Receiver { }
namespace Fenlalio.CommonLibrary.Dto.Reports { }
namespace Fenlalio.CommonLibrary.Dto.ServiceBase { }
namespace Fenlalio.CommonLibrary.EnterpriseService.MetaModels { }
namespace Fenlalio.CommonLibrary.EnterpriseService.Security { }
namespace Fenlalio.CommonLibrary.EnterpriseServices.AuthorizationService { }
namespace Fenlalio.CommonLibrary.Entity { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Entity.Contracts { }
namespace Fenlalio.CommonLibrary.EntityFramework.Providers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.EntityFramework.Services { }
namespace Fenlalio.CommonLibrary.EntityFramework.Services.Generic { }
namespace Fenlalio.CommonLibrary.Enumeration { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Enumeration.Common { }
namespace Fenlalio.CommonLibrary.Enumerations.Attributes { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.ErrorHandling.WCFFaultException { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.ErrorLogging { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.ErrorManagement { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.EventManager { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Excel { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.ExceptionManagement { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Exceptions.Base { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Exceptions.Core { }
namespace Fenlalio.CommonLibrary.Exceptions.Error { }
namespace Fenlalio.CommonLibrary.Exceptions.ExceptionCodes { }
namespace Fenlalio.CommonLibrary.Exceptions.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Exceptions.MVC { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Exceptions.Security { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Exceptions.Soa { }
namespace Fenlalio.CommonLibrary.Exceptions.postSharp { }
namespace Fenlalio.CommonLibrary.ExceptionsHandling { }
namespace Fenlalio.CommonLibrary.ExecutionContext { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.ExpressionEngine { }
namespace Fenlalio.CommonLibrary.Expressions.Model.Extensions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Extender.AccessExtender { }
namespace Fenlalio.CommonLibrary.Extender.AccessExtender.AccessControlModels { }
namespace Fenlalio.CommonLibrary.Extender.IndicesExtender { }
namespace Fenlalio.CommonLibrary.Extenders { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Extensibility.EntityMetadata { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Extensions.Validator { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Extentions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.ExtractableText { }
namespace Fenlalio.CommonLibrary.Faults { }
namespace Fenlalio.CommonLibrary.Fields { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.FileModels.DocumentsRoot { }
namespace Fenlalio.CommonLibrary.FileSystem { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Fluent { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Formatters { }
namespace Fenlalio.CommonLibrary.Formatting { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Guards { }
namespace Fenlalio.CommonLibrary.Guids { }
namespace Fenlalio.CommonLibrary.Helpers.Attributes { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Helpers.CertificateManagement { }
namespace Fenlalio.CommonLibrary.Helpers.EnvelopeHelpers { }
namespace Fenlalio.CommonLibrary.Helpers.Extensions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Helpers.Filters { }
namespace Fenlalio.CommonLibrary.Helpers.MessageBox { }
namespace Fenlalio.CommonLibrary.Helpers.Serializers { }
namespace Fenlalio.CommonLibrary.Helpers.Validation { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.HistoryManager { }
namespace Fenlalio.CommonLibrary.Host { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.HtmlHelpers { }
namespace Fenlalio.CommonLibrary.IBaseService { }
namespace Fenlalio.CommonLibrary.IEE { }
namespace Fenlalio.CommonLibrary.IEE.DataContracts { }
namespace Fenlalio.CommonLibrary.IEnumExtensions { }
namespace Fenlalio.CommonLibrary.Identities { }
namespace Fenlalio.CommonLibrary.Identity { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Interfaces.Common { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Invocation { }
namespace Fenlalio.CommonLibrary.IoC { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Ioc.Containers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Json { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Json.Data { }
namespace Fenlalio.CommonLibrary.Language.Serialization { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Languages { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Lib { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.LiteFramework.ProcessManagement.Contracts.Common { }
namespace Fenlalio.CommonLibrary.LiteFramework.ProcessManagement.Helpers { }
namespace Fenlalio.CommonLibrary.Localization.MetaModels.Decorators { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Localization.Model { }
namespace Fenlalio.CommonLibrary.LogManager { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Logger { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Logger.Enums { }
namespace Fenlalio.CommonLibrary.Logger.Extensions { }
namespace Fenlalio.CommonLibrary.Logger.Interfaces { }
namespace Fenlalio.CommonLibrary.Logger.Models { }
namespace Fenlalio.CommonLibrary.Logger.Providers { }
namespace Fenlalio.CommonLibrary.Logging.Common { }
namespace Fenlalio.CommonLibrary.Logging.DataContracts { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.LogicInterfaces { }
namespace Fenlalio.CommonLibrary.Lookups { }
namespace Fenlalio.CommonLibrary.MVC.Core.Adapters { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MVC.Core.Extensions { }
namespace Fenlalio.CommonLibrary.MVC.Core.ViewModels { }
namespace Fenlalio.CommonLibrary.MVC.DataContractsHelpers { }
namespace Fenlalio.CommonLibrary.MVC.Filters { }
namespace Fenlalio.CommonLibrary.MVC.Receiver { }
namespace Fenlalio.CommonLibrary.MVCBase.Controllers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MVCExtensions.Models { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MVCExtensions.Models.Common { }
namespace Fenlalio.CommonLibrary.MVCExtensions.ViewElements.And5.Grid.Models { }
namespace Fenlalio.CommonLibrary.MVCExtensions.ViewElements.Common.Grid.Models { }
namespace Fenlalio.CommonLibrary.MVCGenerator.Bundling { }
namespace Fenlalio.CommonLibrary.MVCModels.Help { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MVCViewHelpers { }
namespace Fenlalio.CommonLibrary.MVCXL.Lookup { }
namespace Fenlalio.CommonLibrary.MVCXL.Modules { }
namespace Fenlalio.CommonLibrary.Mail.Models { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Mail.Xml { }
namespace Fenlalio.CommonLibrary.ManagedRazor { }
namespace Fenlalio.CommonLibrary.Managers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Managers.TagManager.MetaModels { }
namespace Fenlalio.CommonLibrary.Mapping { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MaterialModel { }
namespace Fenlalio.CommonLibrary.MaterialModel.Lib { }
namespace Fenlalio.CommonLibrary.MaterialModel.Lib.Common { }
namespace Fenlalio.CommonLibrary.Maybe { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MessageResource.Cache { }
namespace Fenlalio.CommonLibrary.Messages.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Messages.Instances { }
namespace Fenlalio.CommonLibrary.Messages.Providers { }
namespace Fenlalio.CommonLibrary.Messages.Resources { }
namespace Fenlalio.CommonLibrary.Messages.Services.Contracts { }
namespace Fenlalio.CommonLibrary.Messages.UI { }
namespace Fenlalio.CommonLibrary.Messaging.ChannelPrototype.Dispatcher { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MetaData { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MetaModelStructs { }
namespace Fenlalio.CommonLibrary.MetaModel_2.Framework.WebMvcCommon { }
namespace Fenlalio.CommonLibrary.MetaModels { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MetaModels.AttributeExpression.Constants { }
namespace Fenlalio.CommonLibrary.MetaModels.Attributes { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MetaModels.BO { }
namespace Fenlalio.CommonLibrary.MetaModels.Base { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MetaModels.BusinessDocuments { }
namespace Fenlalio.CommonLibrary.MetaModels.BusinessEntities { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MetaModels.BusinessObjects { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MetaModels.Cloning { }
namespace Fenlalio.CommonLibrary.MetaModels.Common { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MetaModels.CommonFields { }
namespace Fenlalio.CommonLibrary.MetaModels.CommonMetaModel { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MetaModels.Community { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MetaModels.Conditions.Configs { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MetaModels.Conditions.Models { }
namespace Fenlalio.CommonLibrary.MetaModels.Configuration { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MetaModels.Contracts { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MetaModels.Contracts.Constraints { }
namespace Fenlalio.CommonLibrary.MetaModels.Core { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MetaModels.Core.Action { }
namespace Fenlalio.CommonLibrary.MetaModels.Core.Action.Metadata { }
namespace Fenlalio.CommonLibrary.MetaModels.Core.Action.Metadata.Validation { }
namespace Fenlalio.CommonLibrary.MetaModels.Core.Action.Metadata.Validation.ValidationResults { }
namespace Fenlalio.CommonLibrary.MetaModels.Core.Controller { }
namespace Fenlalio.CommonLibrary.MetaModels.Core.Flow { }
namespace Fenlalio.CommonLibrary.MetaModels.Core.Navigation { }
namespace Fenlalio.CommonLibrary.MetaModels.Core.Service { }
namespace Fenlalio.CommonLibrary.MetaModels.CustomFields { }
namespace Fenlalio.CommonLibrary.MetaModels.DAONamingStrategies { }
namespace Fenlalio.CommonLibrary.MetaModels.Data { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MetaModels.DataContracts { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MetaModels.DataObjects { }
namespace Fenlalio.CommonLibrary.MetaModels.DataProviders { }
namespace Fenlalio.CommonLibrary.MetaModels.Database.Models { }
namespace Fenlalio.CommonLibrary.MetaModels.Definition { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MetaModels.Descriptors { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MetaModels.Documents { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MetaModels.Entities.ViewElements.Components.Dialogs { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MetaModels.Entities.ViewElements.Dashboard { }
namespace Fenlalio.CommonLibrary.MetaModels.EntityMeta { }
namespace Fenlalio.CommonLibrary.MetaModels.Enumerations { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MetaModels.Enums { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MetaModels.ExtensionMethods { }
namespace Fenlalio.CommonLibrary.MetaModels.Extensions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MetaModels.External { }
namespace Fenlalio.CommonLibrary.MetaModels.Fields { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MetaModels.Forms { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MetaModels.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MetaModels.Helpers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MetaModels.Informations { }
namespace Fenlalio.CommonLibrary.MetaModels.Injected { }
namespace Fenlalio.CommonLibrary.MetaModels.Interfaces { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MetaModels.METS { }
namespace Fenlalio.CommonLibrary.MetaModels.MTablesMetaModels { }
namespace Fenlalio.CommonLibrary.MetaModels.MVC { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MetaModels.MVCBase { }
namespace Fenlalio.CommonLibrary.MetaModels.MVCMetaModel.All.Metamodel { }
namespace Fenlalio.CommonLibrary.MetaModels.MVCMetaModel.MetaModelStructureTypes.Composites { }
namespace Fenlalio.CommonLibrary.MetaModels.MVCMetaModel.MetaModelStructureTypes.Elements { }
namespace Fenlalio.CommonLibrary.MetaModels.MembershipRights { }
namespace Fenlalio.CommonLibrary.MetaModels.Messages { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MetaModels.Meta.MvcMeta { }
namespace Fenlalio.CommonLibrary.MetaModels.MetaActions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MetaModels.MetaDataGeneration { }
namespace Fenlalio.CommonLibrary.MetaModels.MetaModel { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MetaModels.MetaModelProvider { }
namespace Fenlalio.CommonLibrary.MetaModels.MetaObjects.Controls.ControlContainers.BasicContainers.Form { }
namespace Fenlalio.CommonLibrary.MetaModels.MetaObjects.Controls.DecoratorControls { }
namespace Fenlalio.CommonLibrary.MetaModels.MetaObjects.Controls.ValueControls.BasicFields { }
namespace Fenlalio.CommonLibrary.MetaModels.MetaObjects.Controls.ValueControls.SpecialFields { }
namespace Fenlalio.CommonLibrary.MetaModels.MetaObjects.Documents { }
namespace Fenlalio.CommonLibrary.MetaModels.Metamodel.Common { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MetaModels.Model.TreeModel { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MetaModels.Models { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MetaModels.Models.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MetaModels.MvcMetaModel { }
namespace Fenlalio.CommonLibrary.MetaModels.ObjectBuilders { }
namespace Fenlalio.CommonLibrary.MetaModels.Objects.GenericValues { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MetaModels.Organization { }
namespace Fenlalio.CommonLibrary.MetaModels.Passes { }
namespace Fenlalio.CommonLibrary.MetaModels.Primitive { }
namespace Fenlalio.CommonLibrary.MetaModels.ProgressStatus { }
namespace Fenlalio.CommonLibrary.MetaModels.Qs { }
namespace Fenlalio.CommonLibrary.MetaModels.Qs.Advanced { }
namespace Fenlalio.CommonLibrary.MetaModels.Reference { }
namespace Fenlalio.CommonLibrary.MetaModels.RelationshipTypes { }
namespace Fenlalio.CommonLibrary.MetaModels.Reporting.ReportViews { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MetaModels.RichText { }
namespace Fenlalio.CommonLibrary.MetaModels.ScreenElementMetaModels { }
namespace Fenlalio.CommonLibrary.MetaModels.ScreenMetaModels { }
namespace Fenlalio.CommonLibrary.MetaModels.Scripts.Models { }
namespace Fenlalio.CommonLibrary.MetaModels.Search { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MetaModels.Security { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MetaModels.Services { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MetaModels.SolutionMetaModel { }
namespace Fenlalio.CommonLibrary.MetaModels.SolutionMetaModel.SolutionAttributes.ScreenAttributes { }
namespace Fenlalio.CommonLibrary.MetaModels.Storage.Entities { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MetaModels.Storage.Entities.Generated { }
namespace Fenlalio.CommonLibrary.MetaModels.Storage.Forms { }
namespace Fenlalio.CommonLibrary.MetaModels.Storage.Forms.Attributes { }
namespace Fenlalio.CommonLibrary.MetaModels.Storage.Forms.Generated { }
namespace Fenlalio.CommonLibrary.MetaModels.Templates { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MetaModels.Translator { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MetaModels.TreeModelMeta { }
namespace Fenlalio.CommonLibrary.MetaModels.TreeUtils { }
namespace Fenlalio.CommonLibrary.MetaModels.Triggers { }
namespace Fenlalio.CommonLibrary.MetaModels.Utils { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MetaModels.Validation { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MetaModels.Validation.ModelAccess { }
namespace Fenlalio.CommonLibrary.MetaModels.Validators.Early { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MetaModels.WebControls { }
namespace Fenlalio.CommonLibrary.MetaModels.WebControls.Common { }
namespace Fenlalio.CommonLibrary.MetaModels.WebControls.Grid { }
namespace Fenlalio.CommonLibrary.MetaModels.Windows { }
namespace Fenlalio.CommonLibrary.MetaModels.Workflow { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MetaModelsMvc.AreaRegistration { }
namespace Fenlalio.CommonLibrary.MetaModelsMvc.Common { }
namespace Fenlalio.CommonLibrary.MetaModelsMvc.Interfaces { }
namespace Fenlalio.CommonLibrary.MetaModelsMvc.Localization { }
namespace Fenlalio.CommonLibrary.MetaModelsMvc.Services { }
namespace Fenlalio.CommonLibrary.MetaModelsMvc.Settings { }
namespace Fenlalio.CommonLibrary.MetaModelsMvc.Validation { }
namespace Fenlalio.CommonLibrary.MetaServices { }
namespace Fenlalio.CommonLibrary.Metadata.DataContract { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Metadata.DataElements { }
namespace Fenlalio.CommonLibrary.Metadata.Info { }
namespace Fenlalio.CommonLibrary.Metadata.Repositories { }
namespace Fenlalio.CommonLibrary.Metadata.Serialization { }
namespace Fenlalio.CommonLibrary.Metadata.Translatables.ModuleData { }
namespace Fenlalio.CommonLibrary.Metamodels { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Metamodels.TranslationTable { }
namespace Fenlalio.CommonLibrary.Model.ComplexTypes { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Model.Definitions { }
namespace Fenlalio.CommonLibrary.Model.LazyLoad { }
namespace Fenlalio.CommonLibrary.ModelBase.TreeModel { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.ModelBindings { }
namespace Fenlalio.CommonLibrary.ModelInterfaces { }
namespace Fenlalio.CommonLibrary.ModelLib.Helpers { }
namespace Fenlalio.CommonLibrary.ModelMetaData { }
namespace Fenlalio.CommonLibrary.ModelMetadata { }
namespace Fenlalio.CommonLibrary.Modeling.Tree { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Models.Common { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Models.MVC { }
namespace Fenlalio.CommonLibrary.ModelsCommon { }
namespace Fenlalio.CommonLibrary.ModelsCommon.Internal { }
namespace Fenlalio.CommonLibrary.MultiLanguage { }
namespace Fenlalio.CommonLibrary.MultiTenant { }
namespace Fenlalio.CommonLibrary.MultilanguageText { }
namespace Fenlalio.CommonLibrary.Mvc.BusinessUtil { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Mvc.Common.Models.AssetXmlDocuments { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Mvc.Controller { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Mvc.Controllers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Mvc.Credits.Helpers { }
namespace Fenlalio.CommonLibrary.Mvc.DocumentsManager { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Mvc.Helper { }
namespace Fenlalio.CommonLibrary.Mvc.Helpers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Mvc.Interfaces.Generic.Models { }
namespace Fenlalio.CommonLibrary.Mvc.Language.ExpressionLanguage.Structure.ContextDefinition { }
namespace Fenlalio.CommonLibrary.Mvc.Models { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Mvc.Reporting { }
namespace Fenlalio.CommonLibrary.Mvc.Security { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Mvc.StartUp.Header { }
namespace Fenlalio.CommonLibrary.Mvc.StartUp.MenuTree { }
namespace Fenlalio.CommonLibrary.Mvc.StartUp.Theme { }
namespace Fenlalio.CommonLibrary.Mvc.Utils { }
namespace Fenlalio.CommonLibrary.Mvc.ViewElements.Binders { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Accessibility.Attributes { }
namespace Fenlalio.CommonLibrary.MvcBase.Accessibility.Enums { }
namespace Fenlalio.CommonLibrary.MvcBase.Accessors { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Action { }
namespace Fenlalio.CommonLibrary.MvcBase.ActionFilters { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.ActionTypes { }
namespace Fenlalio.CommonLibrary.MvcBase.Activation { }
namespace Fenlalio.CommonLibrary.MvcBase.Activation.Generated { }
namespace Fenlalio.CommonLibrary.MvcBase.AdminManager.Controllers { }
namespace Fenlalio.CommonLibrary.MvcBase.AdminManager.Models.MainMenu { }
namespace Fenlalio.CommonLibrary.MvcBase.Ajax { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.ApplicationInfra { }
namespace Fenlalio.CommonLibrary.MvcBase.Archiver { }
namespace Fenlalio.CommonLibrary.MvcBase.Archiver.Models { }
namespace Fenlalio.CommonLibrary.MvcBase.Assign.Models { }
namespace Fenlalio.CommonLibrary.MvcBase.Attributes.MVCControllerAttributes { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Attributes.PluginWrappers { }
namespace Fenlalio.CommonLibrary.MvcBase.AttributesValidationRules.Rules { }
namespace Fenlalio.CommonLibrary.MvcBase.AutocompleteSearch { }
namespace Fenlalio.CommonLibrary.MvcBase.Awaitors { }
namespace Fenlalio.CommonLibrary.MvcBase.Base { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.BaseAlertStyle { }
namespace Fenlalio.CommonLibrary.MvcBase.BaseClasses { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.BaseControllers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.BaseModels { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.BaseModels.AutocompleteBox { }
namespace Fenlalio.CommonLibrary.MvcBase.BaseModels.AutocompleteBoxItem { }
namespace Fenlalio.CommonLibrary.MvcBase.BaseModels.ComboBox { }
namespace Fenlalio.CommonLibrary.MvcBase.BaseModels.ComboElement { }
namespace Fenlalio.CommonLibrary.MvcBase.BaseModels.DynamicLabels { }
namespace Fenlalio.CommonLibrary.MvcBase.BaseModels.DynamicTable { }
namespace Fenlalio.CommonLibrary.MvcBase.BaseModels.FileDownload { }
namespace Fenlalio.CommonLibrary.MvcBase.BaseModels.FileUpload { }
namespace Fenlalio.CommonLibrary.MvcBase.BaseModels.Grid { }
namespace Fenlalio.CommonLibrary.MvcBase.BaseModels.HighCharts { }
namespace Fenlalio.CommonLibrary.MvcBase.BaseModels.NumericTextBox { }
namespace Fenlalio.CommonLibrary.MvcBase.BaseModels.SelectionBox { }
namespace Fenlalio.CommonLibrary.MvcBase.BaseModels.TreeView { }
namespace Fenlalio.CommonLibrary.MvcBase.BasePagingStyle { }
namespace Fenlalio.CommonLibrary.MvcBase.Bindings { }
namespace Fenlalio.CommonLibrary.MvcBase.Captcha { }
namespace Fenlalio.CommonLibrary.MvcBase.ClientService { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Access { }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Attributes.ExcelExport { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Common.BusinessObjectTypeSchemaDefinitions { }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Components { }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Constants.ExcelExport { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Constants.NavigationObjects.Generated { }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Constants.UserSession { }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Contracts { }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated.Dto.Reports { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Delegates { }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Extensions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Facades { }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Filtering { }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Common.HelperMethods { }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Helpers.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Interfaces.Mvc { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Adapters { }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Classes { }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Collections { }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.CustomValueNodes { }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Customer { }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Enum { }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.Destinations { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.Field { }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.GenericModels { }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Plugins { }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.ProgressStatus { }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Receiver { }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.RefData { }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Reporting { }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Session { }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.StatusFilter { }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.UserEntity { }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.ValueNodes { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Common.PageStructure { }
namespace Fenlalio.CommonLibrary.MvcBase.Common.PageStructure.Generated { }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Paging { }
namespace Fenlalio.CommonLibrary.MvcBase.Common.PermissionsData { }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Providers.SessionContainerManager { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Resources { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Services.Adapters { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Services.BindingModels { }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Services.Reporting.Builders { }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Services.Reporting.Contracts { }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Services.Reporting.Renderers { }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Social { }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Utils { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Common.ViewElements { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Common.ViewElements.Widgets { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.CommonLib.Models { }
namespace Fenlalio.CommonLibrary.MvcBase.CommonLib.Models.Generated { }
namespace Fenlalio.CommonLibrary.MvcBase.ComponentModel.Attributes { }
namespace Fenlalio.CommonLibrary.MvcBase.Configuration.Models { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Containers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Contracts { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Controllers.Attributes { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Controllers.BaseControllers { }
namespace Fenlalio.CommonLibrary.MvcBase.Controllers.BaseControllers.BaseControllersGenerated { }
namespace Fenlalio.CommonLibrary.MvcBase.Controllers.Binding { }
namespace Fenlalio.CommonLibrary.MvcBase.Controllers.Common { }
namespace Fenlalio.CommonLibrary.MvcBase.Controllers.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Controllers.Management { }
namespace Fenlalio.CommonLibrary.MvcBase.Controllers.Popup { }
namespace Fenlalio.CommonLibrary.MvcBase.Controllers.Security { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Controllers.Security.Generated { }
namespace Fenlalio.CommonLibrary.MvcBase.Controllers.SecurityControllers { }
namespace Fenlalio.CommonLibrary.MvcBase.Conversion { }
namespace Fenlalio.CommonLibrary.MvcBase.Core.AppContainerProvider { }
namespace Fenlalio.CommonLibrary.MvcBase.Core.Controllers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Core.HTMLExtension { }
namespace Fenlalio.CommonLibrary.MvcBase.Core.Helpers.RedirectHandler.Resolvers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Core.Helpers.RedirectHandler.StateMachines { }
namespace Fenlalio.CommonLibrary.MvcBase.Core.Models.Common { }
namespace Fenlalio.CommonLibrary.MvcBase.Core.Navigation { }
namespace Fenlalio.CommonLibrary.MvcBase.Core.Paging.PagingPanelManager { }
namespace Fenlalio.CommonLibrary.MvcBase.Core.TagNames { }
namespace Fenlalio.CommonLibrary.MvcBase.CreditManagement { }
namespace Fenlalio.CommonLibrary.MvcBase.CreditsManagement.Models { }
namespace Fenlalio.CommonLibrary.MvcBase.CustomExceptions { }
namespace Fenlalio.CommonLibrary.MvcBase.DataContractActions.Attributes { }
namespace Fenlalio.CommonLibrary.MvcBase.DataContractActions.ContactOperations { }
namespace Fenlalio.CommonLibrary.MvcBase.DataContractActions.SendingInformation { }
namespace Fenlalio.CommonLibrary.MvcBase.DataContractActions.WorkflowInformation { }
namespace Fenlalio.CommonLibrary.MvcBase.DataGrid { }
namespace Fenlalio.CommonLibrary.MvcBase.DataMerge { }
namespace Fenlalio.CommonLibrary.MvcBase.DataObjects { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.DataRepository.Models { }
namespace Fenlalio.CommonLibrary.MvcBase.DataViews { }
namespace Fenlalio.CommonLibrary.MvcBase.Definitions { }
namespace Fenlalio.CommonLibrary.MvcBase.DropDownSupport.Generated { }
namespace Fenlalio.CommonLibrary.MvcBase.DynamicForm { }
namespace Fenlalio.CommonLibrary.MvcBase.Elements.ChildElements { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Elements.SiteMap { }
namespace Fenlalio.CommonLibrary.MvcBase.Entities { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Enumeration { }
namespace Fenlalio.CommonLibrary.MvcBase.Enumerators { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.EventArguments { }
namespace Fenlalio.CommonLibrary.MvcBase.Experiencies { }
namespace Fenlalio.CommonLibrary.MvcBase.Extensions.ClientScriptExtensions { }
namespace Fenlalio.CommonLibrary.MvcBase.Extensions.ClientScriptExtensions.ClientScriptBlocks { }
namespace Fenlalio.CommonLibrary.MvcBase.Extensions.Html { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Extensions.HtmlHelperExtensions.HtmlParagraphs { }
namespace Fenlalio.CommonLibrary.MvcBase.Extensions.SelectList { }
namespace Fenlalio.CommonLibrary.MvcBase.FieldTypes { }
namespace Fenlalio.CommonLibrary.MvcBase.FieldTypes.ViewElements { }
namespace Fenlalio.CommonLibrary.MvcBase.FileUploadModel { }
namespace Fenlalio.CommonLibrary.MvcBase.FilteredViews { }
namespace Fenlalio.CommonLibrary.MvcBase.FormatProviders { }
namespace Fenlalio.CommonLibrary.MvcBase.Forms { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Forms.Generated { }
namespace Fenlalio.CommonLibrary.MvcBase.Forms.MetaData { }
namespace Fenlalio.CommonLibrary.MvcBase.Functionality { }
namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Grid { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Grid.Models { }
namespace Fenlalio.CommonLibrary.MvcBase.Grid.Models.ColumnTypes { }
namespace Fenlalio.CommonLibrary.MvcBase.Grid.Models.FilterTypes { }
namespace Fenlalio.CommonLibrary.MvcBase.Grid.Models.FilterTypes.Extensions { }
namespace Fenlalio.CommonLibrary.MvcBase.Handlers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.HeaderFooter { }
namespace Fenlalio.CommonLibrary.MvcBase.HelperUtilFramework { }
namespace Fenlalio.CommonLibrary.MvcBase.Helpers.DropdownMenuHelper { }
namespace Fenlalio.CommonLibrary.MvcBase.Helpers.DropdownMenuHelper.DropdownMenu { }
namespace Fenlalio.CommonLibrary.MvcBase.Helpers.FileDownload { }
namespace Fenlalio.CommonLibrary.MvcBase.Helpers.MvcRoute { }
namespace Fenlalio.CommonLibrary.MvcBase.Helpers.Security.GenericTokenManager { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Helpers.UserInteraction { }
namespace Fenlalio.CommonLibrary.MvcBase.Helpers.ViewElements.Widgets { }
namespace Fenlalio.CommonLibrary.MvcBase.Historicals.Attributes { }
namespace Fenlalio.CommonLibrary.MvcBase.Html { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.HtmlHelpers.PageParams { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.IconProvider { }
namespace Fenlalio.CommonLibrary.MvcBase.Images { }
namespace Fenlalio.CommonLibrary.MvcBase.Infrastructure.Exceptions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Infrastructure.HTMLHelpers { }
namespace Fenlalio.CommonLibrary.MvcBase.Infrastructure.Routing { }
namespace Fenlalio.CommonLibrary.MvcBase.Interfaces.Data { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.JsonComposer { }
namespace Fenlalio.CommonLibrary.MvcBase.Localisation { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Logging { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.MVC { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.MVCEntityModels { }
namespace Fenlalio.CommonLibrary.MvcBase.Macros { }
namespace Fenlalio.CommonLibrary.MvcBase.MasterData.Models { }
namespace Fenlalio.CommonLibrary.MvcBase.Masters.Models { }
namespace Fenlalio.CommonLibrary.MvcBase.Membership.Model { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Message { }
namespace Fenlalio.CommonLibrary.MvcBase.MessageLog { }
namespace Fenlalio.CommonLibrary.MvcBase.Messages { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.MetaDataAttributes { }
namespace Fenlalio.CommonLibrary.MvcBase.MetaModels.Controls.Common { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Metadata.MetaModels.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Metatags { }
namespace Fenlalio.CommonLibrary.MvcBase.ModalBlocks { }
namespace Fenlalio.CommonLibrary.MvcBase.Model.Mgt { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.ModelBindings { }
namespace Fenlalio.CommonLibrary.MvcBase.ModelFactory { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.ModelMetaInfo { }
namespace Fenlalio.CommonLibrary.MvcBase.ModelView { }
namespace Fenlalio.CommonLibrary.MvcBase.ModelView.AutocompleteData { }
namespace Fenlalio.CommonLibrary.MvcBase.Models.Chart.Base { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Models.Configuration { }
namespace Fenlalio.CommonLibrary.MvcBase.Models.Entities { }
namespace Fenlalio.CommonLibrary.MvcBase.Models.Generic { }
namespace Fenlalio.CommonLibrary.MvcBase.Models.Interface { }
namespace Fenlalio.CommonLibrary.MvcBase.Models.Interfaces { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Models.Management { }
namespace Fenlalio.CommonLibrary.MvcBase.Models.Messages { }
namespace Fenlalio.CommonLibrary.MvcBase.Models.MultiStep { }
namespace Fenlalio.CommonLibrary.MvcBase.Models.Mvc.Collections { }
namespace Fenlalio.CommonLibrary.MvcBase.Models.Operations { }
namespace Fenlalio.CommonLibrary.MvcBase.Models.Paging { }
namespace Fenlalio.CommonLibrary.MvcBase.Models.Search { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Models.Security { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Models.Security.Generated { }
namespace Fenlalio.CommonLibrary.MvcBase.Models.Security.Plugins.Identity { }
namespace Fenlalio.CommonLibrary.MvcBase.Node.Node { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Notification { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Notification.Models { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Notifications { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Objects { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.OtherModels.TemplatesReporting { }
namespace Fenlalio.CommonLibrary.MvcBase.PageModels.Search { }
namespace Fenlalio.CommonLibrary.MvcBase.Paging { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Paging.Javascript { }
namespace Fenlalio.CommonLibrary.MvcBase.Parser { }
namespace Fenlalio.CommonLibrary.MvcBase.PersistableValueNodes { }
namespace Fenlalio.CommonLibrary.MvcBase.Plugins { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.PopUp.ActionResult { }
namespace Fenlalio.CommonLibrary.MvcBase.Populators { }
namespace Fenlalio.CommonLibrary.MvcBase.Popup { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Popup.Processors { }
namespace Fenlalio.CommonLibrary.MvcBase.PoweredControls { }
namespace Fenlalio.CommonLibrary.MvcBase.Predicates { }
namespace Fenlalio.CommonLibrary.MvcBase.ProjectInstaller.App { }
namespace Fenlalio.CommonLibrary.MvcBase.ProjectInstaller.Authentication { }
namespace Fenlalio.CommonLibrary.MvcBase.ProjectInstaller.StartUp { }
namespace Fenlalio.CommonLibrary.MvcBase.Providers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Proxies { }
namespace Fenlalio.CommonLibrary.MvcBase.QueryEngineBuilding.Common.Models { }
namespace Fenlalio.CommonLibrary.MvcBase.QueryEngineBuilding.SearchQueryBuilding.Common.Models { }
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Abstract { }
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Actions { }
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Contexts { }
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Contracts { }
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Controllers.Grids { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Controllers.TableManagement { }
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Controls.Grids.GridAbstractClasses { }
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Enums { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Extensions { }
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Facades { }
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.FieldBuilders { }
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Fields { }
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.HelperMethods { }
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Helpers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Metadata { }
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Mvc { }
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.MvcActions { }
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Operands { }
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Operators { }
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Requests { }
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Select.Enums { }
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Select.Helpers { }
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Services.Contracts.Common { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Services.Contracts.Querybuilder { }
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Services.Database { }
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Services.InMemory { }
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Where.Enums { }
namespace Fenlalio.CommonLibrary.MvcBase.Quicklinks { }
namespace Fenlalio.CommonLibrary.MvcBase.Receiver { }
namespace Fenlalio.CommonLibrary.MvcBase.Records { }
namespace Fenlalio.CommonLibrary.MvcBase.ReferenceData.Generated { }
namespace Fenlalio.CommonLibrary.MvcBase.ReferenceData.Models { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.ReferenceData.Models.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Reporting.Controllers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Reporting.Reports { }
namespace Fenlalio.CommonLibrary.MvcBase.Reporting.Views { }
namespace Fenlalio.CommonLibrary.MvcBase.Requests { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Resources.UrlResources { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Results { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.ResultsGridReporting { }
namespace Fenlalio.CommonLibrary.MvcBase.ReturnModels.Models { }
namespace Fenlalio.CommonLibrary.MvcBase.ReturnType { }
namespace Fenlalio.CommonLibrary.MvcBase.ReturnType.ValidatedMVC { }
namespace Fenlalio.CommonLibrary.MvcBase.ReturnType.Validation { }
namespace Fenlalio.CommonLibrary.MvcBase.ReturnType.Wrappers { }
namespace Fenlalio.CommonLibrary.MvcBase.Routing.Exceptions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Rules { }
namespace Fenlalio.CommonLibrary.MvcBase.Screen { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Screen.Models { }
namespace Fenlalio.CommonLibrary.MvcBase.Scripting { }
namespace Fenlalio.CommonLibrary.MvcBase.Search.Models { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Search.QueryObjectOutput { }
namespace Fenlalio.CommonLibrary.MvcBase.Security.Model { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Server { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Service { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Service.ServiceLibrary { }
namespace Fenlalio.CommonLibrary.MvcBase.Services.Builders { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Services.Contracts.Client { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Services.Facades { }
namespace Fenlalio.CommonLibrary.MvcBase.Services.Internals.Generated.MetaModel.Models { }
namespace Fenlalio.CommonLibrary.MvcBase.Services.Tenant.DocumentsManager { }
namespace Fenlalio.CommonLibrary.MvcBase.Services.Tenant.MetaModel.Models { }
namespace Fenlalio.CommonLibrary.MvcBase.Services.Tenant.UserManagement.Entities { }
namespace Fenlalio.CommonLibrary.MvcBase.Services.User { }
namespace Fenlalio.CommonLibrary.MvcBase.Session { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Shared { }
namespace Fenlalio.CommonLibrary.MvcBase.SitemapProvider { }
namespace Fenlalio.CommonLibrary.MvcBase.Style { }
namespace Fenlalio.CommonLibrary.MvcBase.Tables.Filters { }
namespace Fenlalio.CommonLibrary.MvcBase.Talk { }
namespace Fenlalio.CommonLibrary.MvcBase.TreeModel.Generators { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.TreeModelHandler { }
namespace Fenlalio.CommonLibrary.MvcBase.Triggers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.UIModels.Localization { }
namespace Fenlalio.CommonLibrary.MvcBase.UserContext { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.UserManagement { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.UserManagement.Models { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Utilities { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Validation.Rules { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.Actions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.AjaxUpload.StaticModel { }
namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.Attributes.Security { }
namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.Base.StaticModel { }
namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.BudgetControl.Models { }
namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.BudgetControl.StaticModel { }
namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.Converters { }
namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.DataElements { }
namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.DateTimeControl.StaticModel { }
namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.Decorators.Textboxes { }
namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.DialogViews { }
namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.DocumentsList.Model { }
namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.DocumentsList.StaticModel { }
namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.DynamicLists.QueryResults { }
namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.Events { }
namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.Extensions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.FileUpload.StaticModel { }
namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.Grid { }
namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.HtmlEditor.StaticModel { }
namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.ImageCrop.Result { }
namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.LabelSeries.Model { }
namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.Lists { }
namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.Lookups { }
namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.MasterFilter.StaticModel { }
namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.Menu { }
namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.Paging { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.Phonebook.StaticModel { }
namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.Providers { }
namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.ReportControl.StaticModel { }
namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.ReportDesigner.StaticModel { }
namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.SearchGrid { }
namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.SimpleTriggers { }
namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.StaticSection { }
namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.TableView.StaticModel { }
namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.Templating.Attributes { }
namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.TextSource.StaticModel { }
namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.ToolTip.StaticModel { }
namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.TreeView { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.Triggers.Attributes { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.UploadFile.Models { }
namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.UploadFile.StaticModel { }
namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.WebAutoComplete { }
namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.WebJSTree { }
namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.Workflow.Models { }
namespace Fenlalio.CommonLibrary.MvcBase.ViewModel { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.ViewResults.ExcelClosedXml { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.ViewUtilities { }
namespace Fenlalio.CommonLibrary.MvcBase.Web { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.WebServices { }
namespace Fenlalio.CommonLibrary.MvcBase.WidgetModel { }
namespace Fenlalio.CommonLibrary.MvcBase.Widgets.Pager { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Winforms { }
namespace Fenlalio.CommonLibrary.MvcBase.Workflow { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Workflow.Models { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.WorkflowIntegration { }
namespace Fenlalio.CommonLibrary.MvcExceptions { }
namespace Fenlalio.CommonLibrary.MvcHelpers.HTML.ValidationExtensions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcInterface.Helpers.CommonHelpers { }
namespace Fenlalio.CommonLibrary.MvcLib.AJAX { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.APIs { }
namespace Fenlalio.CommonLibrary.MvcLib.APIs.Services { }
namespace Fenlalio.CommonLibrary.MvcLib.AbstractFactories { }
namespace Fenlalio.CommonLibrary.MvcLib.AbstractGridModel.Filters { }
namespace Fenlalio.CommonLibrary.MvcLib.AbstractGridModel.Sorting { }
namespace Fenlalio.CommonLibrary.MvcLib.AbstractModel { }
namespace Fenlalio.CommonLibrary.MvcLib.ActionAwareLink { }
namespace Fenlalio.CommonLibrary.MvcLib.ActionChaining { }
namespace Fenlalio.CommonLibrary.MvcLib.ActionFilter { }
namespace Fenlalio.CommonLibrary.MvcLib.ActionLanguageElements { }
namespace Fenlalio.CommonLibrary.MvcLib.ActionParams { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ActionResults.TRGenerator { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ActionTypes { }
namespace Fenlalio.CommonLibrary.MvcLib.Adapter { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.AjaxControlManager { }
namespace Fenlalio.CommonLibrary.MvcLib.AjaxResponseModels { }
namespace Fenlalio.CommonLibrary.MvcLib.Annotations { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Api.Odata { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Api.Rest { }
namespace Fenlalio.CommonLibrary.MvcLib.AppContext { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.AppSpecific { }
namespace Fenlalio.CommonLibrary.MvcLib.Application.Context { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ApplicationConstants { }
namespace Fenlalio.CommonLibrary.MvcLib.ApplicationIntegrationHelpers.JavaScripts { }
namespace Fenlalio.CommonLibrary.MvcLib.ApplicationManagement { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Areas.SupportData.Models.Common.Dialog { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Array { }
namespace Fenlalio.CommonLibrary.MvcLib.Aspects { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.AssistedExecution { }
namespace Fenlalio.CommonLibrary.MvcLib.Attributes.Controller { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Attributes.Entity { }
namespace Fenlalio.CommonLibrary.MvcLib.Attributes.Http { }
namespace Fenlalio.CommonLibrary.MvcLib.Attributes.MVCModelAttributes { }
namespace Fenlalio.CommonLibrary.MvcLib.Attributes.MVCViewAttributes { }
namespace Fenlalio.CommonLibrary.MvcLib.Attributes.Mapping { }
namespace Fenlalio.CommonLibrary.MvcLib.Attributes.Routing { }
namespace Fenlalio.CommonLibrary.MvcLib.Attributes.ViewAttributes { }
namespace Fenlalio.CommonLibrary.MvcLib.AuthorizationAttributes { }
namespace Fenlalio.CommonLibrary.MvcLib.AuthorizationAttributes.PageCustomAttributes { }
namespace Fenlalio.CommonLibrary.MvcLib.Autocomplete { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Availabilities.Generic { }
namespace Fenlalio.CommonLibrary.MvcLib.Base { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.BaseClasses { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.BaseObjects { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.BaseObjects.Sessions { }
namespace Fenlalio.CommonLibrary.MvcLib.BaseObjects.Sessions.Errors { }
namespace Fenlalio.CommonLibrary.MvcLib.BaseUI { }
namespace Fenlalio.CommonLibrary.MvcLib.Binaries { }
namespace Fenlalio.CommonLibrary.MvcLib.Binder.Binders { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Binders.Collections { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Binders.Models.Generated { }
namespace Fenlalio.CommonLibrary.MvcLib.Binders.QueryParameters.Generated { }
namespace Fenlalio.CommonLibrary.MvcLib.BindingCompilers { }
namespace Fenlalio.CommonLibrary.MvcLib.BindingTypes { }
namespace Fenlalio.CommonLibrary.MvcLib.Bindings.DataModel { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Bootstrap { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Broadcast { }
namespace Fenlalio.CommonLibrary.MvcLib.Builders.Filters { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Builds { }
namespace Fenlalio.CommonLibrary.MvcLib.BulkActions { }
namespace Fenlalio.CommonLibrary.MvcLib.BulkOperations { }
namespace Fenlalio.CommonLibrary.MvcLib.Business { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.BusinessModelsBinding { }
namespace Fenlalio.CommonLibrary.MvcLib.BusinessProcessHandling { }
namespace Fenlalio.CommonLibrary.MvcLib.BusinessProxy { }
namespace Fenlalio.CommonLibrary.MvcLib.BusinessProxy.ListHandlers { }
namespace Fenlalio.CommonLibrary.MvcLib.BusinessProxy.ListHandlers.Expansions { }
namespace Fenlalio.CommonLibrary.MvcLib.BusinessService { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Buttons { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ButtonsModel { }
namespace Fenlalio.CommonLibrary.MvcLib.Cache { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.CacheProviders { }
namespace Fenlalio.CommonLibrary.MvcLib.CachedModels { }
namespace Fenlalio.CommonLibrary.MvcLib.CalendarControls { }
namespace Fenlalio.CommonLibrary.MvcLib.ChannelManager { }
namespace Fenlalio.CommonLibrary.MvcLib.Chart { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ClientActivities { }
namespace Fenlalio.CommonLibrary.MvcLib.ClientFileModel { }
namespace Fenlalio.CommonLibrary.MvcLib.ClientSide { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ClientSideLogic { }
namespace Fenlalio.CommonLibrary.MvcLib.Clients { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Coding { }
namespace Fenlalio.CommonLibrary.MvcLib.CollectionActions { }
namespace Fenlalio.CommonLibrary.MvcLib.CollectionsInterfaces.ValueNodeCollections { }
namespace Fenlalio.CommonLibrary.MvcLib.ComboBoxes { }
namespace Fenlalio.CommonLibrary.MvcLib.Common.Attribute { }
namespace Fenlalio.CommonLibrary.MvcLib.Common.Common { }
namespace Fenlalio.CommonLibrary.MvcLib.Common.Contracts { }
namespace Fenlalio.CommonLibrary.MvcLib.Common.DomainMembership { }
namespace Fenlalio.CommonLibrary.MvcLib.Common.DomainModel { }
namespace Fenlalio.CommonLibrary.MvcLib.Common.DomainModel.DTO { }
namespace Fenlalio.CommonLibrary.MvcLib.Common.EnumsAttributesExtenders { }
namespace Fenlalio.CommonLibrary.MvcLib.Common.HtmlNodes { }
namespace Fenlalio.CommonLibrary.MvcLib.Common.Interfaces { }
namespace Fenlalio.CommonLibrary.MvcLib.Common.Json.Converters { }
namespace Fenlalio.CommonLibrary.MvcLib.Common.LocalizedDisplay { }
namespace Fenlalio.CommonLibrary.MvcLib.Common.MVC.Expressions { }
namespace Fenlalio.CommonLibrary.MvcLib.Common.Metadata { }
namespace Fenlalio.CommonLibrary.MvcLib.Common.Models.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Common.Services { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Common.Services.Generated { }
namespace Fenlalio.CommonLibrary.MvcLib.Common.Services.Generated.Adapters { }
namespace Fenlalio.CommonLibrary.MvcLib.Common.TemplateAttributes { }
namespace Fenlalio.CommonLibrary.MvcLib.Common.Validation { }
namespace Fenlalio.CommonLibrary.MvcLib.Common.Validation.DomainModel { }
namespace Fenlalio.CommonLibrary.MvcLib.CommonExceptions { }
namespace Fenlalio.CommonLibrary.MvcLib.CommonModels { }
namespace Fenlalio.CommonLibrary.MvcLib.CommonMvc.Attributes { }
namespace Fenlalio.CommonLibrary.MvcLib.Communication.Routing { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ComplexData { }
namespace Fenlalio.CommonLibrary.MvcLib.ComplexRequests { }
namespace Fenlalio.CommonLibrary.MvcLib.Components.Menu { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.CompositeFormDefinition { }
namespace Fenlalio.CommonLibrary.MvcLib.Composition.Utility { }
namespace Fenlalio.CommonLibrary.MvcLib.CompositionRequests { }
namespace Fenlalio.CommonLibrary.MvcLib.Concrete.Tab { }
namespace Fenlalio.CommonLibrary.MvcLib.Configs { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Configuration.MetaModel { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Configuration.QueryModel { }
namespace Fenlalio.CommonLibrary.MvcLib.ConfigurationModel { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Configurations.Serialization { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Const { }
namespace Fenlalio.CommonLibrary.MvcLib.Constants.Base { }
namespace Fenlalio.CommonLibrary.MvcLib.Constants.Enums { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Constants.Exceptions { }
namespace Fenlalio.CommonLibrary.MvcLib.ConstantsAndDefinitions { }
namespace Fenlalio.CommonLibrary.MvcLib.ConstraintElements { }
namespace Fenlalio.CommonLibrary.MvcLib.Constraints { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Constructs.Conditions { }
namespace Fenlalio.CommonLibrary.MvcLib.Constructs.Localizations { }
namespace Fenlalio.CommonLibrary.MvcLib.Constructs.MvcViewComponents.Modules { }
namespace Fenlalio.CommonLibrary.MvcLib.Containers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Content.Block.Predicates { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Content.Identifiers { }
namespace Fenlalio.CommonLibrary.MvcLib.Content.Stance { }
namespace Fenlalio.CommonLibrary.MvcLib.ContentDetection { }
namespace Fenlalio.CommonLibrary.MvcLib.Context.Client { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ContextData { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ContextHandler { }
namespace Fenlalio.CommonLibrary.MvcLib.ContextManagement { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ContextProvider { }
namespace Fenlalio.CommonLibrary.MvcLib.Contracts.Authentification { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Contracts.Enums { }
namespace Fenlalio.CommonLibrary.MvcLib.Contracts.Models { }
namespace Fenlalio.CommonLibrary.MvcLib.Contracts.Pagination.Constants { }
namespace Fenlalio.CommonLibrary.MvcLib.Contracts.ReferenceData { }
namespace Fenlalio.CommonLibrary.MvcLib.Control { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ControlBase { }
namespace Fenlalio.CommonLibrary.MvcLib.ControlOptions { }
namespace Fenlalio.CommonLibrary.MvcLib.ControlRenderers { }
namespace Fenlalio.CommonLibrary.MvcLib.ControlSemantics { }
namespace Fenlalio.CommonLibrary.MvcLib.ControllerActions.JsonConverters { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ControllerBase { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ControllerExtensions.ChainedInitialization { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ControllerExtensions.Custom { }
namespace Fenlalio.CommonLibrary.MvcLib.ControllerExtensions.Validation { }
namespace Fenlalio.CommonLibrary.MvcLib.ControllerServices { }
namespace Fenlalio.CommonLibrary.MvcLib.ControllerUtils { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ControllerUtils.Navigation { }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.ActionResults { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.ActionResults.Handlers { }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.Args { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.Arguments { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.AttributeRouting { }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.Base { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.Click { }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.ClientSideSession { }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.ComplexView { }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.ConcurrentChange { }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.Contracts.Services { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.Enumerators { }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.Filters { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.Filters.Authorization { }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.Folders { }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.GridControllers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.InputControl { }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.Mapping { }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.Message { }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.Messages { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.Search { }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.Services { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.Session { }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.SessionControllers.Managers { }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.Translation { }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.ViewElements { }
namespace Fenlalio.CommonLibrary.MvcLib.Controls.Args { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Controls.BasicControlAbstractClasses { }
namespace Fenlalio.CommonLibrary.MvcLib.Controls.BasicControls { }
namespace Fenlalio.CommonLibrary.MvcLib.Controls.BrowserAbstractClasses { }
namespace Fenlalio.CommonLibrary.MvcLib.Controls.Browsers { }
namespace Fenlalio.CommonLibrary.MvcLib.Controls.ComboBoxeAbstractClasses { }
namespace Fenlalio.CommonLibrary.MvcLib.Controls.Grids.GridAbstractClasses { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Controls.NodesHelpers { }
namespace Fenlalio.CommonLibrary.MvcLib.Controls.OtherControls { }
namespace Fenlalio.CommonLibrary.MvcLib.Controls.TableManagementAbstractClasses { }
namespace Fenlalio.CommonLibrary.MvcLib.Controls.TypeDeclaration { }
namespace Fenlalio.CommonLibrary.MvcLib.Controls.Types { }
namespace Fenlalio.CommonLibrary.MvcLib.ControlsBasic { }
namespace Fenlalio.CommonLibrary.MvcLib.ControlsFactory.Plugins { }
namespace Fenlalio.CommonLibrary.MvcLib.Conventions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ConversionDefinitions { }
namespace Fenlalio.CommonLibrary.MvcLib.ConvertUITypeToFormat { }
namespace Fenlalio.CommonLibrary.MvcLib.Converters.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ConvertersUITypeToFormat { }
namespace Fenlalio.CommonLibrary.MvcLib.Cookies { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Core { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Core.Features { }
namespace Fenlalio.CommonLibrary.MvcLib.Core.OutputPorts { }
namespace Fenlalio.CommonLibrary.MvcLib.CoreValueObjects.Entity { }
namespace Fenlalio.CommonLibrary.MvcLib.CoreValueObjects.ViewObject { }
namespace Fenlalio.CommonLibrary.MvcLib.Criteria { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Criterias { }
namespace Fenlalio.CommonLibrary.MvcLib.CrossAttributes { }
namespace Fenlalio.CommonLibrary.MvcLib.CrossAttributes.Base { }
namespace Fenlalio.CommonLibrary.MvcLib.CssClasses { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.CssHandling { }
namespace Fenlalio.CommonLibrary.MvcLib.Culture { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.CurrentContext { }
namespace Fenlalio.CommonLibrary.MvcLib.CustomActionFilters { }
namespace Fenlalio.CommonLibrary.MvcLib.CustomValidatationAttribute { }
namespace Fenlalio.CommonLibrary.MvcLib.CustomValidation.Generic { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.CustomValidation.Implementation { }
namespace Fenlalio.CommonLibrary.MvcLib.Dashboard { }
namespace Fenlalio.CommonLibrary.MvcLib.Data.ReferenceData.Models { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.DataCommunication { }
namespace Fenlalio.CommonLibrary.MvcLib.DataContext.FileControl { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.DataContract { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.DataContractMappers { }
namespace Fenlalio.CommonLibrary.MvcLib.DataContractMappers.DataContractMapper { }
namespace Fenlalio.CommonLibrary.MvcLib.DataElements { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.DataExport { }
namespace Fenlalio.CommonLibrary.MvcLib.DataForSubmit { }
namespace Fenlalio.CommonLibrary.MvcLib.DataGrid { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.DataIntegration { }
namespace Fenlalio.CommonLibrary.MvcLib.DataLibrary { }
namespace Fenlalio.CommonLibrary.MvcLib.DataLibraryModel { }
namespace Fenlalio.CommonLibrary.MvcLib.DataSource { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.DataSources { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.DataSources.QueryResults { }
namespace Fenlalio.CommonLibrary.MvcLib.DataStructures { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.DataTable { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.DataTable.Views { }
namespace Fenlalio.CommonLibrary.MvcLib.DataTransferObjects { }
namespace Fenlalio.CommonLibrary.MvcLib.DataTypeViewProviders { }
namespace Fenlalio.CommonLibrary.MvcLib.DataViews { }
namespace Fenlalio.CommonLibrary.MvcLib.DataWrappers { }
namespace Fenlalio.CommonLibrary.MvcLib.DatabindingEntities { }
namespace Fenlalio.CommonLibrary.MvcLib.DateTimePickers { }
namespace Fenlalio.CommonLibrary.MvcLib.Debugging { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Declarations { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Declarations.Enumerations { }
namespace Fenlalio.CommonLibrary.MvcLib.Definition.Constants { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Definitions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Delegates { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.DependencyInjection.Autofac { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.DependencyResolver { }
namespace Fenlalio.CommonLibrary.MvcLib.Desktop { }
namespace Fenlalio.CommonLibrary.MvcLib.DevConsole { }
namespace Fenlalio.CommonLibrary.MvcLib.Dialogs { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Dispatchers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Dispatches { }
namespace Fenlalio.CommonLibrary.MvcLib.DisplayExtensions { }
namespace Fenlalio.CommonLibrary.MvcLib.Distances { }
namespace Fenlalio.CommonLibrary.MvcLib.DocumentManagement { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Documentation { }
namespace Fenlalio.CommonLibrary.MvcLib.Documents { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Documents.Controllers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Documents.Models { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Documents.Services { }
namespace Fenlalio.CommonLibrary.MvcLib.Documents.ViewModels { }
namespace Fenlalio.CommonLibrary.MvcLib.DocumentsManager { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Download.Common.Models { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Download.Services.Contracts { }
namespace Fenlalio.CommonLibrary.MvcLib.DownloadManager { }
namespace Fenlalio.CommonLibrary.MvcLib.DownloadTokens { }
namespace Fenlalio.CommonLibrary.MvcLib.DropdownLists { }
namespace Fenlalio.CommonLibrary.MvcLib.Dropdowns { }
namespace Fenlalio.CommonLibrary.MvcLib.DynamicDropdownLists { }
namespace Fenlalio.CommonLibrary.MvcLib.DynamicWidgetLib.Infrastructure { }
namespace Fenlalio.CommonLibrary.MvcLib.DynamicWidgetLib.Service { }
namespace Fenlalio.CommonLibrary.MvcLib.DynamicWidgetLib.Service.EntityModel { }
namespace Fenlalio.CommonLibrary.MvcLib.Editors { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ElementLayouts.Common { }
namespace Fenlalio.CommonLibrary.MvcLib.ElementLayouts.Forms { }
namespace Fenlalio.CommonLibrary.MvcLib.ElementLayouts.Grids { }
namespace Fenlalio.CommonLibrary.MvcLib.Elements.Controls { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Elements.Controls.Controls { }
namespace Fenlalio.CommonLibrary.MvcLib.Elements.Controls.Enums { }
namespace Fenlalio.CommonLibrary.MvcLib.Elements.Controls.Lists { }
namespace Fenlalio.CommonLibrary.MvcLib.Elements.CustomDisplayTemplate { }
namespace Fenlalio.CommonLibrary.MvcLib.Elements.Form { }
namespace Fenlalio.CommonLibrary.MvcLib.Elements.Formatters { }
namespace Fenlalio.CommonLibrary.MvcLib.Elements.Formatters.Html { }
namespace Fenlalio.CommonLibrary.MvcLib.Elements.Formatters.JqGrid { }
namespace Fenlalio.CommonLibrary.MvcLib.Elements.Forms { }
namespace Fenlalio.CommonLibrary.MvcLib.Elements.Forms.Collections { }
namespace Fenlalio.CommonLibrary.MvcLib.Elements.Forms.Lists { }
namespace Fenlalio.CommonLibrary.MvcLib.Elements.Grid { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Elements.Grid.Configuration { }
namespace Fenlalio.CommonLibrary.MvcLib.Elements.Grid.Enums { }
namespace Fenlalio.CommonLibrary.MvcLib.Elements.Grid.PostData { }
namespace Fenlalio.CommonLibrary.MvcLib.Elements.Grid.RowModel { }
namespace Fenlalio.CommonLibrary.MvcLib.Elements.Pager.Helpers { }
namespace Fenlalio.CommonLibrary.MvcLib.Elements.SelectPicker { }
namespace Fenlalio.CommonLibrary.MvcLib.ElementsPersistence { }
namespace Fenlalio.CommonLibrary.MvcLib.Enumerations.Grids { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ErrorMessageHandling.Messages { }
namespace Fenlalio.CommonLibrary.MvcLib.Event { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.EventBus { }
namespace Fenlalio.CommonLibrary.MvcLib.EventModel { }
namespace Fenlalio.CommonLibrary.MvcLib.EventModel.Concrete { }
namespace Fenlalio.CommonLibrary.MvcLib.ExceptionManagement { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Export.ExcelMappings { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Export.WordMappings { }
namespace Fenlalio.CommonLibrary.MvcLib.ExportImport { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ExpressionTransformation.QueryExpression { }
namespace Fenlalio.CommonLibrary.MvcLib.Expressions.ActionResults { }
namespace Fenlalio.CommonLibrary.MvcLib.Expressions.Binding { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Expressions.Builders { }
namespace Fenlalio.CommonLibrary.MvcLib.Expressions.Contracts { }
namespace Fenlalio.CommonLibrary.MvcLib.Expressions.Element { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Expressions.Enum { }
namespace Fenlalio.CommonLibrary.MvcLib.Expressions.ErrorSystemExpressions { }
namespace Fenlalio.CommonLibrary.MvcLib.Expressions.ExpressionFactory { }
namespace Fenlalio.CommonLibrary.MvcLib.Expressions.Factories { }
namespace Fenlalio.CommonLibrary.MvcLib.Expressions.Filters { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Expressions.Formatters { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Expressions.Functions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Expressions.Generators { }
namespace Fenlalio.CommonLibrary.MvcLib.Expressions.Linq { }
namespace Fenlalio.CommonLibrary.MvcLib.Expressions.Operators { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Expressions.Operators.MVCViewModel { }
namespace Fenlalio.CommonLibrary.MvcLib.Expressions.Operators.MVCViewModel.Elements { }
namespace Fenlalio.CommonLibrary.MvcLib.Expressions.Registered { }
namespace Fenlalio.CommonLibrary.MvcLib.Expressions.Registered.Common { }
namespace Fenlalio.CommonLibrary.MvcLib.Expressions.Registered.Generated { }
namespace Fenlalio.CommonLibrary.MvcLib.Expressions.Registered.Grid { }
namespace Fenlalio.CommonLibrary.MvcLib.Expressions.Statements { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Expressions.TextTransformations { }
namespace Fenlalio.CommonLibrary.MvcLib.Expressions.Triggers { }
namespace Fenlalio.CommonLibrary.MvcLib.Expressions.ValueWrappers { }
namespace Fenlalio.CommonLibrary.MvcLib.Extensibility { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ExtensionMethods.Object { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ExtensionMethods.String { }
namespace Fenlalio.CommonLibrary.MvcLib.Extensions.AppContext { }
namespace Fenlalio.CommonLibrary.MvcLib.Extensions.Context { }
namespace Fenlalio.CommonLibrary.MvcLib.Extensions.Proxies { }
namespace Fenlalio.CommonLibrary.MvcLib.Extensions.ViewElements.Elements { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Extensions.ViewElements.Triggers { }
namespace Fenlalio.CommonLibrary.MvcLib.Extensions.ViewModels { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Extenssions { }
namespace Fenlalio.CommonLibrary.MvcLib.Extentions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.External.KeyValueAssociations { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.External.Models { }
namespace Fenlalio.CommonLibrary.MvcLib.External.ValueNodes { }
namespace Fenlalio.CommonLibrary.MvcLib.Factory { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.FastCollections { }
namespace Fenlalio.CommonLibrary.MvcLib.Fenlalio { }
namespace Fenlalio.CommonLibrary.MvcLib.FieldTemplates { }
namespace Fenlalio.CommonLibrary.MvcLib.Fields.CommonDataContractFields { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Fields.ModelFields { }
namespace Fenlalio.CommonLibrary.MvcLib.Fields.ValueFields.DataContractEnumFields { }
namespace Fenlalio.CommonLibrary.MvcLib.FileExport { }
namespace Fenlalio.CommonLibrary.MvcLib.FileManagers { }
namespace Fenlalio.CommonLibrary.MvcLib.FileSystem { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.FileUploader { }
namespace Fenlalio.CommonLibrary.MvcLib.FilterAttributes { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.FilterConditions { }
namespace Fenlalio.CommonLibrary.MvcLib.FilterModel { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Filtering { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Filtering.Expressions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Filtering.Filters { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Filters.ActionResults { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Filters.ActionResults.Dto { }
namespace Fenlalio.CommonLibrary.MvcLib.Filters.Models { }
namespace Fenlalio.CommonLibrary.MvcLib.Finder { }
namespace Fenlalio.CommonLibrary.MvcLib.Flash { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.FlowElements { }
namespace Fenlalio.CommonLibrary.MvcLib.FlowManagement.FlowActions { }
namespace Fenlalio.CommonLibrary.MvcLib.FormControls.JqueryAutocomplete { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.FormFields { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.FormGenerator { }
namespace Fenlalio.CommonLibrary.MvcLib.FormHandlers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.FormHelper { }
namespace Fenlalio.CommonLibrary.MvcLib.FormManagement.SearchQueries { }
namespace Fenlalio.CommonLibrary.MvcLib.FormRenderer { }
namespace Fenlalio.CommonLibrary.MvcLib.FormValidation { }
namespace Fenlalio.CommonLibrary.MvcLib.FormValidations { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.FormValidations.Validators { }
namespace Fenlalio.CommonLibrary.MvcLib.Formatter.MVCFormatters { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Formatters { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Formatters.Parsers { }
namespace Fenlalio.CommonLibrary.MvcLib.Formatters.Writers { }
namespace Fenlalio.CommonLibrary.MvcLib.Formatting { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.FormsRendering { }
namespace Fenlalio.CommonLibrary.MvcLib.FrameElements.FrameWork { }
namespace Fenlalio.CommonLibrary.MvcLib.FrameworkConfiguration.Configuration { }
namespace Fenlalio.CommonLibrary.MvcLib.FrameworkConfiguration.Controllers { }
namespace Fenlalio.CommonLibrary.MvcLib.FuncAspects.MetaModels { }
namespace Fenlalio.CommonLibrary.MvcLib.GlobalizationUtils { }
namespace Fenlalio.CommonLibrary.MvcLib.GoldenActions { }
namespace Fenlalio.CommonLibrary.MvcLib.GridControls { }
namespace Fenlalio.CommonLibrary.MvcLib.GridGenerator { }
namespace Fenlalio.CommonLibrary.MvcLib.GridHelper { }
namespace Fenlalio.CommonLibrary.MvcLib.GridMagic { }
namespace Fenlalio.CommonLibrary.MvcLib.GridOperations { }
namespace Fenlalio.CommonLibrary.MvcLib.GridProperties { }
namespace Fenlalio.CommonLibrary.MvcLib.GridSupport { }
namespace Fenlalio.CommonLibrary.MvcLib.GridSupport.Models { }
namespace Fenlalio.CommonLibrary.MvcLib.HTML { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.HTML.Widgets { }
namespace Fenlalio.CommonLibrary.MvcLib.HTMLRendering { }
namespace Fenlalio.CommonLibrary.MvcLib.Handlers.ModalDialogHandling.Confirmation { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Handlers.ModalDialogHandling.Notification { }
namespace Fenlalio.CommonLibrary.MvcLib.Handlers.ModalDialogHandling.PostBackRequest { }
namespace Fenlalio.CommonLibrary.MvcLib.HandlingModels { }
namespace Fenlalio.CommonLibrary.MvcLib.Helper { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.HelperClasses { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.HelperMethods { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.HelperObjects { }
namespace Fenlalio.CommonLibrary.MvcLib.Helpers.Attributes { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Helpers.AutoCompleteHelpers { }
namespace Fenlalio.CommonLibrary.MvcLib.Helpers.Common { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Helpers.Filters { }
namespace Fenlalio.CommonLibrary.MvcLib.Helpers.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Helpers.ModelBinder { }
namespace Fenlalio.CommonLibrary.MvcLib.Helpers.PropertyGrid { }
namespace Fenlalio.CommonLibrary.MvcLib.Helpers.ResourceLoading { }
namespace Fenlalio.CommonLibrary.MvcLib.HiddenFields { }
namespace Fenlalio.CommonLibrary.MvcLib.Hierarchy { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.HierarchyManagement { }
namespace Fenlalio.CommonLibrary.MvcLib.HomeDashboard { }
namespace Fenlalio.CommonLibrary.MvcLib.Homepage { }
namespace Fenlalio.CommonLibrary.MvcLib.HtmlControls { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.HtmlHelper { }
namespace Fenlalio.CommonLibrary.MvcLib.HtmlHelpers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.HtmlHelpers.Generated { }
namespace Fenlalio.CommonLibrary.MvcLib.HtmlResults { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.HtmlTable { }
namespace Fenlalio.CommonLibrary.MvcLib.HtmlTable.SortableCalendar { }
namespace Fenlalio.CommonLibrary.MvcLib.Http { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.HttpClient { }
namespace Fenlalio.CommonLibrary.MvcLib.HubEventHandler { }
namespace Fenlalio.CommonLibrary.MvcLib.I18N { }
namespace Fenlalio.CommonLibrary.MvcLib.I18n { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ITemplateEngineBridge { }
namespace Fenlalio.CommonLibrary.MvcLib.IbmWidgets { }
namespace Fenlalio.CommonLibrary.MvcLib.IbmWidgets.Grid.Model { }
namespace Fenlalio.CommonLibrary.MvcLib.IbmWidgets.Menu { }
namespace Fenlalio.CommonLibrary.MvcLib.IbmWidgets.MiscModel { }
namespace Fenlalio.CommonLibrary.MvcLib.IbmWidgets.Paging { }
namespace Fenlalio.CommonLibrary.MvcLib.IbmWidgets.Search { }
namespace Fenlalio.CommonLibrary.MvcLib.Icons { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Identifiers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Identity { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.InfoBase { }
namespace Fenlalio.CommonLibrary.MvcLib.InfoBase.Access { }
namespace Fenlalio.CommonLibrary.MvcLib.InfoObjects { }
namespace Fenlalio.CommonLibrary.MvcLib.Information_Messages { }
namespace Fenlalio.CommonLibrary.MvcLib.InputHandlers { }
namespace Fenlalio.CommonLibrary.MvcLib.Interfaces.Actions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Interfaces.Controllers { }
namespace Fenlalio.CommonLibrary.MvcLib.Internationalization { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.JQueryGrid.Contracts { }
namespace Fenlalio.CommonLibrary.MvcLib.JavaScript { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.JavaScript.Renderer { }
namespace Fenlalio.CommonLibrary.MvcLib.JavaScript.Validation { }
namespace Fenlalio.CommonLibrary.MvcLib.JavaScriptECommerce { }
namespace Fenlalio.CommonLibrary.MvcLib.JqGrid { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.JqGrid.Models { }
namespace Fenlalio.CommonLibrary.MvcLib.JsonConverters { }
namespace Fenlalio.CommonLibrary.MvcLib.JsonSerializer { }
namespace Fenlalio.CommonLibrary.MvcLib.JsonServices.JTableDataContracts { }
namespace Fenlalio.CommonLibrary.MvcLib.JsonViewModels { }
namespace Fenlalio.CommonLibrary.MvcLib.Kendo { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Keyboard { }
namespace Fenlalio.CommonLibrary.MvcLib.Language { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.LanguageResource { }
namespace Fenlalio.CommonLibrary.MvcLib.Layouts { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Lib.HtmlHelperExtensions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Lib.LockClasses { }
namespace Fenlalio.CommonLibrary.MvcLib.Lib.Logging { }
namespace Fenlalio.CommonLibrary.MvcLib.Lib.MetaActions { }
namespace Fenlalio.CommonLibrary.MvcLib.Lib.Notifications { }
namespace Fenlalio.CommonLibrary.MvcLib.Lib.ReferenceData { }
namespace Fenlalio.CommonLibrary.MvcLib.LibraryElements { }
namespace Fenlalio.CommonLibrary.MvcLib.License { }
namespace Fenlalio.CommonLibrary.MvcLib.Link { }
namespace Fenlalio.CommonLibrary.MvcLib.Links { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ListGridModel { }
namespace Fenlalio.CommonLibrary.MvcLib.ListHandling { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ListHelper { }
namespace Fenlalio.CommonLibrary.MvcLib.LoadersManager { }
namespace Fenlalio.CommonLibrary.MvcLib.LocalizationHelpers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.LocalizedMessages { }
namespace Fenlalio.CommonLibrary.MvcLib.Locks { }
namespace Fenlalio.CommonLibrary.MvcLib.MContent.Elements { }
namespace Fenlalio.CommonLibrary.MvcLib.MContent.Interfaces { }
namespace Fenlalio.CommonLibrary.MvcLib.MVCAttributes { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.MVCBuilders { }
namespace Fenlalio.CommonLibrary.MvcLib.MVCControllerActions { }
namespace Fenlalio.CommonLibrary.MvcLib.MVCControllerBase { }
namespace Fenlalio.CommonLibrary.MvcLib.MVCElements.ViewElements { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.MVCFactories { }
namespace Fenlalio.CommonLibrary.MvcLib.MVCHtmlHelper { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.MVCLib.Constants { }
namespace Fenlalio.CommonLibrary.MvcLib.MVCLib.Delegates.ViewElements { }
namespace Fenlalio.CommonLibrary.MvcLib.MVCLib.UniqueIdGenerator { }
namespace Fenlalio.CommonLibrary.MvcLib.MVCLib.Utility.ViewElements { }
namespace Fenlalio.CommonLibrary.MvcLib.MVCLongTranslationHelper { }
namespace Fenlalio.CommonLibrary.MvcLib.MVCServices { }
namespace Fenlalio.CommonLibrary.MvcLib.MVCServicingActions { }
namespace Fenlalio.CommonLibrary.MvcLib.Magnifiers { }
namespace Fenlalio.CommonLibrary.MvcLib.Mail { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Main { }
namespace Fenlalio.CommonLibrary.MvcLib.Mapper { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Mapping { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.MarqueeLabels { }
namespace Fenlalio.CommonLibrary.MvcLib.Masks { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.MasterData { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.MasterPage { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Mementos.Commands { }
namespace Fenlalio.CommonLibrary.MvcLib.Mementos.Commands.Descriptors { }
namespace Fenlalio.CommonLibrary.MvcLib.Mementos.Commands.Descriptors.Results { }
namespace Fenlalio.CommonLibrary.MvcLib.Mementos.Enumerations { }
namespace Fenlalio.CommonLibrary.MvcLib.Mementos.Historian { }
namespace Fenlalio.CommonLibrary.MvcLib.Mementos.Services.Descriptors { }
namespace Fenlalio.CommonLibrary.MvcLib.Menu.Abstract { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Menu.Internal { }
namespace Fenlalio.CommonLibrary.MvcLib.Menu.Models { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.MenuAndNavigation { }
namespace Fenlalio.CommonLibrary.MvcLib.MenuItems { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Menus { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Message { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.MessageBodySources { }
namespace Fenlalio.CommonLibrary.MvcLib.MessageWindow { }
namespace Fenlalio.CommonLibrary.MvcLib.Messages.Contracts { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Messages.Contracts.Characteristics { }
namespace Fenlalio.CommonLibrary.MvcLib.Messages.Contracts.Sessions { }
namespace Fenlalio.CommonLibrary.MvcLib.Messaging { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.MetaActions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.MetaActions.MetaConditions { }
namespace Fenlalio.CommonLibrary.MvcLib.MetaData { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.MetaExpressions { }
namespace Fenlalio.CommonLibrary.MvcLib.MetaModel.Enums { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.MetaModel.Models { }
namespace Fenlalio.CommonLibrary.MvcLib.MetaModel.ReferenceData { }
namespace Fenlalio.CommonLibrary.MvcLib.MetaModel.ValueNodes { }
namespace Fenlalio.CommonLibrary.MvcLib.MetaModelDescriptor { }
namespace Fenlalio.CommonLibrary.MvcLib.MetaModels { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.MetaModels.Configuration { }
namespace Fenlalio.CommonLibrary.MvcLib.MetaModels.Decorators { }
namespace Fenlalio.CommonLibrary.MvcLib.MetaModels.Descriptors { }
namespace Fenlalio.CommonLibrary.MvcLib.MetaModels.Lookups { }
namespace Fenlalio.CommonLibrary.MvcLib.MetaModels.MVC.ActionModels { }
namespace Fenlalio.CommonLibrary.MvcLib.MetaModels.Mapping.ClientResults { }
namespace Fenlalio.CommonLibrary.MvcLib.MetaModels.MetaActions { }
namespace Fenlalio.CommonLibrary.MvcLib.MetaModels.MetaExpressions { }
namespace Fenlalio.CommonLibrary.MvcLib.MetaModels.Models { }
namespace Fenlalio.CommonLibrary.MvcLib.MetaModels.Rendering { }
namespace Fenlalio.CommonLibrary.MvcLib.MetaModels.Validation { }
namespace Fenlalio.CommonLibrary.MvcLib.MetaModels.ValueNodes { }
namespace Fenlalio.CommonLibrary.MvcLib.MetaModels.ViewElements { }
namespace Fenlalio.CommonLibrary.MvcLib.Metamodel { }
namespace Fenlalio.CommonLibrary.MvcLib.MezzanineElements.Controllers { }
namespace Fenlalio.CommonLibrary.MvcLib.MezzanineElements.Serialization { }
namespace Fenlalio.CommonLibrary.MvcLib.Modals.BaseImplementation { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ModelAdapters { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ModelAdapters.TransformInfo { }
namespace Fenlalio.CommonLibrary.MvcLib.ModelBinderAttributes { }
namespace Fenlalio.CommonLibrary.MvcLib.ModelBinding { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ModelBindings { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ModelConfig { }
namespace Fenlalio.CommonLibrary.MvcLib.ModelConfigurationAttributes { }
namespace Fenlalio.CommonLibrary.MvcLib.ModelConvention { }
namespace Fenlalio.CommonLibrary.MvcLib.ModelDataBinder { }
namespace Fenlalio.CommonLibrary.MvcLib.ModelFactories { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ModelFrontEnd { }
namespace Fenlalio.CommonLibrary.MvcLib.ModelGrids.MVCModelColumns { }
namespace Fenlalio.CommonLibrary.MvcLib.ModelMapper { }
namespace Fenlalio.CommonLibrary.MvcLib.ModelMappers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ModelMappers.ModelMapperElements { }
namespace Fenlalio.CommonLibrary.MvcLib.ModelMappers.ModelMapperElements.TranslatorTag { }
namespace Fenlalio.CommonLibrary.MvcLib.ModelMappers.ModelMapperElements.ValueTags { }
namespace Fenlalio.CommonLibrary.MvcLib.ModelMetaInfo { }
namespace Fenlalio.CommonLibrary.MvcLib.ModelMetadata { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ModelNodeTypes { }
namespace Fenlalio.CommonLibrary.MvcLib.ModelPackaging { }
namespace Fenlalio.CommonLibrary.MvcLib.ModelParser { }
namespace Fenlalio.CommonLibrary.MvcLib.ModelPipeline { }
namespace Fenlalio.CommonLibrary.MvcLib.ModelSerialization.TreeModels { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ModelSetStates { }
namespace Fenlalio.CommonLibrary.MvcLib.ModelState.Metadata { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ModelState.Validations { }
namespace Fenlalio.CommonLibrary.MvcLib.ModelStateFilters { }
namespace Fenlalio.CommonLibrary.MvcLib.ModelStateMessages { }
namespace Fenlalio.CommonLibrary.MvcLib.ModelStates { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ModelStorages { }
namespace Fenlalio.CommonLibrary.MvcLib.ModelStructures { }
namespace Fenlalio.CommonLibrary.MvcLib.ModelValidation.Validation { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Models { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Models.ActionExecutor { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.Actions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Models.AjaxModels { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.ApplicationMenu { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.ApplicationMenu.ApplicationMenuBindings { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.Attributes { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Models.Base { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Models.BaseClasses { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.Binaries { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.Binders { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Models.Builders { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.CRUD { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.Collections { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Models.Common { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Models.CommonData { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.ComposedModels { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.CustomList { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.DocumentsManager { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.Dynamic { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.EditGrid { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.Editor { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.Enumerators { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Models.Extensions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Models.Filters.Common { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Models.Filters.CustomValidationAttributes { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.Filters.ValidationAttributes { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.FinancialCalculationGrid { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.GenericModels { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.Grids { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Models.InfoModal { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.Interfaces { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Models.JsonConverters { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.LazyLoadModels { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.Lookups { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Models.MVCElements.ViewElements { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.Manager { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.MasterData { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Models.Menu { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.Model { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Models.ModelFilter { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Models.ModelsIteratorAndNavigation { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.Notifications { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Models.NumberedTabs { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.Proxy { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.ReadOnly { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.ReferenceData { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Models.Rules { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.Search { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Models.SelectListModels { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.Settings { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Models.Shared.Filters { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Models.TaskAssignments { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.Toolkit.ServiceOrchestrator { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.TransferObjects { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.TreeModel { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Models.TreeNodes { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.ValueNodes { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ModelsMetaModel { }
namespace Fenlalio.CommonLibrary.MvcLib.Modes { }
namespace Fenlalio.CommonLibrary.MvcLib.ModuleHelpers { }
namespace Fenlalio.CommonLibrary.MvcLib.Modules.BaseImplementation { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Modules.ContextAndSessionData { }
namespace Fenlalio.CommonLibrary.MvcLib.Modules.RequestServiceHandling { }
namespace Fenlalio.CommonLibrary.MvcLib.MothershipOperator { }
namespace Fenlalio.CommonLibrary.MvcLib.Mouse { }
namespace Fenlalio.CommonLibrary.MvcLib.MultiLanguage.Containers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.MultilingualSupport { }
namespace Fenlalio.CommonLibrary.MvcLib.MultilingualSupport.Model { }
namespace Fenlalio.CommonLibrary.MvcLib.Mvc.ActionResults { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Mvc.Attributes { }
namespace Fenlalio.CommonLibrary.MvcLib.Mvc.BaseClasses { }
namespace Fenlalio.CommonLibrary.MvcLib.Mvc.Dropdown { }
namespace Fenlalio.CommonLibrary.MvcLib.Mvc.Filters.ClientValidation { }
namespace Fenlalio.CommonLibrary.MvcLib.Mvc.MVCFilters { }
namespace Fenlalio.CommonLibrary.MvcLib.Mvc.MVCFilters.AuthorizationFilters { }
namespace Fenlalio.CommonLibrary.MvcLib.Mvc.ResourceManager { }
namespace Fenlalio.CommonLibrary.MvcLib.MvcActions { }
namespace Fenlalio.CommonLibrary.MvcLib.MvcAdapter { }
namespace Fenlalio.CommonLibrary.MvcLib.MvcBase { }
namespace Fenlalio.CommonLibrary.MvcLib.MvcBase.Helpers { }
namespace Fenlalio.CommonLibrary.MvcLib.MvcExceptions { }
namespace Fenlalio.CommonLibrary.MvcLib.MvcExtensions.FormExtensions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Navigation.Constants { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Navigation.Model { }
namespace Fenlalio.CommonLibrary.MvcLib.Navigation.Models { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.NavigationActions { }
namespace Fenlalio.CommonLibrary.MvcLib.NavigationManagement { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.NavigationMenu { }
namespace Fenlalio.CommonLibrary.MvcLib.NavigationQuery { }
namespace Fenlalio.CommonLibrary.MvcLib.Navigators { }
namespace Fenlalio.CommonLibrary.MvcLib.NavigatorsExtensions.Search { }
namespace Fenlalio.CommonLibrary.MvcLib.Notification { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Notification.TypedNotifications { }
namespace Fenlalio.CommonLibrary.MvcLib.Notifiers { }
namespace Fenlalio.CommonLibrary.MvcLib.ObjectBase { }
namespace Fenlalio.CommonLibrary.MvcLib.ObjectBase.Metadata { }
namespace Fenlalio.CommonLibrary.MvcLib.Objects { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.OfflineSupport { }
namespace Fenlalio.CommonLibrary.MvcLib.OpenActivity { }
namespace Fenlalio.CommonLibrary.MvcLib.Operations { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.OpportunityNodeWrapper { }
namespace Fenlalio.CommonLibrary.MvcLib.Option { }
namespace Fenlalio.CommonLibrary.MvcLib.Options { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.OrderModel { }
namespace Fenlalio.CommonLibrary.MvcLib.Page { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.PageComponents { }
namespace Fenlalio.CommonLibrary.MvcLib.PageEditor { }
namespace Fenlalio.CommonLibrary.MvcLib.PageGeneration { }
namespace Fenlalio.CommonLibrary.MvcLib.PageManagement { }
namespace Fenlalio.CommonLibrary.MvcLib.PageModels.List { }
namespace Fenlalio.CommonLibrary.MvcLib.PageParameters { }
namespace Fenlalio.CommonLibrary.MvcLib.PageParams { }
namespace Fenlalio.CommonLibrary.MvcLib.PageStructure { }
namespace Fenlalio.CommonLibrary.MvcLib.PageStructure.Generated { }
namespace Fenlalio.CommonLibrary.MvcLib.Pages.BaseImplementation { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Paging { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Parser { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Parsers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Parsing { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.PerformanceAnalyzer { }
namespace Fenlalio.CommonLibrary.MvcLib.PeriodicalPublish.Docx.Src { }
namespace Fenlalio.CommonLibrary.MvcLib.PeriodicalPublish.Editors { }
namespace Fenlalio.CommonLibrary.MvcLib.PermissionsService { }
namespace Fenlalio.CommonLibrary.MvcLib.PersisterConfig { }
namespace Fenlalio.CommonLibrary.MvcLib.Perspectives.Factories { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.PopUpView { }
namespace Fenlalio.CommonLibrary.MvcLib.PopulationMetaActions { }
namespace Fenlalio.CommonLibrary.MvcLib.Populators { }
namespace Fenlalio.CommonLibrary.MvcLib.Popups { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.PortugalTimeZone { }
namespace Fenlalio.CommonLibrary.MvcLib.Postback { }
namespace Fenlalio.CommonLibrary.MvcLib.PoweredControls { }
namespace Fenlalio.CommonLibrary.MvcLib.PreparedActions { }
namespace Fenlalio.CommonLibrary.MvcLib.Presentation { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Presentation.Contracts { }
namespace Fenlalio.CommonLibrary.MvcLib.Primitive { }
namespace Fenlalio.CommonLibrary.MvcLib.Processing.Parameters { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Profiling { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Progresses { }
namespace Fenlalio.CommonLibrary.MvcLib.Properties { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.PropertyGriding { }
namespace Fenlalio.CommonLibrary.MvcLib.Provider { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ProviderControls { }
namespace Fenlalio.CommonLibrary.MvcLib.Query { }
namespace Fenlalio.CommonLibrary.MvcLib.QueryElements { }
namespace Fenlalio.CommonLibrary.MvcLib.QueryParameters { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.QueryStringParameters { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.QuerySystem { }
namespace Fenlalio.CommonLibrary.MvcLib.RMPScopes { }
namespace Fenlalio.CommonLibrary.MvcLib.RadioButtons { }
namespace Fenlalio.CommonLibrary.MvcLib.Radius { }
namespace Fenlalio.CommonLibrary.MvcLib.RedirectLink { }
namespace Fenlalio.CommonLibrary.MvcLib.Reflection { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Render { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.RenderModel { }
namespace Fenlalio.CommonLibrary.MvcLib.Renderer.Json { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Rendering { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ReportInformation { }
namespace Fenlalio.CommonLibrary.MvcLib.ReportTemplate { }
namespace Fenlalio.CommonLibrary.MvcLib.Reports.Components { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Repositories { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.RequestFilters { }
namespace Fenlalio.CommonLibrary.MvcLib.RequestHandlers.Support { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.RequestModelBinding { }
namespace Fenlalio.CommonLibrary.MvcLib.Requests { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.RequestsProcessing { }
namespace Fenlalio.CommonLibrary.MvcLib.Requirements.Actions { }
namespace Fenlalio.CommonLibrary.MvcLib.Resolvers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ResourceUtility { }
namespace Fenlalio.CommonLibrary.MvcLib.Resources.Common { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Resources.Headers { }
namespace Fenlalio.CommonLibrary.MvcLib.Resources.Items { }
namespace Fenlalio.CommonLibrary.MvcLib.Resources.ViewData { }
namespace Fenlalio.CommonLibrary.MvcLib.Response.ActionResults { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Responses { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Result.ViewElements { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ResultSet { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ReturnModels { }
namespace Fenlalio.CommonLibrary.MvcLib.RichTextBoxes { }
namespace Fenlalio.CommonLibrary.MvcLib.Room.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.RouteController { }
namespace Fenlalio.CommonLibrary.MvcLib.RouteParameters { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Routes { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Routing.RouteBuilders { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Routing.RoutingStrategies { }
namespace Fenlalio.CommonLibrary.MvcLib.SchemaModel { }
namespace Fenlalio.CommonLibrary.MvcLib.SchemaSupport { }
namespace Fenlalio.CommonLibrary.MvcLib.Scopes { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Scripts.NodeBuilder { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Search.Validators { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.SearchModel { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Security.AD { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Security.Acl { }
namespace Fenlalio.CommonLibrary.MvcLib.Security.Actions { }
namespace Fenlalio.CommonLibrary.MvcLib.Security.Actions.Enums { }
namespace Fenlalio.CommonLibrary.MvcLib.Security.Actions.Structures { }
namespace Fenlalio.CommonLibrary.MvcLib.Security.Anitfogery { }
namespace Fenlalio.CommonLibrary.MvcLib.Security.Applications { }
namespace Fenlalio.CommonLibrary.MvcLib.Security.Applications.Enums { }
namespace Fenlalio.CommonLibrary.MvcLib.Security.Applications.Structures { }
namespace Fenlalio.CommonLibrary.MvcLib.Security.Authorization.FilterAttributes { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Security.Contracts { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Security.DataAccess { }
namespace Fenlalio.CommonLibrary.MvcLib.Security.Functionals { }
namespace Fenlalio.CommonLibrary.MvcLib.Security.Functionals.Enums { }
namespace Fenlalio.CommonLibrary.MvcLib.Security.Functionals.Structures { }
namespace Fenlalio.CommonLibrary.MvcLib.Security.Principal { }
namespace Fenlalio.CommonLibrary.MvcLib.Security.Return { }
namespace Fenlalio.CommonLibrary.MvcLib.Security.RoleBasedTblSecurity { }
namespace Fenlalio.CommonLibrary.MvcLib.Security.STS { }
namespace Fenlalio.CommonLibrary.MvcLib.Security.Subscriptions { }
namespace Fenlalio.CommonLibrary.MvcLib.Security.TokenRole { }
namespace Fenlalio.CommonLibrary.MvcLib.Security.TokenRole.SubsystemeksRoles { }
namespace Fenlalio.CommonLibrary.MvcLib.SecurityAdmin { }
namespace Fenlalio.CommonLibrary.MvcLib.SecurityAdmin.Models { }
namespace Fenlalio.CommonLibrary.MvcLib.SecurityFilters { }
namespace Fenlalio.CommonLibrary.MvcLib.Sentences { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Serializers.default_ { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Service { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ServiceAction { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ServiceHelpers { }
namespace Fenlalio.CommonLibrary.MvcLib.ServiceManagement { }
namespace Fenlalio.CommonLibrary.MvcLib.ServiceProxy { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Services.ApplicationModel { }
namespace Fenlalio.CommonLibrary.MvcLib.Services.Contracts.Core { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Services.Contracts.Messages { }
namespace Fenlalio.CommonLibrary.MvcLib.Services.Contracts.ViewOptions { }
namespace Fenlalio.CommonLibrary.MvcLib.Services.Request { }
namespace Fenlalio.CommonLibrary.MvcLib.Services.Web { }
namespace Fenlalio.CommonLibrary.MvcLib.Session.Storage { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.SessionData { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Setting { }
namespace Fenlalio.CommonLibrary.MvcLib.Settings.Triggers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Shared.Models { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.SignConnectId { }
namespace Fenlalio.CommonLibrary.MvcLib.Singletons { }
namespace Fenlalio.CommonLibrary.MvcLib.SkinHandling { }
namespace Fenlalio.CommonLibrary.MvcLib.Skins { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Sliders { }
namespace Fenlalio.CommonLibrary.MvcLib.Specifiers { }
namespace Fenlalio.CommonLibrary.MvcLib.StarterSTS { }
namespace Fenlalio.CommonLibrary.MvcLib.State { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.State.Messages { }
namespace Fenlalio.CommonLibrary.MvcLib.StateHolders { }
namespace Fenlalio.CommonLibrary.MvcLib.StateMachines { }
namespace Fenlalio.CommonLibrary.MvcLib.States { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.StaticFileCaching { }
namespace Fenlalio.CommonLibrary.MvcLib.StickyNotes { }
namespace Fenlalio.CommonLibrary.MvcLib.StringService { }
namespace Fenlalio.CommonLibrary.MvcLib.Styles { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.System.AreaHandler { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.SystemErrorHandling { }
namespace Fenlalio.CommonLibrary.MvcLib.SystemSettings { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.TabFolderViewElements { }
namespace Fenlalio.CommonLibrary.MvcLib.TabGroup { }
namespace Fenlalio.CommonLibrary.MvcLib.Tables { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Tabs { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Tasks.Utills { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Template { }
namespace Fenlalio.CommonLibrary.MvcLib.TemplateProvider { }
namespace Fenlalio.CommonLibrary.MvcLib.Templates.Layout { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.TemporaryUploadedFile { }
namespace Fenlalio.CommonLibrary.MvcLib.Tester { }
namespace Fenlalio.CommonLibrary.MvcLib.The_Base { }
namespace Fenlalio.CommonLibrary.MvcLib.Theme { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Threading { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Toolbar { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Toolbar.Concrete { }
namespace Fenlalio.CommonLibrary.MvcLib.Trace { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.TransferObjects { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Transforms { }
namespace Fenlalio.CommonLibrary.MvcLib.Transitioner { }
namespace Fenlalio.CommonLibrary.MvcLib.Translation { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.TranslationModel { }
namespace Fenlalio.CommonLibrary.MvcLib.TranslatorFeed { }
namespace Fenlalio.CommonLibrary.MvcLib.Traversal { }
namespace Fenlalio.CommonLibrary.MvcLib.Tree { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.TreeBuilder { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Aggregates { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ArrayValueNodes { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Arrays { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.AttributeNodes { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Attributes { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Base { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.BaseNodes { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.BindingHelpers { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Builders { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.BusinessObjects { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ClientModels { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.CollectionEvents { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.CollectionInterfaces.Generic { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.CollectionInterfaces.ValueNodes { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.CollectionNodes { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Collections { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Collections.AbstractNodes { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.CommonModels { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Composites { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Composites.Generated { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Composites.Tests { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Composites.Tests.Extensions { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ConfigurationNodes { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Constraints { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ControlElements { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ControlElements.Extension { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Converters { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.CustomNodes { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.CustomValueNodes { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Development { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Engines { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Enums { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.EventArguments { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Events { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Factories { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Filtering { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Generators { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.HTMLViewNodes { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.HierarchicalModelNodes { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Informations { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Items { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCPages { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.MappingModels { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.MetaModel { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.MetaModels { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ModelLogic.ModelConstants.Rules { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ModelState { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeTransform { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Nodes { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.OperatorCollectionModel { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.OperatorCollectionModel.Generated { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.PageMetaNodes { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.PrimitiveTypesCollections { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Processors { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.QueryModel { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.QueryModel.Nodes { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Queryables { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.RefDataCompositeProviders { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.RefDataCompositeProviders.Generated { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ResultHolders { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Rule { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Rule.Expression { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.SearchModels { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Serializable { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Serializable.ValueNodes { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Serializers { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ServiceGeneration { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.TreeMappers.Attributes { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.TreeMappers.Exceptions { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.TreeModelInterfaces { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Triggers.Actions { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.UIClickThroughMappings { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Validation.ValidationSpecifics { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValidationRulesSchema { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Validator.Messages { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueConverters { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeCollections { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.CollectionValueNodes { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Collections { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DocumentoryTypes.Presentation { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EventArguments { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.ExtensionMethods { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Indexers { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.List { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.LocalizedValueNodes { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodes { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Search { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Serializers { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.SimpleValueNodes { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Specialized { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Validation { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Wrappers { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.VirtualNodeCommands { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Visitor { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Visitors { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.XmlNames { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModelExtensions { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModelMeta { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModelProcessors { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeView.Decorators { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Trigger { }
namespace Fenlalio.CommonLibrary.MvcLib.Triggers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.UI.Components { }
namespace Fenlalio.CommonLibrary.MvcLib.UI.Crud { }
namespace Fenlalio.CommonLibrary.MvcLib.UI.Dialogs { }
namespace Fenlalio.CommonLibrary.MvcLib.UI.Extensions { }
namespace Fenlalio.CommonLibrary.MvcLib.UI.Pagination { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.UI.Popups { }
namespace Fenlalio.CommonLibrary.MvcLib.UI.Portlets { }
namespace Fenlalio.CommonLibrary.MvcLib.UI.Tree { }
namespace Fenlalio.CommonLibrary.MvcLib.UIAuthorization { }
namespace Fenlalio.CommonLibrary.MvcLib.UIElements { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.UIElements.Grids { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.UIFormats { }
namespace Fenlalio.CommonLibrary.MvcLib.UITable { }
namespace Fenlalio.CommonLibrary.MvcLib.UITable.UITableViewElementProducers { }
namespace Fenlalio.CommonLibrary.MvcLib.Upload { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.UploaderService.UploadHandler { }
namespace Fenlalio.CommonLibrary.MvcLib.UrlState { }
namespace Fenlalio.CommonLibrary.MvcLib.Urls { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.UserFrontier { }
namespace Fenlalio.CommonLibrary.MvcLib.UserManagement { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.UserPrivileges { }
namespace Fenlalio.CommonLibrary.MvcLib.UserRightManagement { }
namespace Fenlalio.CommonLibrary.MvcLib.Users { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Utils.Application { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Utils.Html { }
namespace Fenlalio.CommonLibrary.MvcLib.Utils.Scripting { }
namespace Fenlalio.CommonLibrary.MvcLib.Utils.Social { }
namespace Fenlalio.CommonLibrary.MvcLib.Utils.Xml { }
namespace Fenlalio.CommonLibrary.MvcLib.Validate { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Validation.ClientSide { }
namespace Fenlalio.CommonLibrary.MvcLib.Validation.Conditions { }
namespace Fenlalio.CommonLibrary.MvcLib.Validation.Custom { }
namespace Fenlalio.CommonLibrary.MvcLib.Validation.Descriptors { }
namespace Fenlalio.CommonLibrary.MvcLib.Validation.ExceptionTranslation { }
namespace Fenlalio.CommonLibrary.MvcLib.Validation.Messages { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Validation.Models { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Validation.ServerSide { }
namespace Fenlalio.CommonLibrary.MvcLib.Validation.ValidationRule.StronglyTyped { }
namespace Fenlalio.CommonLibrary.MvcLib.Validation.Validators { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Validation.Validators.Base { }
namespace Fenlalio.CommonLibrary.MvcLib.ValidationDescriptors { }
namespace Fenlalio.CommonLibrary.MvcLib.ValidationExceptions { }
namespace Fenlalio.CommonLibrary.MvcLib.ValidationHandling { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ValidationObject { }
namespace Fenlalio.CommonLibrary.MvcLib.ValidationRules { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ValidationSummary { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Validations.Attributes { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Validator { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Validator.Interfaces { }
namespace Fenlalio.CommonLibrary.MvcLib.Validator.Results { }
namespace Fenlalio.CommonLibrary.MvcLib.Validators.Common { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Validators.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Validators.Rules { }
namespace Fenlalio.CommonLibrary.MvcLib.Validators.Rules.Generic { }
namespace Fenlalio.CommonLibrary.MvcLib.ValueAssessors { }
namespace Fenlalio.CommonLibrary.MvcLib.ValueMapping { }
namespace Fenlalio.CommonLibrary.MvcLib.Values { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.View.Filtering { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewAreas { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewCaching { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewConfiguration { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewConstraints.Basic { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewData.DataColumn { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewData.Instructions { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElementKeyValues { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElementMaps { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.AJAX { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.AJAX.Integration { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.AJAX.Integration.Callbacks { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.AJAX.Integration.Options { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ActionStyles { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions.MenuActions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions.MenuActions.Implementations { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.AddRemove { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.AdditionalViewElements { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.AdvancedViewElements { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Alerts { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.AreaShellWidgets { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Args { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Args.EventArgsParameters { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Argument { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.AttachedProperties { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Attachments { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Attachments.Analyzers { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Attachments.Triggers { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.AttributeImplementations { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.AttributeTypes { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.AttributeValues { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.AttributeValues.BasicAttributes { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes.Coercion { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes.Coercion.Editors.Enums { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes.Coercion.PropertyPrinter { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes.Coercion.PropertyPrinter.Converters { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Authorization { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.AuxObjects { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.BaseElements { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.BasicElements { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Beans.DynamicTableHelpers { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Binding { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.BindingManipulations { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Boxes { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Breadcrumbs { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Brokers { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.BuildInfo { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Builder { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.BusinessExtensions { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Button { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Buttons { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Buttons.Base { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Buttons.Catalog { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Calendar { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Calendars { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Catalog { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Charting { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Checkboxes { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ChildrenControls { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ClientScripts { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Code { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ColumnFormatters { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ColumnFormatters.Enums { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Columns { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Command { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Commands.ManagementTemplates { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Common.AutoComplete { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Common.ComboBox { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Common.Tables { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Common.Tables.Decorators { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Common.Tables.Decorators.Generated { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonElementsAttributes { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonLib.Scripts { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonLib.Scripts.Actions { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonLib.Scripts.Actions.ClientEvents { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonLib.Scripts.Actions.ClientEvents.DOMEvents { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonLib.Scripts.Actions.ClientEvents.DOMEvents.Form { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonLib.Scripts.Actions.ClientEvents.DOMEvents.Widget.BoxLinksPanel { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonLib.Scripts.Actions.ClientEvents.DOMEvents.Widget.Database.Order { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonLib.Scripts.Actions.ClientEvents.Dialog { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonLib.Scripts.Actions.ClientEvents.Dialog.Common { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonLib.Scripts.Actions.ClientEvents.Dialog.Loading { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonLib.Scripts.Actions.ClientEvents.Dialog.Loading.Downloadify { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonLib.Scripts.Actions.ClientEvents.Dialog.Loading.Files { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonLib.Scripts.Actions.ClientEvents.Dialog.Message { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonLib.Scripts.Actions.ClientEvents.Dialog.Messaging { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonLib.Scripts.Actions.ClientEvents.Dialog.Messaging.Notification { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonLib.Scripts.Actions.ClientEvents.Utils.Metadata { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonLib.Scripts.Actions.ClientEvents.Utils.Paging { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonLib.Scripts.Actions.ClientEvents.Utils.Shared.DevelopmentMode { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonLib.Scripts.Actions.ClientEvents.Widget { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonLib.Scripts.Actions.ClientEvents.Widget.CoolPanel { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonLib.Scripts.Actions.ClientEvents.Widget.Form.Tools { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonLib.Scripts.Actions.ClientEvents.Widget.FormPanel { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonLib.Scripts.Actions.ClientEvents.Window.Popup { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonLib.Scripts.Actions.ClientEvents.Window.Popup.Close { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonLib.Scripts.Actions.ClientEvents.Window.Popup.Submit { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonLib.Scripts.Actions.ClientEvents.Window.Status { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonLib.Scripts.Actions.Common { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonLib.Scripts.Actions.Form { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonLib.Scripts.Actions.Intervals { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonLib.Scripts.Actions.Intervals.SearchSuggestion { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonLib.Scripts.Actions.KeyAssignments { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonLib.Scripts.Actions.Navigation { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonLib.Scripts.Actions.Navigation.Change { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonLib.Scripts.Actions.Navigation.Refresh { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonLib.Scripts.Actions.Redirect { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonLib.Scripts.Actions.WorkFlow { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Communication { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Composers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Composite { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Composite.MenuGeneration { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Composite.ViewElementComposite { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Composites { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Concrete.Grids { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ConditionalViewElements { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Conditions.Expressions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Config { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Configurators { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Configurators.CollectionElementsConfiguration { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Configurators.CommonViewElementsConfiguration { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Configurators.ElementsConfiguration { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Configurators.ElementsConfiguration.TextBoxExtensions { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Configurators.TableStructureConfiguration { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Constants { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Constants.Descriptions { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Constants.Placeholders { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Container { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ContainerElements { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers.ContainerPartitions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Contexts { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Contracts { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ControlAdapters { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Convertors { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.CustomElements { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Customization { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.DOM { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.DashboardWidgets { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.DataGrid.RequestCapableDataGrid { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.DataGrid.Sorting { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Decorators.Contracts { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Definitions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Delegates { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.DescriptionStrategies { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.DialogViews { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Dialogs { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Documents { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.DragElements { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Drawing { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.DropDowns { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.DynamicLists { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.EditHandlers { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ElementHierarchyInformations { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ElementProcessing { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Abstract { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Ajax { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.AreaRenderers.Scrollable { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.AuxiliaryElements { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.BaseImpl { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Binding { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.BoundControls { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Business { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ChartJS { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ChartJS.Elements { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Charts { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Concrete.ComboBoxes { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ContainerElements { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Converters.HeaderRow { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Converters.ListRow { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Data { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.DataParsers { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Decorators { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.EditButtons { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.EditButtons.ArgumentsBuilders { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.EditButtons.Definitions { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.EditButtons.EnumDefinitions { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.EditButtons.Renderers { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ElementReferences { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ElementTables { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Enumerations { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Extenders { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Extenders.EnumTypes { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Extensions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Factory { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Fields { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.FormElements.Types { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Formatting { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Helpers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Hierarchical { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.HtmlElements { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Inputs { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Inputs.DateTime { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Inputs.ReferenceData { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Inputs.Spinners { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Interactions { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Interactions.EditButtons { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.International { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.JQuery.UI { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCMenu { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Navigation { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.OnDemands { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Options { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Parameters { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Plain { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Reports { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.SVG { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Selectables { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Structural { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Table.AdvancedTable { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Table.AdvancedTable.Filtering.Inputs { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Table.PaginatedList { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.TemplatedControls { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Tmp { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Translation { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Types { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Validation { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ViewStyles { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Wizards { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.promise { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ElementsEnumerators { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Endpoints { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.EntityTypeServices { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Enum { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Enumerators { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ErrorReportWidget.Business { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Event { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.EventHandlers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.EventHandlers.SubmitChain { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.EventHandlingEnums { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Events.Args { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Events.ClientEvents { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Events.ClientEvents.ContractDataEvents { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Exceptions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Expression { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Factory { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Features { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Features.Elements { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Field { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Fieldsets { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FilterForms { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FilterParams { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FilterParams.Coercion.Editors { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FilterParams.Operators.Coercion { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Form { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FormBoxes { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FormBoxes.FormElements { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FormBoxes.FormElements.Autocomplete { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FormBoxes.FormElements.Buttons { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FormBoxes.FormElements.Checkbox { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FormBoxes.FormElements.ColorPicker { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FormBoxes.FormElements.DateTime { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FormBoxes.FormElements.Drilldown { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FormBoxes.FormElements.File { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FormBoxes.FormElements.Groups { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FormBoxes.FormElements.HTMLEditor { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FormBoxes.FormElements.ImageWithCss { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FormBoxes.FormElements.Label { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FormBoxes.FormElements.Links { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FormBoxes.FormElements.List { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FormBoxes.FormElements.Messages { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FormBoxes.FormElements.NumericUpDown { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FormBoxes.FormElements.Panels { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FormBoxes.FormElements.Radio { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FormBoxes.FormElements.RichText { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FormBoxes.FormElements.Section { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FormBoxes.FormElements.Slider { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FormBoxes.FormElements.Table { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FormBoxes.FormElements.Text { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FormBoxes.FormElements.TextArea { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FormBoxes.FormElements.Toggle { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FormBoxes.FormElements.Validation { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FormBoxes.Grouping { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FormElements.ControlSets { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FormElements.DateControls { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FormElements.Groups.HtmlFormControlGroups { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FormElements.SearchControls { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FormElements.TextControls { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FormFields { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FormFolders { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Format { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Formatting { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms.Advanced { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms.AutocompleteInput { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms.Textboxes { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.General { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.General.Items { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.GenericMenu { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.GenericTable { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.GenericTable.Generated { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.GeographyElements { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.GridRows { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids.Columns { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids.Columns.Actions { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids.Columns.Views { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids.Grid { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Groups { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.HTMLGeneration { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.HTMLTags { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Header { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Help { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Holders { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.HtmlControls { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.HtmlControls.Generated { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.HtmlFactory { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.HtmlFactory.Action { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.HtmlFactory.Attribute { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.HtmlFactory.Expressions { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.I18N { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.IconRows { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Implementation { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.InitialDataCollections { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.InputElements { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Instructions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Integration { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Interaction { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Interactors { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Items { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.JObject { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.JQueries.AttributeValues { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.JSBridging { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.JavaScript { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.JavascriptEvents { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Labels { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout.Elements { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.LayoutHelper { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.LayoutStyles { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts.Rules { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Links { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ListBoxSubContainers { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ListFilters { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ListItemServices { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCAttributesEngine { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.MainForm { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Managers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Markups { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Masking { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.MediaElements { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Menu { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Menu.Data { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.MessageHelper { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Messages { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.MetaData.Attributes { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.MetaData.Generated { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.MetaData.PredefinedActions.AddEdit { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Methods { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Middleware.AJAXSynchronization { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Mobile { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ModeViews { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Model { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Model.ModelBinding { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Modules { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Multistep { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.MvcValidationMap { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.NavControls { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Navigation.Gestures { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.NodeProviders { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.NonVisual { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Normal { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Numerators { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ObjectModel { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Outcome { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.PageDecorator { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.PageDecorator.Result { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.PageStructure { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Panel { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Panels.BaseImpl { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Panels.BaseImpl.SectionContent { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Panels.PanelsCollection { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Panels.PanelsCollection.HeaderContentCompound { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Panels.PanelsCollection.SectionContent { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ParentingRules { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.PartElements { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.PatternBased { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Patterns { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Periphery { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Permissions.Elements { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Permissions.Widgets { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Perspective { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Picker { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Plugin { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Plugins { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Popups { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Presentation { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Presenter { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Primitives { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Providers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.RadioCheckButtonGroup { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Registry { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Renderable { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Renderer { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Renderer.JsTreeGrid { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Renderers.Result { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Rendering.Xml { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Renders { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Resources { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Results { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Rows { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Schema { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Schema.FieldSets { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Schema.Views { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Screen { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ScreenParts { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ScreenParts.SideMenus { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Search { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Sections { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Security { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Selectable { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Selectables.SelectGroups { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Server { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Settings { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.SimpleElements { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Skins { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Sorting.Elements { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.SpecializedTypes { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Static { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.StringUtils { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Structures { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Style { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.SubViews { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Support { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.TabControl3 { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.TableElementHandling { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.TableElements { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.TableMetaModelHandling { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Tabs { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.TagHelpers { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.TemplateStyles { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.TemplateView { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.TextData { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.TextInputs { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Texts { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ToolBars { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ToolBars.Items { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Transformers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Translations { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Translators { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Tree.Elements { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.TreeView { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Trees.Decorators { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Trees.Nodes { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.ActionResults { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Actions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Ajax { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Args { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Base { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.ConfigurationObjects { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Definitions { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Enums { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.JavaScript { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Layouts { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.RequestCallers { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Service { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.TargetProviders { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Types { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.UiHelpers { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Upload { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.UserControls { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Util { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Utils.Strings { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation.Base { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ValidationRules { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ValidationStyles { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Validations.Client { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Validations.Server { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Validator { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators.Elements { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators.Messages { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Value { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Value.Generated { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ValueNodesBinding { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ValueResolver { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewBlocks.Panels { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewData { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewDataTypes { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewDataUtilities { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewElementModel { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewElementNodeModel { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewElementsInterfaces { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewModels { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewModels.GridClasses { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewModels.ScreenMetaModels { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewObjects { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewServices { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewsCache { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Visitor { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Visitor.Contracts { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Visuals { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Ajax { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Breadcrumbs { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.ChartJS { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Common.InstanceRecordsSearch.SearchPanelFields { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Configuration { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Configuration.Columns { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Containers { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Contracts { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Data.Cells { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Data.ColumnFilters { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Data.ColumnGroups { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Data.Columns { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Data.Contracts { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Data.DataSources { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Data.Filters { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Data.Rows { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.DataBoundWidget { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.DataGrid.ColumnTypes { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.DataWidget_ { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Dialog { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Factory { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Filters { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Forms { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Generic { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Grid { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Grid.Bulk { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Grid.Bulk.ExcelExport { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Grid.Bulk.PdfExport { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.GridWidget { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Grids { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Headers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Headers.Generated { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.ItemsWidget_ { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Jqgrid { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Jqgrid.Fluent { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.JsTree { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Lists { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Map { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Metadata { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Notification { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.PagingWidget_ { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Plain { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.PopUp { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Renderers { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.RightPanelWidget { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.RightPanelWidget.Buttons { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Scanners.WLRenderWidget { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Scanners.WLUpdateWidget { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Search { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.SearchWidget_ { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Sections { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.StandardWidget_.MVCViewWidget_ { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.TabControl { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.TableForms { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.TableForms.Contracts { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Tabs.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Tree { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.TreeView { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.WidgetContentPattern { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Window { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Wizard { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Wizards { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.WrappedValues { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElementsCreator { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewEngine.Stacks { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewEngines.CSHtml { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewEngines.CSHtml.Helpers { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewEngines.CSHtml.Renderers { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewEngines.Razor.Base { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewEngines.Razor.Html { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewEvents { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewExtensions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewExtensions.Generated { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewHelpers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewIntellisense { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewLoadEngine { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewManager { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewMappings { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewMethods { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewModel.Additional { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewModel.Grid { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewModel.Table { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewModelAdapter { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewModels.Definitions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewModels.ResponseParser { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewOperations.Models.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewParameters { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewRenderer { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewRendering { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewRestrictions { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewResult { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewSnippets { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewSnippets.Base { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewSpecificElements.MetaModel { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewState.MVC5Implementation { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewStructure { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewTemplates { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewUtilities { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewWidgets.Identity { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Views.AdditionalLibraries.ECM { }
namespace Fenlalio.CommonLibrary.MvcLib.Views.AdditionalLibraries.ECM.ECMModels { }
namespace Fenlalio.CommonLibrary.MvcLib.Views.AdditionalLibraries.ECM.ECMModels.LogicalViewModels { }
namespace Fenlalio.CommonLibrary.MvcLib.Views.CommonViewEngine { }
namespace Fenlalio.CommonLibrary.MvcLib.Views.Controls { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Views.CustomList { }
namespace Fenlalio.CommonLibrary.MvcLib.Views.Enumerations { }
namespace Fenlalio.CommonLibrary.MvcLib.Views.ExceptionHandling { }
namespace Fenlalio.CommonLibrary.MvcLib.Views.ExceptionHandling.Handlers { }
namespace Fenlalio.CommonLibrary.MvcLib.Views.ExceptionHandling.Handlers.AjaxSubmitExceptionHandlersDesignators { }
namespace Fenlalio.CommonLibrary.MvcLib.Views.ExceptionHandling.Handlers.FormSubmitExceptionHandlersDesignators { }
namespace Fenlalio.CommonLibrary.MvcLib.Views.ExceptionHandling.ViewResultExceptionHandlersDesignators { }
namespace Fenlalio.CommonLibrary.MvcLib.Views.Exceptions { }
namespace Fenlalio.CommonLibrary.MvcLib.Views.Models { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Views.ModelsIteratorAndNavigation { }
namespace Fenlalio.CommonLibrary.MvcLib.Views.ModelsIteratorAndNavigation.Implementations { }
namespace Fenlalio.CommonLibrary.MvcLib.Views.ModelsIteratorAndNavigation.Interfaces { }
namespace Fenlalio.CommonLibrary.MvcLib.Views.ModuleBehavior { }
namespace Fenlalio.CommonLibrary.MvcLib.Views.Render { }
namespace Fenlalio.CommonLibrary.MvcLib.Views.Scripts { }
namespace Fenlalio.CommonLibrary.MvcLib.Views.SideBar { }
namespace Fenlalio.CommonLibrary.MvcLib.Views.Timers { }
namespace Fenlalio.CommonLibrary.MvcLib.Views.ViewCompilation { }
namespace Fenlalio.CommonLibrary.MvcLib.Views.ViewFactory { }
namespace Fenlalio.CommonLibrary.MvcLib.Views.ViewStrings { }
namespace Fenlalio.CommonLibrary.MvcLib.VirtualDirectories { }
namespace Fenlalio.CommonLibrary.MvcLib.VirtualFileSystem { }
namespace Fenlalio.CommonLibrary.MvcLib.WSHandling { }
namespace Fenlalio.CommonLibrary.MvcLib.Web.ChartServices { }
namespace Fenlalio.CommonLibrary.MvcLib.Web.Controllers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Web.Controllers.Interfaces { }
namespace Fenlalio.CommonLibrary.MvcLib.Web.Core { }
namespace Fenlalio.CommonLibrary.MvcLib.Web.Core.FromMetaModel { }
namespace Fenlalio.CommonLibrary.MvcLib.Web.MVC { }
namespace Fenlalio.CommonLibrary.MvcLib.Web.Pagination { }
namespace Fenlalio.CommonLibrary.MvcLib.Web.Permissions { }
namespace Fenlalio.CommonLibrary.MvcLib.Web.Profiles { }
namespace Fenlalio.CommonLibrary.MvcLib.Web.Security { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Web.Sortings { }
namespace Fenlalio.CommonLibrary.MvcLib.WebContext { }
namespace Fenlalio.CommonLibrary.MvcLib.WebControls { }
namespace Fenlalio.CommonLibrary.MvcLib.WebControls.Editors { }
namespace Fenlalio.CommonLibrary.MvcLib.WebControls.Grid { }
namespace Fenlalio.CommonLibrary.MvcLib.WebFramework { }
namespace Fenlalio.CommonLibrary.MvcLib.WebModal { }
namespace Fenlalio.CommonLibrary.MvcLib.WebScreen { }
namespace Fenlalio.CommonLibrary.MvcLib.WebScreen.Dialogs { }
namespace Fenlalio.CommonLibrary.MvcLib.WebScreen.Elements { }
namespace Fenlalio.CommonLibrary.MvcLib.WebService { }
namespace Fenlalio.CommonLibrary.MvcLib.WebUI { }
namespace Fenlalio.CommonLibrary.MvcLib.WidgetManagement { }
namespace Fenlalio.CommonLibrary.MvcLib.WidgetManagement.Attributes { }
namespace Fenlalio.CommonLibrary.MvcLib.WidgetSettings { }
namespace Fenlalio.CommonLibrary.MvcLib.WidgetSettings.Enums { }
namespace Fenlalio.CommonLibrary.MvcLib.WidgetSettings.Generated { }
namespace Fenlalio.CommonLibrary.MvcLib.WidgetSettings.Generated.Models { }
namespace Fenlalio.CommonLibrary.MvcLib.WidgetSettings.ListBox { }
namespace Fenlalio.CommonLibrary.MvcLib.WidgetSettings.ListBox.Generated { }
namespace Fenlalio.CommonLibrary.MvcLib.WidgetSettings.Pagination { }
namespace Fenlalio.CommonLibrary.MvcLib.Widgets.MaintenanceSearch.FieldProperties { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Widgets.MaintenanceSearch.FieldsClasses { }
namespace Fenlalio.CommonLibrary.MvcLib.Widgets.MaintenanceSearch.MetadataProviders { }
namespace Fenlalio.CommonLibrary.MvcLib.Windows { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Windsor { }
namespace Fenlalio.CommonLibrary.MvcLib.WizardManager { }
namespace Fenlalio.CommonLibrary.MvcLib.WorkFlows { }
namespace Fenlalio.CommonLibrary.MvcLib.WorkFlows.Models { }
namespace Fenlalio.CommonLibrary.MvcLib.WorkFlows.Models.Interfaces { }
namespace Fenlalio.CommonLibrary.MvcLib.WorkFlows.WorkFlowElementModels { }
namespace Fenlalio.CommonLibrary.MvcLib.WorkFlows.WorkFlowFactory { }
namespace Fenlalio.CommonLibrary.MvcLib.WorkFlows.WorkFlowManager { }
namespace Fenlalio.CommonLibrary.MvcLib.WorkFlows.WorkFlowModels { }
namespace Fenlalio.CommonLibrary.MvcLib.Workflow { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.WorkflowSupport { }
namespace Fenlalio.CommonLibrary.MvcLib.Workflows.Contracts { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Workflows.Services { }
namespace Fenlalio.CommonLibrary.MvcLib.Workflows.Widgets { }
namespace Fenlalio.CommonLibrary.MvcLib.WorkingContext { }
namespace Fenlalio.CommonLibrary.MvcLib.Workspace { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Workspaces { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Writers { }
namespace Fenlalio.CommonLibrary.MvcLib.XMLHelpers { }
namespace Fenlalio.CommonLibrary.MvcLib.XRuntimeSecurity { }
namespace Fenlalio.CommonLibrary.MvcLib.XRuntimeValidation { }
namespace Fenlalio.CommonLibrary.MvcLib.XmlMetadata { }
namespace Fenlalio.CommonLibrary.MvcLib.XmlMetadata.XmlMetamodel { }
namespace Fenlalio.CommonLibrary.MvcLib.XmlProvider { }
namespace Fenlalio.CommonLibrary.MvcLib.XmlSettings { }
namespace Fenlalio.CommonLibrary.MvcLib._Extensions { }
namespace Fenlalio.CommonLibrary.MvcLibHelpers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcMetaStore { }
namespace Fenlalio.CommonLibrary.MvcMetaStore.UIElementExtensions { }
namespace Fenlalio.CommonLibrary.MvcModelBinders { }
namespace Fenlalio.CommonLibrary.MvcModelBinders.ModelBinders { }
namespace Fenlalio.CommonLibrary.MvcModels { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcModels.Models { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcParamsMapping { }
namespace Fenlalio.CommonLibrary.MvcPresentation.Response.ActionResults { }
namespace Fenlalio.CommonLibrary.MvcQuery.Models { }
namespace Fenlalio.CommonLibrary.MvcQuery.SearchFields { }
namespace Fenlalio.CommonLibrary.MvcQueryHandler { }
namespace Fenlalio.CommonLibrary.MvcQueryHandler.LookupFilters { }
namespace Fenlalio.CommonLibrary.MvcQueryHandler.Results { }
namespace Fenlalio.CommonLibrary.MvcQueryHandler.Settings { }
namespace Fenlalio.CommonLibrary.MvcTranslator { }
namespace Fenlalio.CommonLibrary.Nomenclatures { }
namespace Fenlalio.CommonLibrary.NotificationLib.Services.Client { }
namespace Fenlalio.CommonLibrary.NotificationLib.ViewElements { }
namespace Fenlalio.CommonLibrary.OperationContext { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.OperationExecution { }
namespace Fenlalio.CommonLibrary.OperationResult { }
namespace Fenlalio.CommonLibrary.Options { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.OutputTransmitter.Services.Contracts { }
namespace Fenlalio.CommonLibrary.OutputTransmitter.Services.Contracts.DataContracts { }
namespace Fenlalio.CommonLibrary.OutputTransmitter.Services.Contracts.Enumerations { }
namespace Fenlalio.CommonLibrary.OutputTransmitter.Services.Contracts.FunctionalityContracts { }
namespace Fenlalio.CommonLibrary.Pagers { }
namespace Fenlalio.CommonLibrary.Paging.Mvc { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Parameters.Querybuilder.DataProviders { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Parser { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Partners.Models.Queries { }
namespace Fenlalio.CommonLibrary.Partners.ModelsService.Contracts.Queries { }
namespace Fenlalio.CommonLibrary.Patterns.Composite.NonCatatonic { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Permissions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.PersistentModels { }
namespace Fenlalio.CommonLibrary.Pipeline { }
namespace Fenlalio.CommonLibrary.Platform { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Plugins { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.ProcessManagement.Workflow.Exceptions { }
namespace Fenlalio.CommonLibrary.Programming.DesignByContract { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.PropertyAudit { }
namespace Fenlalio.CommonLibrary.Provider.Paging.Events { }
namespace Fenlalio.CommonLibrary.Providers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Proxy.ServiceAgent { }
namespace Fenlalio.CommonLibrary.Publication { }
namespace Fenlalio.CommonLibrary.Publication.MultiSite { }
namespace Fenlalio.CommonLibrary.Queries { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Query.Definitions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Query.Definitions.Automatic { }
namespace Fenlalio.CommonLibrary.Query.Parameter { }
namespace Fenlalio.CommonLibrary.QueryableEntity { }
namespace Fenlalio.CommonLibrary.Querybuilder.ConnectionProviders { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Querybuilder.Criterias.Generated.Collections { }
namespace Fenlalio.CommonLibrary.Querybuilder.DataProviders { }
namespace Fenlalio.CommonLibrary.Querybuilder.Documents { }
namespace Fenlalio.CommonLibrary.Querybuilder.Operators.Criterias.Expressions { }
namespace Fenlalio.CommonLibrary.Querybuilder.QueryResults.Generated { }
namespace Fenlalio.CommonLibrary.Querybuilder.Services.Contracts { }
namespace Fenlalio.CommonLibrary.Receiver.Services.Contracts.Data { }
namespace Fenlalio.CommonLibrary.Receiver.Services.Contracts.Domain { }
namespace Fenlalio.CommonLibrary.ReceiverAndIntegrationServices { }
namespace Fenlalio.CommonLibrary.ReferenceData.Common { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.ReferenceData.Contracts { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.ReferenceData.Contracts.Services { }
namespace Fenlalio.CommonLibrary.ReferenceData.Contracts.Services.ContractsService { }
namespace Fenlalio.CommonLibrary.ReferenceData.Mvc.Controllers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.ReferenceData.Mvc.Session { }
namespace Fenlalio.CommonLibrary.ReferenceData.ReferenceDataContracts { }
namespace Fenlalio.CommonLibrary.ReferenceData.Services { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.ReferenceData.Web { }
namespace Fenlalio.CommonLibrary.ReferenceDataAccess { }
namespace Fenlalio.CommonLibrary.ReferenceDataCleanerFramework.Serialization { }
namespace Fenlalio.CommonLibrary.ReferenceDataCleanerFramework.Serialization.Converters { }
namespace Fenlalio.CommonLibrary.ReferenceDataFramework { }
namespace Fenlalio.CommonLibrary.ReferenceDataLibrary.Classes { }
namespace Fenlalio.CommonLibrary.ReferenceDataLibrary.Classes.ClusterModel { }
namespace Fenlalio.CommonLibrary.ReferenceDataLibrary.Requests { }
namespace Fenlalio.CommonLibrary.Referencedata.Collections { }
namespace Fenlalio.CommonLibrary.Referencedata.Collections.Label { }
namespace Fenlalio.CommonLibrary.Referencedata.MvcLib.ViewElements.Model { }
namespace Fenlalio.CommonLibrary.Reflection.Expressions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Reflection.Proxies { }
namespace Fenlalio.CommonLibrary.Report { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.ReportManager { }
namespace Fenlalio.CommonLibrary.ReportViewer { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Reporting.Engine.Configuration { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Reporting.Engine.Core { }
namespace Fenlalio.CommonLibrary.Reporting.Enums { }
namespace Fenlalio.CommonLibrary.Reporting.Generated { }
namespace Fenlalio.CommonLibrary.Reports { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Requests { }
namespace Fenlalio.CommonLibrary.Resources.DataContracts { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Rest.Common.Model { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Results.Contracts { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.RulesEngine { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.SAF { }
namespace Fenlalio.CommonLibrary.SOA.Abstract { }
namespace Fenlalio.CommonLibrary.SOA.AssetRelationship.DataContracts { }
namespace Fenlalio.CommonLibrary.SOA.Attributes { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.SOA.Auth.Extensions { }
namespace Fenlalio.CommonLibrary.SOA.BusinessLogic { }
namespace Fenlalio.CommonLibrary.SOA.ChannelFactory.SoapConfiguration { }
namespace Fenlalio.CommonLibrary.SOA.Client { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.SOA.Client.WCF { }
namespace Fenlalio.CommonLibrary.SOA.CodeGeneration { }
namespace Fenlalio.CommonLibrary.SOA.Common { }
namespace Fenlalio.CommonLibrary.SOA.Common.WSHeaders { }
namespace Fenlalio.CommonLibrary.SOA.Common.WSHeaders.Tokens.UserName { }
namespace Fenlalio.CommonLibrary.SOA.Contracts.BaseEnums { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.SOA.Contracts.Generated { }
namespace Fenlalio.CommonLibrary.SOA.DataContract { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.SOA.DataContracts.DataContracts { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.SOA.DataContracts.RequestResponse.Metadata { }
namespace Fenlalio.CommonLibrary.SOA.DataStructures { }
namespace Fenlalio.CommonLibrary.SOA.EnterpriseServiceBus.Contracts.Request { }
namespace Fenlalio.CommonLibrary.SOA.EnterpriseServiceBus.Contracts.Response { }
namespace Fenlalio.CommonLibrary.SOA.Extensions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.SOA.Fault { }
namespace Fenlalio.CommonLibrary.SOA.Faults.Security { }
namespace Fenlalio.CommonLibrary.SOA.Filter { }
namespace Fenlalio.CommonLibrary.SOA.FilteredAndSortedQuery { }
namespace Fenlalio.CommonLibrary.SOA.HighLevel { }
namespace Fenlalio.CommonLibrary.SOA.Interfaces { }
namespace Fenlalio.CommonLibrary.SOA.InternalCommunication { }
namespace Fenlalio.CommonLibrary.SOA.InternalCommunication.MimeConverters { }
namespace Fenlalio.CommonLibrary.SOA.InternalCommunication.RequestRoutes { }
namespace Fenlalio.CommonLibrary.SOA.InternalCommunication.RequestUsers { }
namespace Fenlalio.CommonLibrary.SOA.InternalCommunication.Service { }
namespace Fenlalio.CommonLibrary.SOA.JsonContracts { }
namespace Fenlalio.CommonLibrary.SOA.Messaging { }
namespace Fenlalio.CommonLibrary.SOA.Messaging.Contractors { }
namespace Fenlalio.CommonLibrary.SOA.Metadata { }
namespace Fenlalio.CommonLibrary.SOA.Models { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.SOA.PagedQuery { }
namespace Fenlalio.CommonLibrary.SOA.Paging { }
namespace Fenlalio.CommonLibrary.SOA.Proxy { }
namespace Fenlalio.CommonLibrary.SOA.Querying { }
namespace Fenlalio.CommonLibrary.SOA.Request.MessageModels { }
namespace Fenlalio.CommonLibrary.SOA.RequestReplyService { }
namespace Fenlalio.CommonLibrary.SOA.Resources { }
namespace Fenlalio.CommonLibrary.SOA.Response.MessageModels { }
namespace Fenlalio.CommonLibrary.SOA.Responses { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.SOA.SOACommon { }
namespace Fenlalio.CommonLibrary.SOA.SOAMetaModel { }
namespace Fenlalio.CommonLibrary.SOA.Search.DataContracts { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.SOA.Search.Implementation { }
namespace Fenlalio.CommonLibrary.SOA.Security.Secrets { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.SOA.ServiceBus { }
namespace Fenlalio.CommonLibrary.SOA.ServiceContracts { }
namespace Fenlalio.CommonLibrary.SOA.ServiceContracts.OperationMetaAction.Generated { }
namespace Fenlalio.CommonLibrary.SOA.ServiceProperties { }
namespace Fenlalio.CommonLibrary.SOA.Services { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.SOA.Services.Security { }
namespace Fenlalio.CommonLibrary.SOA.Sorting { }
namespace Fenlalio.CommonLibrary.SOA.UserContext { }
namespace Fenlalio.CommonLibrary.SOA.Users { }
namespace Fenlalio.CommonLibrary.SOA.WCF { }
namespace Fenlalio.CommonLibrary.SOA.Wcf { }
namespace Fenlalio.CommonLibrary.SSO.STS.Mvc { }
namespace Fenlalio.CommonLibrary.STS { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.SearchCriteria.DataContracts { }
namespace Fenlalio.CommonLibrary.SearchEngine.Client { }
namespace Fenlalio.CommonLibrary.Searching { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Security.AccessAnalyzer { }
namespace Fenlalio.CommonLibrary.Security.Authorization.Attributes { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Security.Authorization.DataContracts { }
namespace Fenlalio.CommonLibrary.Security.Authorization.Services.Contracts { }
namespace Fenlalio.CommonLibrary.Security.Behaviors { }
namespace Fenlalio.CommonLibrary.Security.CertificateManagement { }
namespace Fenlalio.CommonLibrary.Security.Claims.Helpers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Security.CommonReferenceDataModels { }
namespace Fenlalio.CommonLibrary.Security.Contracts { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Security.Declarations { }
namespace Fenlalio.CommonLibrary.Security.Ecrypt { }
namespace Fenlalio.CommonLibrary.Security.Extensions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Security.Helpers { }
namespace Fenlalio.CommonLibrary.Security.MetaModels.Decorators { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Security.Models { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Security.STSLib { }
namespace Fenlalio.CommonLibrary.Security.STSLib.Contexts { }
namespace Fenlalio.CommonLibrary.Security.STSLib.Rights { }
namespace Fenlalio.CommonLibrary.Security.SecurityDataModels { }
namespace Fenlalio.CommonLibrary.Security.Services.Contracts.Common.Tenant { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Security.Services.Contracts.Login { }
namespace Fenlalio.CommonLibrary.Security.Services.Contracts.Proxies { }
namespace Fenlalio.CommonLibrary.Security.Services.Contracts.UserManagement { }
namespace Fenlalio.CommonLibrary.Security.Signature { }
namespace Fenlalio.CommonLibrary.Security.Tickets { }
namespace Fenlalio.CommonLibrary.Security.Web { }
namespace Fenlalio.CommonLibrary.SecurityCore { }
namespace Fenlalio.CommonLibrary.SecurityProvider.Attributes { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Serialization.Enums { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Serialization.Renderers { }
namespace Fenlalio.CommonLibrary.Serialization.Serializers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Serializers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Service.Classes.Entities { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Service.Entity { }
namespace Fenlalio.CommonLibrary.ServiceAgents { }
namespace Fenlalio.CommonLibrary.ServiceClients.BpmImport { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.ServiceClients.Receiver { }
namespace Fenlalio.CommonLibrary.ServiceClients.Services { }
namespace Fenlalio.CommonLibrary.ServiceFactory { }
namespace Fenlalio.CommonLibrary.ServiceLocator { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.ServiceLocator.CompositeSingletonFactory { }
namespace Fenlalio.CommonLibrary.ServiceOperations.Requests { }
namespace Fenlalio.CommonLibrary.ServiceProvider { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.ServiceValueDeterminator { }
namespace Fenlalio.CommonLibrary.Services.Archive { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Attachments { }
namespace Fenlalio.CommonLibrary.Services.BaseServiceManagement.ServiceClients { }
namespace Fenlalio.CommonLibrary.Services.Client.Core { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Client.Impl { }
namespace Fenlalio.CommonLibrary.Services.Client.Impl.RBACService { }
namespace Fenlalio.CommonLibrary.Services.Client.SOA { }
namespace Fenlalio.CommonLibrary.Services.Client.Services.Common { }
namespace Fenlalio.CommonLibrary.Services.ClientDelegate { }
namespace Fenlalio.CommonLibrary.Services.Clients.CommonRuntime.Helpers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Common.Common { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Common.Common.File { }
namespace Fenlalio.CommonLibrary.Services.Common.ServiceTypes { }
namespace Fenlalio.CommonLibrary.Services.Communication { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Configurations { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Configurations.Mvc.Serialization { }
namespace Fenlalio.CommonLibrary.Services.Contracts.ACS { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Action.Data { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Action.Result { }
namespace Fenlalio.CommonLibrary.Services.Contracts.ActionLog { }
namespace Fenlalio.CommonLibrary.Services.Contracts.AppInstances { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Archiver { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Attachment { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.AttachmentService { }
namespace Fenlalio.CommonLibrary.Services.Contracts.AttributeValue { }
namespace Fenlalio.CommonLibrary.Services.Contracts.AuditTrial.Models { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Authentication.AA { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Authentication.AM { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Automail.DataContracts.Requests { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Automail.Services { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Base { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Borrowed { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Business.DataContracts { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Business.Generic.DataContracts.History { }
namespace Fenlalio.CommonLibrary.Services.Contracts.BusinessFunctionality.Activation { }
namespace Fenlalio.CommonLibrary.Services.Contracts.BusinessFunctionality.Paging { }
namespace Fenlalio.CommonLibrary.Services.Contracts.BusinessFunctionality.Search { }
namespace Fenlalio.CommonLibrary.Services.Contracts.BusinessFunctionality.Sorting { }
namespace Fenlalio.CommonLibrary.Services.Contracts.BusinessFunctionality.Validation { }
namespace Fenlalio.CommonLibrary.Services.Contracts.BusinessModels.Associations { }
namespace Fenlalio.CommonLibrary.Services.Contracts.BusinessModels.Columns { }
namespace Fenlalio.CommonLibrary.Services.Contracts.BusinessModels.Configuration { }
namespace Fenlalio.CommonLibrary.Services.Contracts.BusinessModels.File { }
namespace Fenlalio.CommonLibrary.Services.Contracts.BusinessModels.Filters { }
namespace Fenlalio.CommonLibrary.Services.Contracts.BusinessModels.Metadata { }
namespace Fenlalio.CommonLibrary.Services.Contracts.BusinessModels.Paging { }
namespace Fenlalio.CommonLibrary.Services.Contracts.BusinessModels.Sorting { }
namespace Fenlalio.CommonLibrary.Services.Contracts.C2C { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Channel { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Classifier { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Attachment { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Configuration { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Constants { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Constants.System { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Data { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.DataObjects { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.DocumentsManager { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.ExceptionHandling { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generic.Query { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generic.Query.UI { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Identity { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Localisation { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Localisation.Processors { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Mailing { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Mailing.Generated { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Mailing.Templates { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Mailing.Templates.Constants { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Mailing.Templates.Generated { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.MessageDataContracts { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Metadata { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.ModelEntity { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.SecurityDataContracts { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.TreeModel.Nodes { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.TreeModel.Nodes.SimpleItemNodes { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.UserAccess { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Validation { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.CommonBase.DataContract { }
namespace Fenlalio.CommonLibrary.Services.Contracts.CommonData { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.CommonEntities { }
namespace Fenlalio.CommonLibrary.Services.Contracts.CommonLib { }
namespace Fenlalio.CommonLibrary.Services.Contracts.CommonLibrary { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.CommonService { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.CommonService.Generated { }
namespace Fenlalio.CommonLibrary.Services.Contracts.CommonTypes { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Communication.Subscriber { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Communities { }
namespace Fenlalio.CommonLibrary.Services.Contracts.CommunityFramework { }
namespace Fenlalio.CommonLibrary.Services.Contracts.ComplexDataContracts { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Configurations.DataContract { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Configurations.ServiceContract { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Constants { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Constraints { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Controller { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Core.Blob { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Core.Dictionary { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Core.Request.Data.Base { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Core.Response { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Core.SubSystemeks.Common { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Core.SubSystemeks.Common.LayoutType { }
namespace Fenlalio.CommonLibrary.Services.Contracts.CoreDataContracts { }
namespace Fenlalio.CommonLibrary.Services.Contracts.CourtesyMessages { }
namespace Fenlalio.CommonLibrary.Services.Contracts.CpvNode { }
namespace Fenlalio.CommonLibrary.Services.Contracts.CrossApplicationIntegration.DocumentManager { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Cultures { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Customization.WebApp { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Data.Admin { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Data.Contracts { }
namespace Fenlalio.CommonLibrary.Services.Contracts.DataAccess { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.DataContractFactories { }
namespace Fenlalio.CommonLibrary.Services.Contracts.DataContracts.MasterData { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.DataSource { }
namespace Fenlalio.CommonLibrary.Services.Contracts.DataTransferObjects.Argument { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.DataTransferObjects.QueryParameter { }
namespace Fenlalio.CommonLibrary.Services.Contracts.DataTransferObjects.Result { }
namespace Fenlalio.CommonLibrary.Services.Contracts.DataTransferObjects.Structures { }
namespace Fenlalio.CommonLibrary.Services.Contracts.DataTransferObjects.ViewObjects { }
namespace Fenlalio.CommonLibrary.Services.Contracts.DatabaseObjects { }
namespace Fenlalio.CommonLibrary.Services.Contracts.DesktopClient { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Document.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Models { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.DocumentsManager { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Dto { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Dynamic { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.DynamicEntities { }
namespace Fenlalio.CommonLibrary.Services.Contracts.EFileService { }
namespace Fenlalio.CommonLibrary.Services.Contracts.EPForms { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Elevation { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Entities.Core { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Entities.Paging { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Error { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.ExceptionDetails { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.ExceptionDetails.QueueAlerts { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Exceptions.SystemExceptions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Exclusions { }
namespace Fenlalio.CommonLibrary.Services.Contracts.ExportImport { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Exports { }
namespace Fenlalio.CommonLibrary.Services.Contracts.ExposeObjects { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Extensions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.ExternalServices { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Facades.Entities.FacadeMethods { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Facades.Entities.FacadeMethods.Renders.DataContracts { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Filters { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Filters.API { }
namespace Fenlalio.CommonLibrary.Services.Contracts.General { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Generated.Common { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.GenericXMLObject { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Helpers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Helpers.Common { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Helpers.Querybuilder { }
namespace Fenlalio.CommonLibrary.Services.Contracts.HighCharts { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Identity { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Infrastructure { }
namespace Fenlalio.CommonLibrary.Services.Contracts.InputDataContracts { }
namespace Fenlalio.CommonLibrary.Services.Contracts.InstanceModel { }
namespace Fenlalio.CommonLibrary.Services.Contracts.InternalRequestCache { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Loader { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Localization.Countries { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Logger { }
namespace Fenlalio.CommonLibrary.Services.Contracts.MVAuthorization { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Mappings.Common { }
namespace Fenlalio.CommonLibrary.Services.Contracts.MembershipRights { }
namespace Fenlalio.CommonLibrary.Services.Contracts.MessageContracts { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.Associations { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.Configuration { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.Export { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.Files { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.ImportExport { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.MetaModels { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.Metadata { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.Timezones { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.UI { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.Users { }
namespace Fenlalio.CommonLibrary.Services.Contracts.MetaActions { }
namespace Fenlalio.CommonLibrary.Services.Contracts.MetaActions.Users { }
namespace Fenlalio.CommonLibrary.Services.Contracts.MetaModels { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.MetaModels.AttributeValues { }
namespace Fenlalio.CommonLibrary.Services.Contracts.MetaModels.Common { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Metamodel { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Model { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Model.Configuration { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Model.ConfigurationContext { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Model.ControllerRequest { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Model.Events { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Model.Facility { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Model.File { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Model.GenericId.IdNameItem { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Model.Lookup { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Model.Permissions { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Model.Request { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Model.Request.Filter { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Model.Response { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Model.Security { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Model.Transaction { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Model.UserServices { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Model.Workflow { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Models.Clone { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Models.ReferenceData.ListOfValues { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Models.ReferenceData.Workflow { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Models.References { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Modules { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.NotificationCore.DataContracts.Requests { }
namespace Fenlalio.CommonLibrary.Services.Contracts.NotificationCore.Services { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Options { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.OrgStructure { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Page { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Pagging { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Pagination { }
namespace Fenlalio.CommonLibrary.Services.Contracts.PagingSorting { }
namespace Fenlalio.CommonLibrary.Services.Contracts.ParameterFillers { }
namespace Fenlalio.CommonLibrary.Services.Contracts.ParameterStorage { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Parameters { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Parametrization { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Payloads.Generated { }
namespace Fenlalio.CommonLibrary.Services.Contracts.People { }
namespace Fenlalio.CommonLibrary.Services.Contracts.PreInit { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Queries.Configuration { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Queryable { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Receiver { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Receiver.Generated { }
namespace Fenlalio.CommonLibrary.Services.Contracts.ReferenceData.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.ReferenceData.ScreenData { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Referenced { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Reply { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Reporting.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Responses { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.ResultHolders { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Results { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Rights { }
namespace Fenlalio.CommonLibrary.Services.Contracts.RolesManagement.DataContract { }
namespace Fenlalio.CommonLibrary.Services.Contracts.RolesManagement.ServiceContract { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Routing.Messages { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.ScreenManagement.DataContract { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Search.Reports { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Search.Reports.Params.Interfaces { }
namespace Fenlalio.CommonLibrary.Services.Contracts.SearchFilters { }
namespace Fenlalio.CommonLibrary.Services.Contracts.SearchParams.Generated { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Security.Authorization { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Security.CertificateModel.Messages { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Security.Generated { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Security.Requests { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.SecurityVault { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Sel { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Sel.Advanced { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Sel.Advanced.SimpleTypes { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Sel.Advanced.Validation { }
namespace Fenlalio.CommonLibrary.Services.Contracts.SensitiveData { }
namespace Fenlalio.CommonLibrary.Services.Contracts.ServiceInterfaces { }
namespace Fenlalio.CommonLibrary.Services.Contracts.ServiceResult { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Settings.Configuration.DataContract { }
namespace Fenlalio.CommonLibrary.Services.Contracts.SpecialModels { }
namespace Fenlalio.CommonLibrary.Services.Contracts.StateTransitions { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Streaming { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Structure { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Structure.Requests { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Structure.Responses { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Structure.Results { }
namespace Fenlalio.CommonLibrary.Services.Contracts.SubSystemeks.Common { }
namespace Fenlalio.CommonLibrary.Services.Contracts.System.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.SystemConfigurationUpdate.Generated { }
namespace Fenlalio.CommonLibrary.Services.Contracts.SystemData { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Types { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.UserDataManagement { }
namespace Fenlalio.CommonLibrary.Services.Contracts.UserInterface { }
namespace Fenlalio.CommonLibrary.Services.Contracts.UserManagement.Generic.DataContracts.History { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Users.Service { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Utility { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Utils { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Utils.Security { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Utils.Security.Processors { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Utils.Security.Processors.AuthorisationProcessor { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Utils.Security.Processors.RoleSecurityProcessor { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Validations { }
namespace Fenlalio.CommonLibrary.Services.Contracts.ViewElements { }
namespace Fenlalio.CommonLibrary.Services.Contracts.ViewElements.Elements { }
namespace Fenlalio.CommonLibrary.Services.Contracts.ViewElements.TranslationModes { }
namespace Fenlalio.CommonLibrary.Services.Contracts.WorkFlow { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.WorkflowService { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.DataContracts.ArtifactGenerator { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.DataContracts.Cloning { }
namespace Fenlalio.CommonLibrary.Services.DataContracts.SearchModel { }
namespace Fenlalio.CommonLibrary.Services.DataContracts.Sorters { }
namespace Fenlalio.CommonLibrary.Services.Enumerations { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Errors { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Exceptions.Contracts { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Extensions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Factories { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Factories.Proxies { }
namespace Fenlalio.CommonLibrary.Services.Faults { }
namespace Fenlalio.CommonLibrary.Services.Helpers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Interfaces { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Interfaces.Authentication { }
namespace Fenlalio.CommonLibrary.Services.Messages.Responses { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Models { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Models.AppMessaging { }
namespace Fenlalio.CommonLibrary.Services.Models.Navigation { }
namespace Fenlalio.CommonLibrary.Services.Models.Params { }
namespace Fenlalio.CommonLibrary.Services.Models.Params.Query { }
namespace Fenlalio.CommonLibrary.Services.Models.Search { }
namespace Fenlalio.CommonLibrary.Services.Models.Security { }
namespace Fenlalio.CommonLibrary.Services.Models.Security.Associations { }
namespace Fenlalio.CommonLibrary.Services.Models.Security.Associations.GroupRoles.Internal { }
namespace Fenlalio.CommonLibrary.Services.Models.Security.Internal { }
namespace Fenlalio.CommonLibrary.Services.Models.Security.Permissions.Specifications { }
namespace Fenlalio.CommonLibrary.Services.Mvc.Contracts.Common.ServiceContract { }
namespace Fenlalio.CommonLibrary.Services.Proxies { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Proxy.Service { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Proxy.ServiceCalls { }
namespace Fenlalio.CommonLibrary.Services.Queries { }
namespace Fenlalio.CommonLibrary.Services.Query { }
namespace Fenlalio.CommonLibrary.Services.ResourceHandling.Emitters { }
namespace Fenlalio.CommonLibrary.Services.Searching.Enums { }
namespace Fenlalio.CommonLibrary.Services.Security { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Security.Encryption { }
namespace Fenlalio.CommonLibrary.Services.Security.SAML { }
namespace Fenlalio.CommonLibrary.Services.Server.Common.Log { }
namespace Fenlalio.CommonLibrary.Services.Server.Exceptions { }
namespace Fenlalio.CommonLibrary.Services.ServiceContracts { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.ServiceTypes { }
namespace Fenlalio.CommonLibrary.Services.Simple { }
namespace Fenlalio.CommonLibrary.Services.Translator { }
namespace Fenlalio.CommonLibrary.Services.Types.ViewTemplateData.ExpandableSingleRecordControl { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Util { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Validation { }
namespace Fenlalio.CommonLibrary.ServicesHelpers { }
namespace Fenlalio.CommonLibrary.ServicesProxy.Querybuilder { }
namespace Fenlalio.CommonLibrary.Session { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Settings { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Shared.AsyncFileUpload { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.SharedModel { }
namespace Fenlalio.CommonLibrary.SignService { }
namespace Fenlalio.CommonLibrary.Sorting { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Source { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Standard.Collections { }
namespace Fenlalio.CommonLibrary.StarterSTSLib.Services.Contracts { }
namespace Fenlalio.CommonLibrary.StateMachine { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.StateMachines { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.StateModel { }
namespace Fenlalio.CommonLibrary.Storage { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Storage.Query { }
namespace Fenlalio.CommonLibrary.StringTools { }
namespace Fenlalio.CommonLibrary.StringUtil { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Structures { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.SystemError { }
namespace Fenlalio.CommonLibrary.TableComparer { }
namespace Fenlalio.CommonLibrary.TempManagement { }
namespace Fenlalio.CommonLibrary.Templates.Models { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Templates.Service { }
namespace Fenlalio.CommonLibrary.Time { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Tools { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.TransactionMessages.CommonValues { }
namespace Fenlalio.CommonLibrary.Translation { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Translation.Enums { }
namespace Fenlalio.CommonLibrary.Translation.Helpers { }
namespace Fenlalio.CommonLibrary.Translation.Models { }
namespace Fenlalio.CommonLibrary.Translations { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Translations.Common { }
namespace Fenlalio.CommonLibrary.Translator.Core { }
namespace Fenlalio.CommonLibrary.Translator.DataContracts { }
namespace Fenlalio.CommonLibrary.Translator.DataContracts.ReferenceData { }
namespace Fenlalio.CommonLibrary.Translator.DataSources { }
namespace Fenlalio.CommonLibrary.Translator.DataSources.Proxy { }
namespace Fenlalio.CommonLibrary.Translator.DataSources.TextProvider { }
namespace Fenlalio.CommonLibrary.Translator.Entities { }
namespace Fenlalio.CommonLibrary.Translator.Exceptions { }
namespace Fenlalio.CommonLibrary.Translator.Mvc.Controllers { }
namespace Fenlalio.CommonLibrary.Translator.MvcLib.Models.References { }
namespace Fenlalio.CommonLibrary.Translator.Services.Contracts { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Translator.Translator { }
namespace Fenlalio.CommonLibrary.Translator.Translator.Enums { }
namespace Fenlalio.CommonLibrary.Translator.Utils { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.TranslatorLib.Classes { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.TranslatorLib.ServiceClients { }
namespace Fenlalio.CommonLibrary.TranslatorService.Services { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Transport { }
namespace Fenlalio.CommonLibrary.Tree.Model { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Tree.Model.Informations { }
namespace Fenlalio.CommonLibrary.Tree.Model.ValueNodes { }
namespace Fenlalio.CommonLibrary.TreeModel { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.TreeModel.DataContractBase { }
namespace Fenlalio.CommonLibrary.TreeModel.Rules { }
namespace Fenlalio.CommonLibrary.TreeModel.Validators.Engines.Messages { }
namespace Fenlalio.CommonLibrary.TreeModel.ValueNodes { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.TreeModelServices { }
namespace Fenlalio.CommonLibrary.TupleModel { }
namespace Fenlalio.CommonLibrary.TypeConverters { }
namespace Fenlalio.CommonLibrary.TypeConvertersNonGeneric { }
namespace Fenlalio.CommonLibrary.TypeUtilities { }
namespace Fenlalio.CommonLibrary.TypesAndEnums { }
namespace Fenlalio.CommonLibrary.UI.Enums { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.UI.Extensions { }
namespace Fenlalio.CommonLibrary.UI.Helpers { }
namespace Fenlalio.CommonLibrary.UI.Models { }
namespace Fenlalio.CommonLibrary.UI.Services.ActionResults { }
namespace Fenlalio.CommonLibrary.UI.Services.Exceptions { }
namespace Fenlalio.CommonLibrary.UI.Services.ImageManagement { }
namespace Fenlalio.CommonLibrary.UI.Services.Models { }
namespace Fenlalio.CommonLibrary.UI.Templates.ActionElement { }
namespace Fenlalio.CommonLibrary.UI.Templates.BreadcrumbElement { }
namespace Fenlalio.CommonLibrary.UI.Templates.ButtonElement { }
namespace Fenlalio.CommonLibrary.UI.Templates.ContainerElement { }
namespace Fenlalio.CommonLibrary.UI.Templates.ControlGroupElement { }
namespace Fenlalio.CommonLibrary.UI.Templates.FormElement { }
namespace Fenlalio.CommonLibrary.UI.Templates.Helpers { }
namespace Fenlalio.CommonLibrary.UI.Templates.IndicatorsElement { }
namespace Fenlalio.CommonLibrary.UI.Templates.LanguageSelectorElement { }
namespace Fenlalio.CommonLibrary.UI.Templates.LoginElement { }
namespace Fenlalio.CommonLibrary.UI.Templates.ModalElement { }
namespace Fenlalio.CommonLibrary.UI.Templates.NavbarElement { }
namespace Fenlalio.CommonLibrary.UI.Templates.PageHeaderElement { }
namespace Fenlalio.CommonLibrary.UI.Templates.ScreenElement { }
namespace Fenlalio.CommonLibrary.UI.Templates.ScrollPanelElement { }
namespace Fenlalio.CommonLibrary.UI.Templates.TemplateElement { }
namespace Fenlalio.CommonLibrary.UI.Templates.TemplateRenderer { }
namespace Fenlalio.CommonLibrary.UI.Templates.TileElements.AbstractTileElement { }
namespace Fenlalio.CommonLibrary.UI.Templates.TileElements.ImageTextTileElement { }
namespace Fenlalio.CommonLibrary.UI.Templates.TileElements.ImageTileElement { }
namespace Fenlalio.CommonLibrary.UI.Templates.TileElements.LinkTileElement { }
namespace Fenlalio.CommonLibrary.UI.Templates.TileElements.TextTileElement { }
namespace Fenlalio.CommonLibrary.UI.Utilities.ExcelUtility { }
namespace Fenlalio.CommonLibrary.UI.Utilities.FilterUtility { }
namespace Fenlalio.CommonLibrary.UI.Utilities.ListFilterUtility { }
namespace Fenlalio.CommonLibrary.UI.Utilities.MenuGeneratorUtility { }
namespace Fenlalio.CommonLibrary.UI.ViewElements { }
namespace Fenlalio.CommonLibrary.UI.ViewElements.Elements { }
namespace Fenlalio.CommonLibrary.UITable { }
namespace Fenlalio.CommonLibrary.UserData { }
namespace Fenlalio.CommonLibrary.Util.ExtObject { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Utilities.Extension_Methods { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Utilities.Queryables { }
namespace Fenlalio.CommonLibrary.Utility { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Utils.Extensions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Utils.Extensions.Generated { }
namespace Fenlalio.CommonLibrary.Utils.Helpers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Utils.Helpers.UICulture.Generated { }
namespace Fenlalio.CommonLibrary.Utils.TraceWriters { }
namespace Fenlalio.CommonLibrary.Validation.ErrorMessages.Messages { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.ValidationLib { }
namespace Fenlalio.CommonLibrary.ValidationModel { }
namespace Fenlalio.CommonLibrary.ValidationRulesEngine.Services.Contracts { }
namespace Fenlalio.CommonLibrary.Validator { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Validators { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.ValueEnhancers { }
namespace Fenlalio.CommonLibrary.ValueResolversConfiguration { }
namespace Fenlalio.CommonLibrary.ValuesModels { }
namespace Fenlalio.CommonLibrary.ViewElements.Elements.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.ViewModel { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.ViewNamespace { }
namespace Fenlalio.CommonLibrary.WSConnectors { }
namespace Fenlalio.CommonLibrary.WcfBase.MvcErrorHandling { }
namespace Fenlalio.CommonLibrary.Web.Ajax { }
namespace Fenlalio.CommonLibrary.Web.Attribute { }
namespace Fenlalio.CommonLibrary.Web.Controller { }
namespace Fenlalio.CommonLibrary.Web.Cookies { }
namespace Fenlalio.CommonLibrary.Web.Filters { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Web.FormHelpers { }
namespace Fenlalio.CommonLibrary.Web.HTML { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Web.Html { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Web.Http.Filter { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Web.Url { }
namespace Fenlalio.CommonLibrary.Web.ZebraCrossing { }
namespace Fenlalio.CommonLibrary.WebBase.Runtime { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.WebContext { }
namespace Fenlalio.CommonLibrary.WebElements { }
namespace Fenlalio.CommonLibrary.WebElements.DataProcessing { }
namespace Fenlalio.CommonLibrary.WebServices { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.WebUI { }
namespace Fenlalio.CommonLibrary.Window.Dhtml { }
namespace Fenlalio.CommonLibrary.Window.Dhtml.MSChart.Charting { }
namespace Fenlalio.CommonLibrary.Window.Dhtml.Ribbon { }
namespace Fenlalio.CommonLibrary.WorkFlow.Objects.Assignments { }
namespace Fenlalio.CommonLibrary.WorkFlow.Objects.Loggers { }
namespace Fenlalio.CommonLibrary.Workflow { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Workflow.Services.Contracts { }
namespace Fenlalio.CommonLibrary.Workflows.ClientAccess { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Workflows.Services.Contracts { }
namespace Fenlalio.CommonLibrary.XsltEngine { }
namespace Fenlalio.CommonLibrary.commonclasses { }
namespace Fenlalio.CommonMvcBase { }
namespace Fenlalio.CommonSystem.Security { }
namespace Fenlalio.CommonWeb.Models { }
namespace Fenlalio.CommunicationManager.Services.Universal.Contracts { }
namespace Fenlalio.CommunicationManager.Services.Universal.Contracts.DataContracts.Requests { }
namespace Fenlalio.CommunicationManager.Services.Universal.Contracts.DataContracts.Responses.Results.ServiceInstances { }
namespace Fenlalio.CommunityManagement.Configuration { }
namespace Fenlalio.CommunityManagement.Controllers { }
namespace Fenlalio.Communityfenlaliocom.Security { }
namespace Fenlalio.Communityfenlaliocom.UI.MVC.Automation { }
namespace Fenlalio.Communityfenlaliocom.UI.MVC.Configuration { }
namespace Fenlalio.Communityfenlaliocom.UI.MVC.Controllers { }
namespace Fenlalio.Communityfenlaliocom.UI.MVC.Helpers { }
namespace Fenlalio.Communityfenlaliocom.UI.MVC.Util { }
namespace Fenlalio.Communityfenlaliocom.UI.MVC.ViewElements.Elements { }
namespace Fenlalio.Configuration.Infrastructure { internal static class NamespaceDoc { } }
namespace Fenlalio.Core.Common.Contracts.Services { internal static class NamespaceDoc { } }
namespace Fenlalio.Core.Common.Remote.File.Client { }
namespace Fenlalio.Core.Services.Contracts.CommonData { }
namespace Fenlalio.Core.Services.Contracts.DocumentManagementData { }
namespace Fenlalio.DocumentManager.Mvc.Models { }
namespace Fenlalio.Documents { internal static class NamespaceDoc { } }
namespace Fenlalio.Documents.DataContracts { }
namespace Fenlalio.Documents.Services.Contracts { internal static class NamespaceDoc { } }
namespace Fenlalio.DocumentsManager.Contracts { internal static class NamespaceDoc { } }
namespace Fenlalio.DocumentsManager.Contracts.DataContracts.ContentItem { }
namespace Fenlalio.DocumentsManager.Contracts.DataContracts.ContentItem.FileContentItem { }
namespace Fenlalio.DocumentsManager.Contracts.Requests { }
namespace Fenlalio.DocumentsManager.Mvc.Models { }
namespace Fenlalio.DynamicCode.Attributes { }
namespace Fenlalio.EnumLookup.Services.Contracts.Converters.ReferenceData { }
namespace Fenlalio.EnumLookup.Services.Contracts.Helpers { }
namespace Fenlalio.ExceptionHandling.Handling { }
namespace Fenlalio.ExportManager.Models { }
namespace Fenlalio.Filearchive.ClientService.Proxies { }
namespace Fenlalio.Helpers.Business.Core { internal static class NamespaceDoc { } }
namespace Fenlalio.Helpers.File { }
namespace Fenlalio.InstanceGeneration.Microsoft.MvcHtmlHelpers.DropDownListHelper { }
namespace Fenlalio.Language.Services.Contracts { }
namespace Fenlalio.Language.Translator { }
namespace Fenlalio.Logger.Enums { }
namespace Fenlalio.Logger.Models.Common { }
namespace Fenlalio.Logger.Services.Clients { }
namespace Fenlalio.Logger.Services.Contracts { }
namespace Fenlalio.Logging { internal static class NamespaceDoc { } }
namespace Fenlalio.MVC.Community.Base { internal static class NamespaceDoc { } }
namespace Fenlalio.MVC.Community.Controllers { }
namespace Fenlalio.Ordinator.Model.QueryModel { }
namespace Fenlalio.Ordinator.Services.Contracts { }
namespace Fenlalio.Orienteer.Services.Client { }
namespace Fenlalio.Plugins { }
namespace Fenlalio.Portal.Integration.Contracts.Common { }
namespace Fenlalio.Proxy { }
namespace Fenlalio.QueryBuilderExpression.Filter.Contracts { }
namespace Fenlalio.Receiver.Client { }
namespace Fenlalio.Receiver.ClientService.DTO { }
namespace Fenlalio.Receiver.Common { }
namespace Fenlalio.Receiver.Common.Extensions { }
namespace Fenlalio.Receiver.Contracts { }
namespace Fenlalio.Receiver.Contracts.Services { }
namespace Fenlalio.Receiver.DataContracts { }
namespace Fenlalio.Receiver.Entities { }
namespace Fenlalio.Receiver.Model.Aggregations { }
namespace Fenlalio.Receiver.Model.LazyLoad { }
namespace Fenlalio.Receiver.Mvc.ValueNodes { }
namespace Fenlalio.Receiver.SOA.Requests { }
namespace Fenlalio.Receiver.SOA.Responses { }
namespace Fenlalio.Receiver.Services.Base { }
namespace Fenlalio.Receiver.Services.Client.Translate.Documents { }
namespace Fenlalio.Receiver.Services.Client.Translate.Processes { }
namespace Fenlalio.Receiver.Services.Contracts.AEVPService.Models { }
namespace Fenlalio.Receiver.Services.Contracts.AppEngage { }
namespace Fenlalio.Receiver.Services.Contracts.AttachmentService { }
namespace Fenlalio.Receiver.Services.Contracts.Base { }
namespace Fenlalio.Receiver.Services.Contracts.BusinessModels.Content.Priorities { }
namespace Fenlalio.Receiver.Services.Contracts.BusinessModels.Recipients { }
namespace Fenlalio.Receiver.Services.Contracts.BusinessModels.Workflow { }
namespace Fenlalio.Receiver.Services.Contracts.Caching { }
namespace Fenlalio.Receiver.Services.Contracts.Client { }
namespace Fenlalio.Receiver.Services.Contracts.ClientServiceProviders { }
namespace Fenlalio.Receiver.Services.Contracts.Common.MessageModels { }
namespace Fenlalio.Receiver.Services.Contracts.Common.ReceiverDataModels { }
namespace Fenlalio.Receiver.Services.Contracts.Constants { }
namespace Fenlalio.Receiver.Services.Contracts.Core { }
namespace Fenlalio.Receiver.Services.Contracts.Data { }
namespace Fenlalio.Receiver.Services.Contracts.DataContracts.Generated { }
namespace Fenlalio.Receiver.Services.Contracts.DataContracts.Tasks.Generated { }
namespace Fenlalio.Receiver.Services.Contracts.DataSource { }
namespace Fenlalio.Receiver.Services.Contracts.DirectDataTransfer { }
namespace Fenlalio.Receiver.Services.Contracts.DirectDataTransfer.Message { }
namespace Fenlalio.Receiver.Services.Contracts.Enumerations { }
namespace Fenlalio.Receiver.Services.Contracts.Enums { }
namespace Fenlalio.Receiver.Services.Contracts.EventLog { }
namespace Fenlalio.Receiver.Services.Contracts.Exceptions { }
namespace Fenlalio.Receiver.Services.Contracts.File { }
namespace Fenlalio.Receiver.Services.Contracts.Files { }
namespace Fenlalio.Receiver.Services.Contracts.Flow { }
namespace Fenlalio.Receiver.Services.Contracts.FundingProgram { }
namespace Fenlalio.Receiver.Services.Contracts.Image { }
namespace Fenlalio.Receiver.Services.Contracts.Interface.Common { }
namespace Fenlalio.Receiver.Services.Contracts.Invoker.Exceptions { }
namespace Fenlalio.Receiver.Services.Contracts.LogEvent { }
namespace Fenlalio.Receiver.Services.Contracts.Mail { }
namespace Fenlalio.Receiver.Services.Contracts.MessageBuilder.Broadcast { }
namespace Fenlalio.Receiver.Services.Contracts.MessageContracts { }
namespace Fenlalio.Receiver.Services.Contracts.MessageDataContracts { }
namespace Fenlalio.Receiver.Services.Contracts.Messages.Content.Batches { }
namespace Fenlalio.Receiver.Services.Contracts.Messages.Content.Items { }
namespace Fenlalio.Receiver.Services.Contracts.Messages.Content.Priorities { }
namespace Fenlalio.Receiver.Services.Contracts.Messages.Content.Tags { }
namespace Fenlalio.Receiver.Services.Contracts.Messages.Documents { }
namespace Fenlalio.Receiver.Services.Contracts.Messages.Recipients { }
namespace Fenlalio.Receiver.Services.Contracts.Messages.Workflow.RejectReasons { }
namespace Fenlalio.Receiver.Services.Contracts.Messages.Workflow.Steps { }
namespace Fenlalio.Receiver.Services.Contracts.MetaModel { }
namespace Fenlalio.Receiver.Services.Contracts.Model { }
namespace Fenlalio.Receiver.Services.Contracts.Model.Attachment { }
namespace Fenlalio.Receiver.Services.Contracts.Model.RMetaModels.SmartEditor { }
namespace Fenlalio.Receiver.Services.Contracts.Models { }
namespace Fenlalio.Receiver.Services.Contracts.Models.ReferenceData.TwoPositionBoard { }
namespace Fenlalio.Receiver.Services.Contracts.MotionList.Settings { }
namespace Fenlalio.Receiver.Services.Contracts.MultiCivilization { }
namespace Fenlalio.Receiver.Services.Contracts.Params { }
namespace Fenlalio.Receiver.Services.Contracts.Queries { }
namespace Fenlalio.Receiver.Services.Contracts.Receiver { }
namespace Fenlalio.Receiver.Services.Contracts.Receiver.DataContracts { }
namespace Fenlalio.Receiver.Services.Contracts.Receiver.DataContracts.Common { }
namespace Fenlalio.Receiver.Services.Contracts.ReceiverQueueExternal.DataContract { }
namespace Fenlalio.Receiver.Services.Contracts.ReceiverQueueExternal.ServiceContract { }
namespace Fenlalio.Receiver.Services.Contracts.Receiving { }
namespace Fenlalio.Receiver.Services.Contracts.Requests { }
namespace Fenlalio.Receiver.Services.Contracts.Responses { }
namespace Fenlalio.Receiver.Services.Contracts.Searches { }
namespace Fenlalio.Receiver.Services.Contracts.Service { }
namespace Fenlalio.Receiver.Services.Contracts.Service.Offer { }
namespace Fenlalio.Receiver.Services.Contracts.Service.Order { }
namespace Fenlalio.Receiver.Services.Contracts.ServiceContracts { }
namespace Fenlalio.Receiver.Services.Contracts.ServiceFacades { }
namespace Fenlalio.Receiver.Services.Contracts.SingleCivilization { }
namespace Fenlalio.Receiver.Services.Contracts.Structure { }
namespace Fenlalio.Receiver.Services.Contracts.Translate.Documents { }
namespace Fenlalio.Receiver.Services.Contracts.Translate.Processes { }
namespace Fenlalio.Receiver.Services.Controllers.Contracts { }
namespace Fenlalio.RefData.Business.Domain.Data.Managers { }
namespace Fenlalio.ReferenceData.ApplicationServicesLib.Processes.ClassDataProcessing.MetaModel { }
namespace Fenlalio.ReferenceData.ApplicationServicesLib.Processes.EntityRelationshipDataProcessing.MetaModel { }
namespace Fenlalio.ReferenceData.Business { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.BusinessEntities { }
namespace Fenlalio.ReferenceData.Client.Core { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Client.Extensions { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Client.ReferenceData.Shared.Client { }
namespace Fenlalio.ReferenceData.Common.TranslationKeys { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Contracts.Requests { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Contracts.Responses { }
namespace Fenlalio.ReferenceData.Controllers { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Helpers { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Icd.Models { }
namespace Fenlalio.ReferenceData.Metadata.Repositories { }
namespace Fenlalio.ReferenceData.Models.Client.Entities.PageReference { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Models.GenModels { }
namespace Fenlalio.ReferenceData.Mvc.Assembly.SysRefData { }
namespace Fenlalio.ReferenceData.Mvc.Business { }
namespace Fenlalio.ReferenceData.Mvc.Client.Core { }
namespace Fenlalio.ReferenceData.Mvc.Client.Factories { }
namespace Fenlalio.ReferenceData.Mvc.Client.Implementations { }
namespace Fenlalio.ReferenceData.Mvc.Client.Models.Common { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Mvc.CommonReferenceData { }
namespace Fenlalio.ReferenceData.Mvc.Communication { }
namespace Fenlalio.ReferenceData.Mvc.Contracts { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Mvc.Controller { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Mvc.Core.Controllers.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Mvc.Core.Controllers.Widgets { }
namespace Fenlalio.ReferenceData.Mvc.Core.Enums.Designer { }
namespace Fenlalio.ReferenceData.Mvc.Core.HtmlHelpers { }
namespace Fenlalio.ReferenceData.Mvc.Core.Models.Helpers { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Mvc.Core.Models.RefDataBaseModels { }
namespace Fenlalio.ReferenceData.Mvc.Core.Models.SpecialFields { }
namespace Fenlalio.ReferenceData.Mvc.Core.Services { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Mvc.Core.Types.Structures { }
namespace Fenlalio.ReferenceData.Mvc.Core.Utils { }
namespace Fenlalio.ReferenceData.Mvc.Core.Views { }
namespace Fenlalio.ReferenceData.Mvc.Data.ChannelFactoryProvider { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Mvc.Data.ClientService { }
namespace Fenlalio.ReferenceData.Mvc.Enums { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Mvc.Extensions { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Mvc.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Mvc.Helpers.ApplicationDataInterchange { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Mvc.Interfaces { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Mvc.MetaModels { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Mvc.Models.Cultures { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Mvc.Models.Currencies { }
namespace Fenlalio.ReferenceData.Mvc.Models.Encoding { }
namespace Fenlalio.ReferenceData.Mvc.Models.ReferenceData { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Mvc.Proxies { }
namespace Fenlalio.ReferenceData.Mvc.ReferenceDataHolders { }
namespace Fenlalio.ReferenceData.Mvc.ReferenceDataTree { }
namespace Fenlalio.ReferenceData.Mvc.Resources { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Mvc.Routing { }
namespace Fenlalio.ReferenceData.Mvc.Screen { }
namespace Fenlalio.ReferenceData.Mvc.Security { }
namespace Fenlalio.ReferenceData.Mvc.Selectors { }
namespace Fenlalio.ReferenceData.Mvc.Selectors.Extensions { }
namespace Fenlalio.ReferenceData.Mvc.Services.Client { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Mvc.TreeModel { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Mvc.User.Models { }
namespace Fenlalio.ReferenceData.Mvc.Utilities { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Mvc.ViewElements.Buttons { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Mvc.ViewElements.Types { }
namespace Fenlalio.ReferenceData.Mvc.ViewEnums { }
namespace Fenlalio.ReferenceData.Mvc.ViewModel { }
namespace Fenlalio.ReferenceData.Mvc.ViewModels { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.MvcBase.Common.Models { }
namespace Fenlalio.ReferenceData.MvcClient.Helpers { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.MvcClient.Models { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.MvcLib.Helpers { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.MvcLib.MetaModel { }
namespace Fenlalio.ReferenceData.MvcLib.Models { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.MvcLib.Utils { }
namespace Fenlalio.ReferenceData.MvcLib.ViewData { }
namespace Fenlalio.ReferenceData.Services.Contracts.AdminAreaUserManagement { }
namespace Fenlalio.ReferenceData.Services.Contracts.ApplicationUserManagement { }
namespace Fenlalio.ReferenceData.Services.Contracts.Base { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Services.Contracts.Beans { }
namespace Fenlalio.ReferenceData.Services.Contracts.BusinessData.Converters { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Services.Contracts.BusinessModels.ComplaintUnits { }
namespace Fenlalio.ReferenceData.Services.Contracts.BusinessModels.CustomCulture { }
namespace Fenlalio.ReferenceData.Services.Contracts.BusinessModels.Filters { }
namespace Fenlalio.ReferenceData.Services.Contracts.BusinessModels.Helpers { }
namespace Fenlalio.ReferenceData.Services.Contracts.BusinessModels.QuestionMaterialsTypes { }
namespace Fenlalio.ReferenceData.Services.Contracts.BusinessModels.Questions { }
namespace Fenlalio.ReferenceData.Services.Contracts.Client.Invoker.Exceptions { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Services.Contracts.Client.Views.Common { }
namespace Fenlalio.ReferenceData.Services.Contracts.Common.ModelEntity { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Services.Contracts.Common.UserAccess { }
namespace Fenlalio.ReferenceData.Services.Contracts.CommonReferences { }
namespace Fenlalio.ReferenceData.Services.Contracts.Core.Exceptions { }
namespace Fenlalio.ReferenceData.Services.Contracts.Core.HighLevel { }
namespace Fenlalio.ReferenceData.Services.Contracts.Core.Messages { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Services.Contracts.Country.DataContract { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Services.Contracts.Country.ServiceContract { }
namespace Fenlalio.ReferenceData.Services.Contracts.DTO { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Services.Contracts.Data { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Services.Contracts.DataContracts.Api.Generated { }
namespace Fenlalio.ReferenceData.Services.Contracts.DataContracts.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Services.Contracts.DataContracts.ReferenceData { }
namespace Fenlalio.ReferenceData.Services.Contracts.DataContracts.ReferenceData.ApplicationDataInterchange { }
namespace Fenlalio.ReferenceData.Services.Contracts.DataContracts.Structures { }
namespace Fenlalio.ReferenceData.Services.Contracts.DataTransformationObjects { }
namespace Fenlalio.ReferenceData.Services.Contracts.Datagroups { }
namespace Fenlalio.ReferenceData.Services.Contracts.Dependancy { }
namespace Fenlalio.ReferenceData.Services.Contracts.Dictionaries { }
namespace Fenlalio.ReferenceData.Services.Contracts.EditComponent { }
namespace Fenlalio.ReferenceData.Services.Contracts.Enums { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Services.Contracts.Exceptions { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Services.Contracts.External { }
namespace Fenlalio.ReferenceData.Services.Contracts.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Services.Contracts.Generic.DataContracts.History { }
namespace Fenlalio.ReferenceData.Services.Contracts.Invoker { }
namespace Fenlalio.ReferenceData.Services.Contracts.MessageContracts { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Services.Contracts.MessageModels.Input { }
namespace Fenlalio.ReferenceData.Services.Contracts.MessageModels.Output { }
namespace Fenlalio.ReferenceData.Services.Contracts.MetaData { }
namespace Fenlalio.ReferenceData.Services.Contracts.MetaModels { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Services.Contracts.Model.Art214Help { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Services.Contracts.Model.Art214HelpRule { }
namespace Fenlalio.ReferenceData.Services.Contracts.Model.Art214HelpRuleParameter { }
namespace Fenlalio.ReferenceData.Services.Contracts.Model.ArticleRuleParameter { }
namespace Fenlalio.ReferenceData.Services.Contracts.Model.Catalog { }
namespace Fenlalio.ReferenceData.Services.Contracts.Model.CatalogElement { }
namespace Fenlalio.ReferenceData.Services.Contracts.Model.CatalogGroup { }
namespace Fenlalio.ReferenceData.Services.Contracts.Model.Company { }
namespace Fenlalio.ReferenceData.Services.Contracts.Model.CompanyContact { }
namespace Fenlalio.ReferenceData.Services.Contracts.Model.CompanyCriteria { }
namespace Fenlalio.ReferenceData.Services.Contracts.Model.DestinationSystem { }
namespace Fenlalio.ReferenceData.Services.Contracts.Model.DiscountCode { }
namespace Fenlalio.ReferenceData.Services.Contracts.Model.DocumentFlag { }
namespace Fenlalio.ReferenceData.Services.Contracts.Model.DocumentRule { }
namespace Fenlalio.ReferenceData.Services.Contracts.Model.DocumentRuleParameter { }
namespace Fenlalio.ReferenceData.Services.Contracts.Model.DocumentStock { }
namespace Fenlalio.ReferenceData.Services.Contracts.Model.DocumentType { }
namespace Fenlalio.ReferenceData.Services.Contracts.Model.DocumentTypeCustomField { }
namespace Fenlalio.ReferenceData.Services.Contracts.Model.Draft { }
namespace Fenlalio.ReferenceData.Services.Contracts.Model.Entity { }
namespace Fenlalio.ReferenceData.Services.Contracts.Model.EntityCriteria { }
namespace Fenlalio.ReferenceData.Services.Contracts.Model.EntityField { }
namespace Fenlalio.ReferenceData.Services.Contracts.Model.EntityHeader { }
namespace Fenlalio.ReferenceData.Services.Contracts.Model.ExchangeRate { }
namespace Fenlalio.ReferenceData.Services.Contracts.Model.ExchangeRateHeader { }
namespace Fenlalio.ReferenceData.Services.Contracts.Model.File { }
namespace Fenlalio.ReferenceData.Services.Contracts.Model.FileTransactionDocumentFlag { }
namespace Fenlalio.ReferenceData.Services.Contracts.Model.GlobalData { }
namespace Fenlalio.ReferenceData.Services.Contracts.Model.Height { }
namespace Fenlalio.ReferenceData.Services.Contracts.Model.KeySelection { }
namespace Fenlalio.ReferenceData.Services.Contracts.Model.LocalData { }
namespace Fenlalio.ReferenceData.Services.Contracts.Model.Market { }
namespace Fenlalio.ReferenceData.Services.Contracts.Model.MasterMaterial { }
namespace Fenlalio.ReferenceData.Services.Contracts.Model.MasterMaterialElement { }
namespace Fenlalio.ReferenceData.Services.Contracts.Model.MasterMaterialRule { }
namespace Fenlalio.ReferenceData.Services.Contracts.Model.MasterMaterialRuleParameter { }
namespace Fenlalio.ReferenceData.Services.Contracts.Model.Material { }
namespace Fenlalio.ReferenceData.Services.Contracts.Model.MaterialCompanyContact { }
namespace Fenlalio.ReferenceData.Services.Contracts.Model.MaterialElement { }
namespace Fenlalio.ReferenceData.Services.Contracts.Model.MaterialRuleParameter { }
namespace Fenlalio.ReferenceData.Services.Contracts.Model.MaterialSupplier { }
namespace Fenlalio.ReferenceData.Services.Contracts.Model.MaterialSupplierOrigin { }
namespace Fenlalio.ReferenceData.Services.Contracts.Model.Measure { }
namespace Fenlalio.ReferenceData.Services.Contracts.Model.MeasureFamily { }
namespace Fenlalio.ReferenceData.Services.Contracts.Model.NotificationFlag { }
namespace Fenlalio.ReferenceData.Services.Contracts.Model.NotificationRule { }
namespace Fenlalio.ReferenceData.Services.Contracts.Model.NotificationRuleParameter { }
namespace Fenlalio.ReferenceData.Services.Contracts.Model.NumberDetail { }
namespace Fenlalio.ReferenceData.Services.Contracts.Model.NumberRule { }
namespace Fenlalio.ReferenceData.Services.Contracts.Model.Office { }
namespace Fenlalio.ReferenceData.Services.Contracts.Model.PPCatalog { }
namespace Fenlalio.ReferenceData.Services.Contracts.Model.PortType { }
namespace Fenlalio.ReferenceData.Services.Contracts.Model.ProcessFlag { }
namespace Fenlalio.ReferenceData.Services.Contracts.Model.Region { }
namespace Fenlalio.ReferenceData.Services.Contracts.Model.Relation { }
namespace Fenlalio.ReferenceData.Services.Contracts.Model.RuleAction { }
namespace Fenlalio.ReferenceData.Services.Contracts.Model.RuleParameter { }
namespace Fenlalio.ReferenceData.Services.Contracts.Model.SelectionCriteria { }
namespace Fenlalio.ReferenceData.Services.Contracts.Model.Specification { }
namespace Fenlalio.ReferenceData.Services.Contracts.Model.TransactionType { }
namespace Fenlalio.ReferenceData.Services.Contracts.Model.TransactionTypeProcess { }
namespace Fenlalio.ReferenceData.Services.Contracts.Model.TransactionTypeStage { }
namespace Fenlalio.ReferenceData.Services.Contracts.Model.TransactionTypeStep { }
namespace Fenlalio.ReferenceData.Services.Contracts.Model.TransportType { }
namespace Fenlalio.ReferenceData.Services.Contracts.Model.Value { }
namespace Fenlalio.ReferenceData.Services.Contracts.Model.WaferSize { }
namespace Fenlalio.ReferenceData.Services.Contracts.Models.Enums { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Services.Contracts.NationalReferences { }
namespace Fenlalio.ReferenceData.Services.Contracts.PersonalizationManagement { }
namespace Fenlalio.ReferenceData.Services.Contracts.RefData { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Services.Contracts.RefData.RefCodeParam { }
namespace Fenlalio.ReferenceData.Services.Contracts.Reference { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Services.Contracts.ReferenceCode { }
namespace Fenlalio.ReferenceData.Services.Contracts.ReferenceType { }
namespace Fenlalio.ReferenceData.Services.Contracts.ReferenceXmlData { }
namespace Fenlalio.ReferenceData.Services.Contracts.Requests.EntityValueRecordRequest { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Services.Contracts.Responses { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Services.Contracts.Scales { }
namespace Fenlalio.ReferenceData.Services.Contracts.SearchModels { }
namespace Fenlalio.ReferenceData.Services.Contracts.Searches { }
namespace Fenlalio.ReferenceData.Services.Contracts.Service.Errors { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Services.Contracts.ServiceContracts { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Services.Contracts.ServiceInterfaces { }
namespace Fenlalio.ReferenceData.Services.Contracts.Services.ReferenceData { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Services.Contracts.Views.Common { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Services.Contracts.WCFContracts { }
namespace Fenlalio.ReferenceData.Services.Enumerations { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Services.Guids { }
namespace Fenlalio.ReferenceData.Services.MvcLib { }
namespace Fenlalio.ReferenceData.Services.MvcLib.Generated { }
namespace Fenlalio.ReferenceData.Services.Proxy.Reference { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.ServicesContracts { }
namespace Fenlalio.ReferenceData.Utilities { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Utils.General.Models { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceDataManager.Services.Contracts.PublicationRequest { }
namespace Fenlalio.ReferenceDataManager.Services.Contracts.ReferenceDataRequest { }
namespace Fenlalio.ReferenceDataManager.Services.Contracts.ReferenceDataVersion { }
namespace Fenlalio.Security.Client.Caller { internal static class NamespaceDoc { } }
namespace Fenlalio.Security.Impersonation.Utils { }
namespace Fenlalio.Server.Mvc.Helpers { }
namespace Fenlalio.Services.Common.Services.Core.Contracts.Releases { internal static class NamespaceDoc { } }
namespace Fenlalio.Services.Contracts.Core.BackgroundService { internal static class NamespaceDoc { } }
namespace Fenlalio.Services.Contracts.Core.File { }
namespace Fenlalio.Services.Contracts.Core.License { }
namespace Fenlalio.Services.Contracts.Core.Locking { }
namespace Fenlalio.Services.Contracts.Core.SubSystemeks.Common { }
namespace Fenlalio.Services.Contracts.Core.Workflow { }
namespace Fenlalio.StarterSTS.Lib { }
namespace Fenlalio.StarterSTS.Lib.Attributes { }
namespace Fenlalio.StarterSTS.Lib.BusinessLayer { }
namespace Fenlalio.StarterSTS.Lib.Delegates { }
namespace Fenlalio.StarterSTS.Lib.Helpers { }
namespace Fenlalio.Tracer.Client { }
namespace Fenlalio.Tracer.Services.Contracts { }
namespace Fenlalio.TransactionalJobsInitializer.Client { }
namespace Fenlalio.Translator.Api { }
namespace Fenlalio.Translator.Apps.Constants { }
namespace Fenlalio.Translator.Client { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.Common.Enums { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.Common.Models { }
namespace Fenlalio.Translator.Common.Proxy { }
namespace Fenlalio.Translator.Contracts.Configuration { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.DomainModels { }
namespace Fenlalio.Translator.Entities { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.Models { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.Mvc.Adapter.Interfaces { }
namespace Fenlalio.Translator.Mvc.Adapters { }
namespace Fenlalio.Translator.Mvc.Attributes { }
namespace Fenlalio.Translator.Mvc.Business { }
namespace Fenlalio.Translator.Mvc.Business.Processors { }
namespace Fenlalio.Translator.Mvc.Client.Enums { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.Mvc.Client.Instances { }
namespace Fenlalio.Translator.Mvc.Client.Models { }
namespace Fenlalio.Translator.Mvc.Client.Translators { }
namespace Fenlalio.Translator.Mvc.Controller { }
namespace Fenlalio.Translator.Mvc.Controllers { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.Mvc.Core.Models.Generated { }
namespace Fenlalio.Translator.Mvc.Core.Utils { }
namespace Fenlalio.Translator.Mvc.Domains { }
namespace Fenlalio.Translator.Mvc.Events { }
namespace Fenlalio.Translator.Mvc.HelperClasses { }
namespace Fenlalio.Translator.Mvc.Helpers { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.Mvc.Interfaces { }
namespace Fenlalio.Translator.Mvc.Interfaces.Generated { }
namespace Fenlalio.Translator.Mvc.Languages { }
namespace Fenlalio.Translator.Mvc.LocalizationContexts { }
namespace Fenlalio.Translator.Mvc.MetaModels { }
namespace Fenlalio.Translator.Mvc.Model { }
namespace Fenlalio.Translator.Mvc.Models { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.Mvc.Models.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.Mvc.Mvc.AngularGridRelationshipTable { }
namespace Fenlalio.Translator.Mvc.Mvc.PropertyAccessModelForm { }
namespace Fenlalio.Translator.Mvc.Mvc.TabHeaderFolder { }
namespace Fenlalio.Translator.Mvc.Properties { }
namespace Fenlalio.Translator.Mvc.ServiceAccess { }
namespace Fenlalio.Translator.Mvc.Services.Client { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.Mvc.Settings { }
namespace Fenlalio.Translator.Mvc.Translate.Controllers { }
namespace Fenlalio.Translator.Mvc.Translate.Models { }
namespace Fenlalio.Translator.Mvc.Translation { }
namespace Fenlalio.Translator.Mvc.Translator { }
namespace Fenlalio.Translator.Mvc.Translator.Models { }
namespace Fenlalio.Translator.Mvc.Translator.TranslatorManagementScreen.TypeConverters { }
namespace Fenlalio.Translator.Mvc.TranslatorI18n { }
namespace Fenlalio.Translator.Mvc.TranslatorModel { }
namespace Fenlalio.Translator.Mvc.TreeModel { }
namespace Fenlalio.Translator.Mvc.TreeModel.ValueNodes { }
namespace Fenlalio.Translator.Mvc.Utils { }
namespace Fenlalio.Translator.Mvc.Validators { }
namespace Fenlalio.Translator.Mvc.ValueNodes { }
namespace Fenlalio.Translator.Mvc.ViewElements { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.Mvc.Widget { }
namespace Fenlalio.Translator.MvcLib.Models { }
namespace Fenlalio.Translator.MvcLib.Translator { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.SOA.Requests { }
namespace Fenlalio.Translator.SOA.Responses { }
namespace Fenlalio.Translator.Sentences { }
namespace Fenlalio.Translator.Services.Contracts { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.Services.Contracts.ApplicationResources { }
namespace Fenlalio.Translator.Services.Contracts.Base { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.Services.Contracts.BusinessModels.Elements { }
namespace Fenlalio.Translator.Services.Contracts.BusinessModels.Sentences { }
namespace Fenlalio.Translator.Services.Contracts.Channel { }
namespace Fenlalio.Translator.Services.Contracts.Client.Invoker { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.Services.Contracts.Client.Invoker.Exceptions { }
namespace Fenlalio.Translator.Services.Contracts.Common.MessageModels { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.Services.Contracts.Communication { }
namespace Fenlalio.Translator.Services.Contracts.CompanyTranslatorLanguages.DataContract { }
namespace Fenlalio.Translator.Services.Contracts.CompanyTranslatorLanguages.ServiceContract { }
namespace Fenlalio.Translator.Services.Contracts.Constants { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.Services.Contracts.Core.Translations { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.Services.Contracts.Database { }
namespace Fenlalio.Translator.Services.Contracts.Dto { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.Services.Contracts.Dtos { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.Services.Contracts.Entity { }
namespace Fenlalio.Translator.Services.Contracts.EntityTranslation { }
namespace Fenlalio.Translator.Services.Contracts.Enumerations { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.Services.Contracts.Enumerators { }
namespace Fenlalio.Translator.Services.Contracts.Exceptions { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.Services.Contracts.Extensions { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.Services.Contracts.Facades { }
namespace Fenlalio.Translator.Services.Contracts.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.Services.Contracts.Generated.CommonServiceData.DataContracts { }
namespace Fenlalio.Translator.Services.Contracts.Generated.DataContracts { }
namespace Fenlalio.Translator.Services.Contracts.Generic.DataContracts.History { }
namespace Fenlalio.Translator.Services.Contracts.Helpers { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.Services.Contracts.I18n { }
namespace Fenlalio.Translator.Services.Contracts.Localization { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.Services.Contracts.MessageDataContracts { }
namespace Fenlalio.Translator.Services.Contracts.Messages.Elements { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.Services.Contracts.Messages.Sentences { }
namespace Fenlalio.Translator.Services.Contracts.Model { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.Services.Contracts.Model.PreTranslation { }
namespace Fenlalio.Translator.Services.Contracts.Model.Translation { }
namespace Fenlalio.Translator.Services.Contracts.Models { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.Services.Contracts.Models.Localization { }
namespace Fenlalio.Translator.Services.Contracts.Models.Message { }
namespace Fenlalio.Translator.Services.Contracts.Models.Translations { }
namespace Fenlalio.Translator.Services.Contracts.Models.User { }
namespace Fenlalio.Translator.Services.Contracts.Models.Workbench { }
namespace Fenlalio.Translator.Services.Contracts.Presentation.ClientURI_TranslatorService.Abstract.Messages { }
namespace Fenlalio.Translator.Services.Contracts.ProxyServices { }
namespace Fenlalio.Translator.Services.Contracts.Queries { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.Services.Contracts.Requests.TranslatorRequest { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.Services.Contracts.Sentence { }
namespace Fenlalio.Translator.Services.Contracts.SentencesServices { }
namespace Fenlalio.Translator.Services.Contracts.ServiceInterfaces { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.Services.Contracts.Services.Resource { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.Services.Contracts.Services.TranslatorService { }
namespace Fenlalio.Translator.Services.Contracts.Translation { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.Services.Contracts.Translations { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.Services.Contracts.Translations.Common { }
namespace Fenlalio.Translator.Services.Contracts.Translator.DataContracts { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.Services.Contracts.Types { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.Services.Contracts.Types.Export { }
namespace Fenlalio.Translator.Services.Contracts.ViewModels.TranslatorService { }
namespace Fenlalio.Translator.Services.Contracts.WordService { }
namespace Fenlalio.Translator.Services.Data { }
namespace Fenlalio.Translator.Services.Enumerations { }
namespace Fenlalio.Translator.Services.Utils { }
namespace Fenlalio.Translator.metamodels.Source { }
namespace Fenlalio.TranslatorMVC.Mvc.TreeModel { }
namespace Fenlalio.TranslatorMvc.ViewBases { }
namespace Fenlalio.Utilities.Helpers { internal static class NamespaceDoc { } }
namespace Fenlalio.Utilities.Logging { }
namespace Fenlalio.Yod.ViewElements.Elements { }
namespace MetadataProcessor { }
namespace Mvc.Community.Properties { internal static class NamespaceDoc { } }
namespace Ralnerio.Archive.Client.Controllers { }
namespace Ralnerio.Archive.Client.Model { }
namespace Ralnerio.Archive.Client.Trees { }
namespace Ralnerio.Archive.Client.ViewElements.Elements { }
namespace Ralnerio.Archive.Services.Contracts { }
namespace Ralnerio.Archive.Services.Contracts.DataContracts { }
namespace Ralnerio.Archive.Services.Contracts.Requests { }
namespace ReferenceData.Mvc.Client.Controllers { internal static class NamespaceDoc { } }
namespace SYDATRO.CommonBusiness.Client.Controladores { }
namespace SYDATRO.Mvc.Community.App.Models { }
namespace SYDATRO.Services.Community.Contracts { }
namespace SYDATRO.Services.Community.Contracts.DataContracts { }
namespace StarterSTS.BLL { }
namespace StarterSTS.Contracts { }
namespace StarterSTS.Properties { }
namespace StarterSTS.ReferenceData.Contracts { }
namespace StarterSTSLib.Communication { }
namespace StarterSTSLib.Constants { }
namespace StarterSTSLib.Controllers { }
namespace StarterSTSLib.EnterpriseModel { }
namespace StarterSTSLib.Entities { }
namespace StarterSTSLib.Helpers.Client { }
namespace StarterSTSLib.Helpers.Security { }
namespace StarterSTSLib.Model { }
namespace StarterSTSLib.Models.AccountViewModels { }
namespace StarterSTSLib.Notizia.Plugins { }
namespace StarterSTSLib.PropertyBag { }
namespace StarterSTSLib.Providers { }
namespace StarterSTSLib.Repository { }
namespace StarterSTSLib.SecurityHelpers.SymmetricEncryptionHelpers { }
namespace StarterSTSLib.Serialization { }
namespace StarterSTSLib.Services { }
namespace StarterSTSLib.Translators { }
namespace StarterSTSLib.UserRetrieval { }
namespace StarterSTSLib.ViewModels { }
namespace StarterSTSLib.WSFederation { }
namespace System.Activities { internal static class NamespaceDoc { } }
namespace System.Collections.Generic.Extensions { internal static class NamespaceDoc { } }
namespace System.ComponentModel.Composition { internal static class NamespaceDoc { } }
namespace System.ComponentModel.DataAnnotations.Schema { internal static class NamespaceDoc { } }
namespace System.Net.Json { internal static class NamespaceDoc { } }
namespace System.Reflection.Extensions { internal static class NamespaceDoc { } }
namespace System.ServiceModel.Persistence { }
namespace System.ServiceModel.Web { internal static class NamespaceDoc { } }
namespace System.Web.Http { internal static class NamespaceDoc { } }
namespace System.Workflow.Activities.Rules { internal static class NamespaceDoc { } }
namespace System.Workflow.ComponentModel.Compiler { internal static class NamespaceDoc { } }
namespace System.Workflow.ComponentModel.Design { }
namespace System.Workflow.ComponentModel.Serialization { internal static class NamespaceDoc { } }
namespace System.Workflow.Runtime { internal static class NamespaceDoc { } }
namespace Translator.Mvc.Controllers { }
namespace TranslatorMVC { }
namespace Web.Mvc.Infrastructure { }
