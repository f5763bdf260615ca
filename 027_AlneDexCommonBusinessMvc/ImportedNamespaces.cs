// Namespaces that this part's files import and no project declares (none of their types is used): stand-ins for the product's own or outside code.
// Each line only makes one namespace exist. Where another assembly's files import it too, it keeps an internal class, so that the
// namespace reaches them (a namespace with no type does not).
namespace AlneDex.CategorizationSystem.MetaModel.Services.Contracts.DataContracts { }
namespace AlneDex.CategorizationSystem.ServiceContracts.ManagementObjects { }
namespace AlneDex.CommonBusiness.Mvc.Agriculture.Models { }
namespace AlneDex.CommonBusiness.Mvc.Areas.Areas.General.Models { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Mvc.Areas.Areas.Settings.ActionResults { }
namespace AlneDex.CommonBusiness.Mvc.Attributes { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Mvc.Authentication { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Mvc.Authentication.Modules.OnlineUsers { }
namespace AlneDex.CommonBusiness.Mvc.BaseClasses { }
namespace AlneDex.CommonBusiness.Mvc.BaseModels { }
namespace AlneDex.CommonBusiness.Mvc.Broker { }
namespace AlneDex.CommonBusiness.Mvc.Common.ApplicationConstants { }
namespace AlneDex.CommonBusiness.Mvc.Common.ApplicationControllerConstants { }
namespace AlneDex.CommonBusiness.Mvc.Common.ApplicationPerspectiveConstants { }
namespace AlneDex.CommonBusiness.Mvc.Common.Common { }
namespace AlneDex.CommonBusiness.Mvc.Common.Common.Views.Shared { }
namespace AlneDex.CommonBusiness.Mvc.Common.Components.Communities.DataFlow { }
namespace AlneDex.CommonBusiness.Mvc.Common.Components.Communities.Owner { }
namespace AlneDex.CommonBusiness.Mvc.Common.Components.Marketplace.Dashboard.DataFlow { }
namespace AlneDex.CommonBusiness.Mvc.Common.Components.Marketplace.DbManagement { }
namespace AlneDex.CommonBusiness.Mvc.Common.Configurations.Models { }
namespace AlneDex.CommonBusiness.Mvc.Common.Constants { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Mvc.Common.ControllerHelper { }
namespace AlneDex.CommonBusiness.Mvc.Common.Controllers.Exceptions { }
namespace AlneDex.CommonBusiness.Mvc.Common.Controllers.Filters { }
namespace AlneDex.CommonBusiness.Mvc.Common.Currency.Models { }
namespace AlneDex.CommonBusiness.Mvc.Common.Events { }
namespace AlneDex.CommonBusiness.Mvc.Common.Extensions { }
namespace AlneDex.CommonBusiness.Mvc.Common.Helpers { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Mvc.Common.Home.Models { }
namespace AlneDex.CommonBusiness.Mvc.Common.Itf { }
namespace AlneDex.CommonBusiness.Mvc.Common.Localisation.Models { }
namespace AlneDex.CommonBusiness.Mvc.Common.MachineTypes.Item.Models { }
namespace AlneDex.CommonBusiness.Mvc.Common.MachineTypes.Item.Unspsc.Models { }
namespace AlneDex.CommonBusiness.Mvc.Common.MachineTypes.Models { }
namespace AlneDex.CommonBusiness.Mvc.Common.MailTypes.Models { }
namespace AlneDex.CommonBusiness.Mvc.Common.Maps { }
namespace AlneDex.CommonBusiness.Mvc.Common.Maps.Elements { }
namespace AlneDex.CommonBusiness.Mvc.Common.MetaStructures.Models { }
namespace AlneDex.CommonBusiness.Mvc.Common.Metamodels.Models { }
namespace AlneDex.CommonBusiness.Mvc.Common.Model { }
namespace AlneDex.CommonBusiness.Mvc.Common.Models.CommonBusiness { }
namespace AlneDex.CommonBusiness.Mvc.Common.Models.Communities.DataFlow { }
namespace AlneDex.CommonBusiness.Mvc.Common.Models.Communities.Owner { }
namespace AlneDex.CommonBusiness.Mvc.Common.Models.Generated.Common.Security { }
namespace AlneDex.CommonBusiness.Mvc.Common.Models.Generated.General { }
namespace AlneDex.CommonBusiness.Mvc.Common.Models.Generated.General.Generic { }
namespace AlneDex.CommonBusiness.Mvc.Common.Models.Generated.MVCRenderingModels { }
namespace AlneDex.CommonBusiness.Mvc.Common.Models.Generated.Marketplace { }
namespace AlneDex.CommonBusiness.Mvc.Common.Models.Helpers { }
namespace AlneDex.CommonBusiness.Mvc.Common.Models.Home { }
namespace AlneDex.CommonBusiness.Mvc.Common.Models.Marketplace.Dashboard.DataFlow { }
namespace AlneDex.CommonBusiness.Mvc.Common.Models.Marketplace.DbManagement { }
namespace AlneDex.CommonBusiness.Mvc.Common.Models.Views { }
namespace AlneDex.CommonBusiness.Mvc.Common.Models.Views.Generated { }
namespace AlneDex.CommonBusiness.Mvc.Common.Nationalities.Item.Models { }
namespace AlneDex.CommonBusiness.Mvc.Common.Nationalities.Models { }
namespace AlneDex.CommonBusiness.Mvc.Common.Preferences.Models { }
namespace AlneDex.CommonBusiness.Mvc.Common.Presentation { }
namespace AlneDex.CommonBusiness.Mvc.Common.Presentation.Access { }
namespace AlneDex.CommonBusiness.Mvc.Common.Properties { }
namespace AlneDex.CommonBusiness.Mvc.Common.Results.Compare.Models { }
namespace AlneDex.CommonBusiness.Mvc.Common.Search.Models { }
namespace AlneDex.CommonBusiness.Mvc.Common.Security { }
namespace AlneDex.CommonBusiness.Mvc.Common.Services { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Mvc.Common.Services.Contracts { }
namespace AlneDex.CommonBusiness.Mvc.Common.Services.Contracts.FormService { }
namespace AlneDex.CommonBusiness.Mvc.Common.User.Item.Models { }
namespace AlneDex.CommonBusiness.Mvc.Common.Users.Models { }
namespace AlneDex.CommonBusiness.Mvc.Common.Util { }
namespace AlneDex.CommonBusiness.Mvc.Common.Utils { }
namespace AlneDex.CommonBusiness.Mvc.Common.ViewData { }
namespace AlneDex.CommonBusiness.Mvc.Common.ViewElements { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Mvc.Common.ViewElements.Elements { }
namespace AlneDex.CommonBusiness.Mvc.Common.ViewEngines { }
namespace AlneDex.CommonBusiness.Mvc.Common.ViewModels { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Mvc.Common.ViewModels.Generated { }
namespace AlneDex.CommonBusiness.Mvc.Common.Views.Shared { }
namespace AlneDex.CommonBusiness.Mvc.Core.Models { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Mvc.CostUnit.Models { }
namespace AlneDex.CommonBusiness.Mvc.Defines { }
namespace AlneDex.CommonBusiness.Mvc.Document.DocumentType.Models { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Mvc.Enhanced { }
namespace AlneDex.CommonBusiness.Mvc.Events.ActionResults { }
namespace AlneDex.CommonBusiness.Mvc.Events.Areas { }
namespace AlneDex.CommonBusiness.Mvc.Events.Binding { }
namespace AlneDex.CommonBusiness.Mvc.Events.Bootstrap { }
namespace AlneDex.CommonBusiness.Mvc.Events.Calculations { }
namespace AlneDex.CommonBusiness.Mvc.Events.Calculations.Contracts { }
namespace AlneDex.CommonBusiness.Mvc.Events.ClientBridge { }
namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Decorators { }
namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Enums { }
namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated.Resx { }
namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Helpers { }
namespace AlneDex.CommonBusiness.Mvc.Events.CustomMVC { }
namespace AlneDex.CommonBusiness.Mvc.Events.Domain { }
namespace AlneDex.CommonBusiness.Mvc.Events.Etos { }
namespace AlneDex.CommonBusiness.Mvc.Events.Helpers { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Mvc.Events.MVC.ExpressionExtensions { }
namespace AlneDex.CommonBusiness.Mvc.Events.MVC.ModelGenerators { }
namespace AlneDex.CommonBusiness.Mvc.Events.Metadata.Keys { }
namespace AlneDex.CommonBusiness.Mvc.Events.ModelBuilders { }
namespace AlneDex.CommonBusiness.Mvc.Events.Models.Controls { }
namespace AlneDex.CommonBusiness.Mvc.Events.Models.Data { }
namespace AlneDex.CommonBusiness.Mvc.Events.Models.Decorators { }
namespace AlneDex.CommonBusiness.Mvc.Events.Models.Filters { }
namespace AlneDex.CommonBusiness.Mvc.Events.Models.InputTypes { }
namespace AlneDex.CommonBusiness.Mvc.Events.Models.List { }
namespace AlneDex.CommonBusiness.Mvc.Events.Models.Providers { }
namespace AlneDex.CommonBusiness.Mvc.Events.Models.lkpEventTypes { }
namespace AlneDex.CommonBusiness.Mvc.Events.ModelsHelpers { }
namespace AlneDex.CommonBusiness.Mvc.Events.Navigation { }
namespace AlneDex.CommonBusiness.Mvc.Events.Pages { }
namespace AlneDex.CommonBusiness.Mvc.Events.Presenters { }
namespace AlneDex.CommonBusiness.Mvc.Events.Repositories { }
namespace AlneDex.CommonBusiness.Mvc.Events.Results { }
namespace AlneDex.CommonBusiness.Mvc.Events.Security.Generated { }
namespace AlneDex.CommonBusiness.Mvc.Events.Validation { }
namespace AlneDex.CommonBusiness.Mvc.Events.Validation.Generated { }
namespace AlneDex.CommonBusiness.Mvc.Events.Validators { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Mvc.Events.ViewData { }
namespace AlneDex.CommonBusiness.Mvc.Events.ViewElements.Generated { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Mvc.Events.ViewEngines { }
namespace AlneDex.CommonBusiness.Mvc.Events.ViewModels { }
namespace AlneDex.CommonBusiness.Mvc.Events.Views.EventSubscriptions { }
namespace AlneDex.CommonBusiness.Mvc.FileRepository { }
namespace AlneDex.CommonBusiness.Mvc.Frontend.Constants { }
namespace AlneDex.CommonBusiness.Mvc.Frontend.Helpers { }
namespace AlneDex.CommonBusiness.Mvc.Frontend.Partials.ExpressionsPartial { }
namespace AlneDex.CommonBusiness.Mvc.Generated { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Mvc.Item.Models { }
namespace AlneDex.CommonBusiness.Mvc.Items.Models { }
namespace AlneDex.CommonBusiness.Mvc.Legislations.Controllers { }
namespace AlneDex.CommonBusiness.Mvc.Localization { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Mvc.MVC.Events.Controllers { }
namespace AlneDex.CommonBusiness.Mvc.MVCCommands { }
namespace AlneDex.CommonBusiness.Mvc.MVCCommands.Events { }
namespace AlneDex.CommonBusiness.Mvc.Marketplace.Models.Generated { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Mvc.Marketplace.Models.Generated.Categories { }
namespace AlneDex.CommonBusiness.Mvc.MarketplaceProductSection.Models { }
namespace AlneDex.CommonBusiness.Mvc.MenuButtons { }
namespace AlneDex.CommonBusiness.Mvc.MenuButtons.Generic { }
namespace AlneDex.CommonBusiness.Mvc.Messages { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Mvc.Messages.Contracts { }
namespace AlneDex.CommonBusiness.Mvc.Organization.Models { }
namespace AlneDex.CommonBusiness.Mvc.Pages.Controllers.Generated { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Mvc.Persons.Models { }
namespace AlneDex.CommonBusiness.Mvc.Referencedata.Calculations { }
namespace AlneDex.CommonBusiness.Mvc.Security { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Mvc.Shared.Helpers { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Mvc.Tasks { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Mvc.Tendering.Models { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Mvc.UserSession.Models.Extensions { }
namespace AlneDex.CommonBusiness.Mvc.ViewElements.Controllers { }
namespace AlneDex.CommonBusiness.Services.Contracts.DataContracts { internal static class NamespaceDoc { } }
namespace AlneDex.CommonBusiness.Services.Contracts.MetaObjectContext { }
namespace AlneDex.CommonBusiness.Services.Contracts.ObjectContextManagementBulkAction { }
namespace AlneDex.ReferenceData.Mvc.Client.Attributes { internal static class NamespaceDoc { } }
namespace AlneDex.ReferenceData.Mvc.Client.Codes { }
namespace AlneDex.ReferenceData.Mvc.Client.Controllers { internal static class NamespaceDoc { } }
namespace AlneDex.ReferenceData.Mvc.Client.Data { }
namespace AlneDex.ReferenceData.Mvc.Client.Repositories { internal static class NamespaceDoc { } }
namespace AlneDex.ReferenceData.Mvc.Client.TreeModel.ValueNodes { internal static class NamespaceDoc { } }
namespace AlneDex.ReferenceData.Mvc.CommonRequirements.Helpers { }
namespace AlneDex.ReferenceData.Mvc.Interfaces.Integration { }
namespace AlneDex.ReferenceData.Mvc.Models { internal static class NamespaceDoc { } }
namespace Extension { }
namespace Fenlalio.CommonLibrary.Common.Classes { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.DocumentStore { }
namespace Fenlalio.CommonLibrary.Common.DynamicObjects { }
namespace Fenlalio.CommonLibrary.Common.DynamicQueryableExtensions { }
namespace Fenlalio.CommonLibrary.Common.Entities.ModelView.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Entities.ServiceContract.Generated { }
namespace Fenlalio.CommonLibrary.Common.Grouping { }
namespace Fenlalio.CommonLibrary.Common.HelperClasses.SecurityLog { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.HelperClasses.UserContext { }
namespace Fenlalio.CommonLibrary.Common.MultilanguageString { }
namespace Fenlalio.CommonLibrary.Common.ObjectTypes { }
namespace Fenlalio.CommonLibrary.Common.ObjectTypes.ReferenceData { }
namespace Fenlalio.CommonLibrary.Common.Ordering { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.PresentationLabels { }
namespace Fenlalio.CommonLibrary.Common.Professional { }
namespace Fenlalio.CommonLibrary.Common.Querying.Parameters { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.ServiceContracts { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.ServiceContracts.Generated { }
namespace Fenlalio.CommonLibrary.Common.Tracking { }
namespace Fenlalio.CommonLibrary.Common.Utility { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Currency { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Diag { }
namespace Fenlalio.CommonLibrary.DynamicProperties { }
namespace Fenlalio.CommonLibrary.DynamicProperties.Conditions { }
namespace Fenlalio.CommonLibrary.DynamicProperties.Nodes { }
namespace Fenlalio.CommonLibrary.Expressions.MathNodes { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Gettext { }
namespace Fenlalio.CommonLibrary.Gettext.ServiceWrappers { }
namespace Fenlalio.CommonLibrary.Helper { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Html { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MVCLib.Helpers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.ModelBinding { }
namespace Fenlalio.CommonLibrary.ModelBinding.Exceptions { }
namespace Fenlalio.CommonLibrary.MvcBase.Cms.Helpers { }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Extension { }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Attributes { }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Filters { }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.ParameterDefinitions { }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.ViewModels { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Presenter { }
namespace Fenlalio.CommonLibrary.MvcBase.Common.ViewModels { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Common.ViewModels.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Enumerations { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.FilterValidation { }
namespace Fenlalio.CommonLibrary.MvcBase.Helpers.Auth { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Helpers.ViewRenderers { }
namespace Fenlalio.CommonLibrary.MvcBase.MenuOptions { }
namespace Fenlalio.CommonLibrary.MvcBase.MvcViewFactory { }
namespace Fenlalio.CommonLibrary.MvcBase.MvcViewFactory.Configuration { }
namespace Fenlalio.CommonLibrary.MvcBase.Utility.Printing { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.Triggers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ActionPaneDefinition { }
namespace Fenlalio.CommonLibrary.MvcLib.AutoComplete.Controllers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Avatar.ControllerActions { }
namespace Fenlalio.CommonLibrary.MvcLib.Boosting { }
namespace Fenlalio.CommonLibrary.MvcLib.ClipboardChunksManager { }
namespace Fenlalio.CommonLibrary.MvcLib.Collections.Views { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Common.Maps { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.Configuration { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.Grid { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.Parameters { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Descriptor { }
namespace Fenlalio.CommonLibrary.MvcLib.GridView { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.GridWidget.Controllers { }
namespace Fenlalio.CommonLibrary.MvcLib.HTMLHelpers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Helpers.Controllers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Helpers.Extensions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Helpers.Generators { }
namespace Fenlalio.CommonLibrary.MvcLib.JS.Action { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.JS.Messages { }
namespace Fenlalio.CommonLibrary.MvcLib.JS.Triggers { }
namespace Fenlalio.CommonLibrary.MvcLib.MVCManager { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.MVCManager.DownloadFile { }
namespace Fenlalio.CommonLibrary.MvcLib.MVCManager.ExcelCreator { }
namespace Fenlalio.CommonLibrary.MvcLib.MVCManager.WordCreator { }
namespace Fenlalio.CommonLibrary.MvcLib.MasterDetailWidget.ControllerActions { }
namespace Fenlalio.CommonLibrary.MvcLib.MasterDetailWidget.Controllers { }
namespace Fenlalio.CommonLibrary.MvcLib.MetaModel.Controllers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ModalWindow.Controllers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ModelUtility.WCF { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Models.NodeHandlers { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.Validation { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Models.ValidationModels { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Mvc.Builder.Templates { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Mvc.Builder.Templates.Generated { }
namespace Fenlalio.CommonLibrary.MvcLib.Mvc.ExtensionMethods { }
namespace Fenlalio.CommonLibrary.MvcLib.Mvc.HtmlHelpers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.PropertyGrid.Actions { }
namespace Fenlalio.CommonLibrary.MvcLib.PropertyGrid.Models { }
namespace Fenlalio.CommonLibrary.MvcLib.Resource.ControllerActions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Resource.Models { }
namespace Fenlalio.CommonLibrary.MvcLib.ResourceImportManipulation { }
namespace Fenlalio.CommonLibrary.MvcLib.ResourceManager.ControllerActions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Tools.FileBrowser { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Tools.QuickEditTool { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeWidget.Controllers { }
namespace Fenlalio.CommonLibrary.MvcLib.UnitTesting.ControllerActions { }
namespace Fenlalio.CommonLibrary.MvcLib.UploadPane.Controllers { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Conditions.Generic { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ElementActions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ElementUnitTesting { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Containers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.FormElements { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Lists { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Tables.Grids { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.UnitTestingControlElements { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FieldsetPartitioning { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FieldsetPartitioning.FormElementGenerators { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Internationalization { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.JQueryElements { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout.Documents { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout.Grid { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout.Horizontal { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout.Tree { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout.Vertical { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Mappers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.MetaElements { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Options { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.RenderModes { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.RenderModes.Documents { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.RenderModes.Grid { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.RenderModes.Tree { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Styles.Tokens { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.TreeRendering { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Visitors { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.WidgetCategories { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MenuTree { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Popups { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.ValueHelp { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewStates { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.NavigationSystem.Contracts { }
namespace Fenlalio.CommonLibrary.Search.Orders { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Security.Auth.Services.Contracts { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.ServiceContracts { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.ServiceContracts.Generated { }
namespace Fenlalio.CommonLibrary.ServiceLoader { }
namespace Fenlalio.CommonLibrary.ServiceModelBase { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Classes { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.BusinessRules { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Extension { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Messages { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Paging { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.ReferenceValues { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Workflow { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Dtos { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Lists { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Metadata { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Translator { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.DataContracts { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Text { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Validations { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.WindsorUtils { }
namespace Fenlalio.ReferenceData.MVC.Models { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Services.Contracts.CommonBusiness { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Services.Contracts.CommonData { }
namespace Fenlalio.ReferenceData.Services.Contracts.CommonTemplates { }
namespace Fenlalio.ReferenceData.Services.Contracts.MetaModel { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.Services.Client.Contracts { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.Services.Client.Proxies { }
namespace Fenlalio.Translator.Services.Contracts.Classes { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.Services.Contracts.Collections { }
namespace Resources { internal static class NamespaceDoc { } }
