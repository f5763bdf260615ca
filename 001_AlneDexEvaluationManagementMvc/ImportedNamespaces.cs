// Namespaces that this part's files import and no project declares (none of their types is used): stand-ins for the product's own or outside code.
// Each line only makes one namespace exist. Where another assembly's files import it too, it keeps an internal class, so that the
// namespace reaches them (a namespace with no type does not).
namespace AlneDex.Admin.Permissions.Contracts.Constants { }
namespace AlneDex.Admin.Utilities.CodeLibrary.Clients { }
namespace AlneDex.CommonLibrary.Mvc.AttributeWrapper { internal static class NamespaceDoc { } }
namespace AlneDex.Community.Mvc.Client { internal static class NamespaceDoc { } }
namespace AlneDex.Community.Services.Contracts.BusinessObjects.Client { internal static class NamespaceDoc { } }
namespace AlneDex.Community.Services.Contracts.Client { }
namespace AlneDex.CommunityManagement.Mvc.XRef { }
namespace AlneDex.Contracts.Community.Parameters { internal static class NamespaceDoc { } }
namespace AlneDex.EvaluationManagement.Api { }
namespace AlneDex.EvaluationManagement.CfCql.Api { }
namespace AlneDex.EvaluationManagement.Constants.Enum.EvaluationSystems { }
namespace AlneDex.EvaluationManagement.Constants.Enum.Evaluations { }
namespace AlneDex.EvaluationManagement.Constants.Enum.FieldTypes { }
namespace AlneDex.EvaluationManagement.DataAccessObjects { }
namespace AlneDex.EvaluationManagement.Details.Api { }
namespace AlneDex.EvaluationManagement.Diagnostics { }
namespace AlneDex.EvaluationManagement.EntityContracts.Common { }
namespace AlneDex.EvaluationManagement.Evaluation.Controllers.Generated { }
namespace AlneDex.EvaluationManagement.Framework.MarketplaceIntegration { }
namespace AlneDex.EvaluationManagement.Mvc.AllProjects.Forms { }
namespace AlneDex.EvaluationManagement.Mvc.AllProjects.Models { }
namespace AlneDex.EvaluationManagement.Mvc.Areas.Evaluation.Controllers { }
namespace AlneDex.EvaluationManagement.Mvc.Areas.Evaluation.Models { }
namespace AlneDex.EvaluationManagement.Mvc.Common.Enumerations { }
namespace AlneDex.EvaluationManagement.Mvc.Common.Enums { }
namespace AlneDex.EvaluationManagement.Mvc.Common.Evaluation.Controllers.Generated { }
namespace AlneDex.EvaluationManagement.Mvc.Common.Evaluation.Models.NodeContracts { }
namespace AlneDex.EvaluationManagement.Mvc.Common.Filters { }
namespace AlneDex.EvaluationManagement.Mvc.Common.Policies { }
namespace AlneDex.EvaluationManagement.Mvc.Common.Providers { }
namespace AlneDex.EvaluationManagement.Mvc.Common.ViewElements { }
namespace AlneDex.EvaluationManagement.Mvc.CommonSecurityCheckLib.Models.CommonSecurityCheck { }
namespace AlneDex.EvaluationManagement.Mvc.Configurations.Controllers { }
namespace AlneDex.EvaluationManagement.Mvc.Controllers { }
namespace AlneDex.EvaluationManagement.Mvc.Copy.Forms { }
namespace AlneDex.EvaluationManagement.Mvc.Copy.Models { }
namespace AlneDex.EvaluationManagement.Mvc.Core.Presenters { }
namespace AlneDex.EvaluationManagement.Mvc.CriteriaStep.Models { }
namespace AlneDex.EvaluationManagement.Mvc.DTOs.Generated { }
namespace AlneDex.EvaluationManagement.Mvc.DependencyCollect { }
namespace AlneDex.EvaluationManagement.Mvc.Entities { }
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.AreaRegistration.Generated { }
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Common.Controllers.Models { }
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.ComponentIncludes.Controls { }
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Components { }
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Constants { }
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Consts { }
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Context.Generated { }
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Extensions { }
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Validation { }
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.CustomElements { }
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.DataContracts { }
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Elements { }
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Extenders.Account.InlineEdit { }
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Extenders.Enums.OfflineMode { }
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Extenders.Handlers.Account { }
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Extenders.Models { }
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Extensions { }
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Filters { }
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.GeneratedHelpers { }
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Grids.Generated { }
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.HtmlHelpers { }
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.JSController { }
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.JavaScripts.Base { }
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Lookup { }
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Models.API.Base { }
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Account { }
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Base { }
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationModel { }
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemManagementBulkAction.DependentModels { }
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Extensions { }
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Generated.WeightingModelTable { }
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Grids { }
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Logic { }
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Models.ModelBinders { }
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Nodes.Generated { }
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Partial { }
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Models.PopUps.Forms { }
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Models.PopUps.Grids.Common { }
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Models.PopUps.Grids.Generic { }
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Popups { }
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Models.PublicModels { }
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Security { }
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Navigation { }
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Nodes { }
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Processors { }
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Properties { }
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Providers { }
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Security { }
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.ServiceContractsDependenciesForMvc { }
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.ServiceProxies { }
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Services.Generated { }
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Services.Interfaces { }
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.SupportControllers { }
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Types { }
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Validation { }
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Validators { }
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.ViewElements.Components.Generated { }
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.ViewElements.Decorators { }
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.ViewElements.Elements { }
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.ViewElements.Extensions.Generated { }
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.ViewElements.Forms { }
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.ViewElements.Triggers { }
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.ViewFactories.Forms { }
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.ViewModel.Evaluation { }
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.ViewModels.Actions { }
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.ViewModels.Generated { }
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.ViewResults { }
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Views.EvaluationSystemEdit { }
namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Areas.Controllers { }
namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Forms { }
namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Utils { }
namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.ViewElements.Components { }
namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.ViewElements.Components.Generated { }
namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.ViewElements.Elements.Generated { }
namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.ViewModels.Generated { }
namespace AlneDex.EvaluationManagement.Mvc.EvaluationScales.Forms { }
namespace AlneDex.EvaluationManagement.Mvc.EvaluationScalesForAllProjects.Forms { }
namespace AlneDex.EvaluationManagement.Mvc.EvaluationScalesForProject.Forms { }
namespace AlneDex.EvaluationManagement.Mvc.EvaluationScalesForTemplates.Forms { }
namespace AlneDex.EvaluationManagement.Mvc.EvaluationScore.Controllers { }
namespace AlneDex.EvaluationManagement.Mvc.EvaluationScore.Models { }
namespace AlneDex.EvaluationManagement.Mvc.EvaluationSystem.Controllers { }
namespace AlneDex.EvaluationManagement.Mvc.EvaluationSystem.Models { }
namespace AlneDex.EvaluationManagement.Mvc.Evaluations.Models { }
namespace AlneDex.EvaluationManagement.Mvc.Final.Models { }
namespace AlneDex.EvaluationManagement.Mvc.Handlers { }
namespace AlneDex.EvaluationManagement.Mvc.Helpers.Attributes { }
namespace AlneDex.EvaluationManagement.Mvc.Helpers.Generated { }
namespace AlneDex.EvaluationManagement.Mvc.Infrastructure { }
namespace AlneDex.EvaluationManagement.Mvc.ItemReport.Models { }
namespace AlneDex.EvaluationManagement.Mvc.Layout { }
namespace AlneDex.EvaluationManagement.Mvc.Models { }
namespace AlneDex.EvaluationManagement.Mvc.OutcomeReport.Models { }
namespace AlneDex.EvaluationManagement.Mvc.Project.Models { }
namespace AlneDex.EvaluationManagement.Mvc.ProjectErrors.Models { }
namespace AlneDex.EvaluationManagement.Mvc.ProjectPrefill.Models { }
namespace AlneDex.EvaluationManagement.Mvc.Properties { }
namespace AlneDex.EvaluationManagement.Mvc.ResourceGenerator { }
namespace AlneDex.EvaluationManagement.Mvc.Resources { }
namespace AlneDex.EvaluationManagement.Mvc.ScaleStep.Models { }
namespace AlneDex.EvaluationManagement.Mvc.Services.EvaluationScale.RelativeEvaluationScaleManagements.Client { }
namespace AlneDex.EvaluationManagement.Mvc.Services.EvaluationScale.RelativeEvaluationScaleParameter_EvaluationFormulaManagements.Client { }
namespace AlneDex.EvaluationManagement.Mvc.Shared { }
namespace AlneDex.EvaluationManagement.Mvc.SuccessFactors.Forms { }
namespace AlneDex.EvaluationManagement.Mvc.SuccessFactors.Models { }
namespace AlneDex.EvaluationManagement.Mvc.SupplierScoreReport.Models { }
namespace AlneDex.EvaluationManagement.Mvc.SystemEvaluationScales.Forms { }
namespace AlneDex.EvaluationManagement.Mvc.SystemExtention { }
namespace AlneDex.EvaluationManagement.Mvc.SystemRoles.Models { }
namespace AlneDex.EvaluationManagement.Mvc.Teams.Handlers { }
namespace AlneDex.EvaluationManagement.Mvc.Teams.Models.Projection { }
namespace AlneDex.EvaluationManagement.Mvc.Teams.Services.Contracts.DataContracts.Params { }
namespace AlneDex.EvaluationManagement.Mvc.Teams.Services.Contracts.ServiceContracts { }
namespace AlneDex.EvaluationManagement.Mvc.Teams.ViewsData { }
namespace AlneDex.EvaluationManagement.Mvc.Translators { }
namespace AlneDex.EvaluationManagement.Mvc.ViewElements.Elements { }
namespace AlneDex.EvaluationManagement.Mvc.XRef { }
namespace AlneDex.EvaluationManagement.ServiceAccess.Generated { }
namespace AlneDex.EvaluationManagement.Services.Contracts.Access { }
namespace AlneDex.EvaluationManagement.Services.Contracts.AccessLevelControl.Enums { }
namespace AlneDex.EvaluationManagement.Services.Contracts.BenchmarkingManagement.Enumerations { }
namespace AlneDex.EvaluationManagement.Services.Contracts.BenchmarkingManagement.Parameterizations { }
namespace AlneDex.EvaluationManagement.Services.Contracts.BenchmarkingManagement.SearchCriterias { }
namespace AlneDex.EvaluationManagement.Services.Contracts.BenchmarkingManagement.SearchResults { }
namespace AlneDex.EvaluationManagement.Services.Contracts.BusinessLogic { }
namespace AlneDex.EvaluationManagement.Services.Contracts.BusinessObjects.Client { }
namespace AlneDex.EvaluationManagement.Services.Contracts.Client { }
namespace AlneDex.EvaluationManagement.Services.Contracts.Common.DataContract { internal static class NamespaceDoc { } }
namespace AlneDex.EvaluationManagement.Services.Contracts.Common.Enums { }
namespace AlneDex.EvaluationManagement.Services.Contracts.Common.Request { }
namespace AlneDex.EvaluationManagement.Services.Contracts.Common.Response { }
namespace AlneDex.EvaluationManagement.Services.Contracts.Constants { }
namespace AlneDex.EvaluationManagement.Services.Contracts.Core { }
namespace AlneDex.EvaluationManagement.Services.Contracts.CriteriaEvaluationRules { }
namespace AlneDex.EvaluationManagement.Services.Contracts.CriteriaStep.DataContracts { }
namespace AlneDex.EvaluationManagement.Services.Contracts.CriteriaStep.Messages.Generated { }
namespace AlneDex.EvaluationManagement.Services.Contracts.DataContracts.Evaluation { }
namespace AlneDex.EvaluationManagement.Services.Contracts.DataContracts.Search.TenderingSupport { }
namespace AlneDex.EvaluationManagement.Services.Contracts.DataModel { }
namespace AlneDex.EvaluationManagement.Services.Contracts.DataTransferObjects.Enumerations { }
namespace AlneDex.EvaluationManagement.Services.Contracts.DataTransferObjects.Extensions { }
namespace AlneDex.EvaluationManagement.Services.Contracts.DataTransferObjects.Filtering { }
namespace AlneDex.EvaluationManagement.Services.Contracts.DataTransferObjects.Identity { }
namespace AlneDex.EvaluationManagement.Services.Contracts.DataTransferObjects.Sorting { }
namespace AlneDex.EvaluationManagement.Services.Contracts.Dto { }
namespace AlneDex.EvaluationManagement.Services.Contracts.Entity.Attachment { }
namespace AlneDex.EvaluationManagement.Services.Contracts.Entity.Base { }
namespace AlneDex.EvaluationManagement.Services.Contracts.Entity.Competency { }
namespace AlneDex.EvaluationManagement.Services.Contracts.Entity.CriterionWeightCustomized { }
namespace AlneDex.EvaluationManagement.Services.Contracts.Entity.Evaluation { }
namespace AlneDex.EvaluationManagement.Services.Contracts.Entity.EvaluationCriterion { }
namespace AlneDex.EvaluationManagement.Services.Contracts.Entity.EvaluationModel { }
namespace AlneDex.EvaluationManagement.Services.Contracts.Entity.EvaluationProcess { }
namespace AlneDex.EvaluationManagement.Services.Contracts.Entity.GenericModule { }
namespace AlneDex.EvaluationManagement.Services.Contracts.Entity.WeightingModel { }
namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Abstraction { internal static class NamespaceDoc { } }
namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation.DataTransferObjects { }
namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Enums { }
namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Logic { }
namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation.MetaData { }
namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Models.Generated { }
namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Nomenclature { }
namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Provider { }
namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation.ProviderModels { }
namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Proxy { }
namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Requests { }
namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Results { }
namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation.ServiceDTOs { }
namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Services.WeightingModels { }
namespace AlneDex.EvaluationManagement.Services.Contracts.EvaluationManagementService.Evaluation { }
namespace AlneDex.EvaluationManagement.Services.Contracts.EvaluationScale.RelativeScales { internal static class NamespaceDoc { } }
namespace AlneDex.EvaluationManagement.Services.Contracts.EvaluationService.Criteria.VariableMathFunction { }
namespace AlneDex.EvaluationManagement.Services.Contracts.EvaluationService.Operations.CriteriaVariabsleMathFunction { }
namespace AlneDex.EvaluationManagement.Services.Contracts.EvaluationSystemEdit.Messages.Generated { }
namespace AlneDex.EvaluationManagement.Services.Contracts.EvaluationTeamControllerDataService.Models { }
namespace AlneDex.EvaluationManagement.Services.Contracts.EventDrivenPattern.LifeCycle { }
namespace AlneDex.EvaluationManagement.Services.Contracts.EventDrivenPattern.Messages.LifeCycle { }
namespace AlneDex.EvaluationManagement.Services.Contracts.Facade { }
namespace AlneDex.EvaluationManagement.Services.Contracts.FacadeImplementation { }
namespace AlneDex.EvaluationManagement.Services.Contracts.Filters.PropertySetters { }
namespace AlneDex.EvaluationManagement.Services.Contracts.Generated { }
namespace AlneDex.EvaluationManagement.Services.Contracts.Manager.Evaluation.Enums { }
namespace AlneDex.EvaluationManagement.Services.Contracts.Manager.Evaluation.Params { }
namespace AlneDex.EvaluationManagement.Services.Contracts.Messages { }
namespace AlneDex.EvaluationManagement.Services.Contracts.Model.Enums { }
namespace AlneDex.EvaluationManagement.Services.Contracts.Models.Evaluation { }
namespace AlneDex.EvaluationManagement.Services.Contracts.Notifications { }
namespace AlneDex.EvaluationManagement.Services.Contracts.Passages.AttachmentPassages { }
namespace AlneDex.EvaluationManagement.Services.Contracts.Passages.CompetencyPassages { }
namespace AlneDex.EvaluationManagement.Services.Contracts.Passages.CriterionWeightCustomizedPassages { }
namespace AlneDex.EvaluationManagement.Services.Contracts.Passages.EvaluationCriterionPassages { }
namespace AlneDex.EvaluationManagement.Services.Contracts.Passages.EvaluationModelPassages { }
namespace AlneDex.EvaluationManagement.Services.Contracts.Passages.EvaluationPassages { }
namespace AlneDex.EvaluationManagement.Services.Contracts.Passages.EvaluationProcessPassages { }
namespace AlneDex.EvaluationManagement.Services.Contracts.Passages.WeightingModelPassages { }
namespace AlneDex.EvaluationManagement.Services.Contracts.PresentationModel { }
namespace AlneDex.EvaluationManagement.Services.Contracts.PrintTemplateStep.Messages.Generated { }
namespace AlneDex.EvaluationManagement.Services.Contracts.PublicData { }
namespace AlneDex.EvaluationManagement.Services.Contracts.QueryByExamples { }
namespace AlneDex.EvaluationManagement.Services.Contracts.Request.Evaluation { }
namespace AlneDex.EvaluationManagement.Services.Contracts.Requests { }
namespace AlneDex.EvaluationManagement.Services.Contracts.Response.Evaluation { }
namespace AlneDex.EvaluationManagement.Services.Contracts.ScaleStep.Messages.Generated { }
namespace AlneDex.EvaluationManagement.Services.Contracts.Search { }
namespace AlneDex.EvaluationManagement.Services.Contracts.Services { }
namespace AlneDex.EvaluationManagement.Services.Contracts.TenderingSupport { }
namespace AlneDex.EvaluationManagement.Services.Contracts.User { }
namespace AlneDex.EvaluationManagement.Services.Contracts.UserSupervised.AdopterNeeds { }
namespace AlneDex.EvaluationManagement.Services.Contracts.UserSupervised.Alternative { }
namespace AlneDex.EvaluationManagement.Services.Contracts.UserSupervised.EvaluationMatrix { }
namespace AlneDex.EvaluationManagement.Services.Contracts.Wrappers { }
namespace AlneDex.EvaluationManagement.Services.IService.Interfaces { }
namespace AlneDex.EvaluationManagement.Services.IService.Parameters { }
namespace AlneDex.EvaluationManagement.Services.Interfaces { }
namespace AlneDex.EvaluationManagement.Services.Models { }
namespace AlneDex.EvaluationManagement.Services.Proxies.Evaluation { }
namespace AlneDex.Framework.BI { }
namespace AlneDex.Language { }
namespace AlneDex.Marketplace.Mvc.Marketplace.Models.PublicModels { internal static class NamespaceDoc { } }
namespace AlneDex.Marketplace.MvcLib.Feedback { }
namespace AlneDex.Marketplace.Services.Contracts.BusinessObjects.Client { internal static class NamespaceDoc { } }
namespace AlneDex.Marketplace.Services.Contracts.BusinessObjects.Members { }
namespace AlneDex.Marketplace.Services.Contracts.EventDrivenPattern.LifeCycle { }
namespace AlneDex.Marketplace.Services.Contracts.EventDrivenPattern.Messages.LifeCycle { }
namespace AlneDex.MarketplaceManager.Mvc.XRef { }
namespace AlneDex.MarketplaceSupport { }
namespace AlneDex.Mvc.Common.Association { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Common.Constants { }
namespace AlneDex.Mvc.Common.Evaluation.Models { }
namespace AlneDex.Mvc.Common.Excel { }
namespace AlneDex.Mvc.Community.Accounts { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Community.Community.Models.Generated.BusinessUnit.SearchQueryParametersForPersonGenerated { }
namespace AlneDex.Mvc.Community.Community.Models.Generated.Member { }
namespace AlneDex.Mvc.Community.Community.Models.Generated.Role { }
namespace AlneDex.Mvc.Community.Models { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.Activity.Models { }
namespace AlneDex.Mvc.Marketplace.Affiliations { }
namespace AlneDex.Mvc.Marketplace.Application { }
namespace AlneDex.Mvc.Marketplace.AreaNames.ActionNames { }
namespace AlneDex.Mvc.Marketplace.Business.TenderingSupport.Generated { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.Buyer.Controllers.Generated { }
namespace AlneDex.Mvc.Marketplace.Buyer.Models.Generated { }
namespace AlneDex.Mvc.Marketplace.Categories.References.TreeViewModel { }
namespace AlneDex.Mvc.Marketplace.Common.Constants { }
namespace AlneDex.Mvc.Marketplace.Common.Controllers.Generated { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.Common.Data { }
namespace AlneDex.Mvc.Marketplace.Common.Enumerations { }
namespace AlneDex.Mvc.Marketplace.Common.Extensions { }
namespace AlneDex.Mvc.Marketplace.Common.Helpers { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.Common.MVC.Constants { }
namespace AlneDex.Mvc.Marketplace.Common.Models.Enums { }
namespace AlneDex.Mvc.Marketplace.Common.Models.Generated { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.Common.Models.Lists { }
namespace AlneDex.Mvc.Marketplace.Common.SearchTemplates { }
namespace AlneDex.Mvc.Marketplace.Common.Utils { }
namespace AlneDex.Mvc.Marketplace.Common.ViewElements.Elements { }
namespace AlneDex.Mvc.Marketplace.Common.ViewHelpers { }
namespace AlneDex.Mvc.Marketplace.Companies.Controllers.Middleware.Helpers { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.Companies.Controllers.Middleware.Transformers { }
namespace AlneDex.Mvc.Marketplace.Configuration { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.Constants.Enum.Marketplace.Tender.TendersCompany { }
namespace AlneDex.Mvc.Marketplace.Constants.Enum.Proposal { }
namespace AlneDex.Mvc.Marketplace.Constants.Enum.TenderingSupport { }
namespace AlneDex.Mvc.Marketplace.Contracting.Models { }
namespace AlneDex.Mvc.Marketplace.ControllerExtensions { }
namespace AlneDex.Mvc.Marketplace.Controllers.Admin { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.Controllers.Translator { }
namespace AlneDex.Mvc.Marketplace.Core.Util { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.Elements.CreatedByField { }
namespace AlneDex.Mvc.Marketplace.Elements.EmailInput { }
namespace AlneDex.Mvc.Marketplace.Elements.IntegerInput { }
namespace AlneDex.Mvc.Marketplace.Elements.MasterDataEntityField { }
namespace AlneDex.Mvc.Marketplace.Elements.TelephoneNumberInput { }
namespace AlneDex.Mvc.Marketplace.Elements.UrlInput { }
namespace AlneDex.Mvc.Marketplace.Evaluation.Controllers { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.Extenders.Models { }
namespace AlneDex.Mvc.Marketplace.Extensions { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.Filters.Attributes { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.FunctionManagement.Helpers { }
namespace AlneDex.Mvc.Marketplace.Generated.Common.Controllers { }
namespace AlneDex.Mvc.Marketplace.Generated.Common.Models.Generated { }
namespace AlneDex.Mvc.Marketplace.Globals { }
namespace AlneDex.Mvc.Marketplace.GroupType.References.TreeViewModel { }
namespace AlneDex.Mvc.Marketplace.Logging { }
namespace AlneDex.Mvc.Marketplace.MarketplaceManagement { }
namespace AlneDex.Mvc.Marketplace.Menu { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.Models.PartialViews.FilterParams { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.Models.PartialViews.ToolBar { }
namespace AlneDex.Mvc.Marketplace.Objects.Configuration { }
namespace AlneDex.Mvc.Marketplace.Office.Right { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.Office.Utils { }
namespace AlneDex.Mvc.Marketplace.Products.References.TreeViewModel { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.Profiler { }
namespace AlneDex.Mvc.Marketplace.ReferenceData.Data.Attributes { }
namespace AlneDex.Mvc.Marketplace.References.FieldProps { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.References.Managers { }
namespace AlneDex.Mvc.Marketplace.References.TreeViewModel { }
namespace AlneDex.Mvc.Marketplace.Search.Models { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.Services.Chat { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.Structures { }
namespace AlneDex.Mvc.Marketplace.Supplier.References.TreeViewModel { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.TenderingManagement.Models { }
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Client.Managers { }
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Common.Helpers { }
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Constants { }
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Contexts.Helpers.Generated { }
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Controllers.Base { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Elements.Overridden { }
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Generated.Interfaces { }
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Grids.ServerSide { }
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Helpers { }
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Interfaces { }
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models.AttributeManagement.Elements { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models.AttributeManagement.Enums { }
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models.Button { }
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models.Common.Requirements { }
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models.DateBuilders { }
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models.ModelUpdaters { }
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models.ParamObjects.Search.Generated { }
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models.PopUps.Forms { }
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models.Search { }
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models.Support.Reports { }
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models.Validations { }
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Mvc.Security { }
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Properties { }
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Proxy { }
namespace AlneDex.Mvc.Marketplace.TenderingSupport.References { }
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Scales.Models { }
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Services.Contracts.EvaluationTeamControllerDataService { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Utils { }
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Validation.RelativeEvaluationScale { }
namespace AlneDex.Mvc.Marketplace.Translator.Models { }
namespace AlneDex.Mvc.Marketplace.Util { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.Utils { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.ViewElements.GridMasterDetail { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.ViewElements.PageWizardWidgets { }
namespace AlneDex.Mvc.Marketplace.ViewElements.WorkspaceWidgets { }
namespace AlneDex.Mvc.Marketplace.Workflow { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Reftab.Translator.Models { }
namespace AlneDex.ReferenceData.Client { internal static class NamespaceDoc { } }
namespace AlneDex.ReferenceData.Mvc.Client.Attachment.Models { }
namespace AlneDex.ReferenceData.Mvc.Client.Attachment.XRef { }
namespace AlneDex.ReferenceData.Mvc.Client.ConfigurationModel { }
namespace AlneDex.ReferenceData.Mvc.Client.Constants { }
namespace AlneDex.ReferenceData.Mvc.Client.Controllers.Generated { internal static class NamespaceDoc { } }
namespace AlneDex.ReferenceData.Mvc.Client.Controllers.ReferenceData { }
namespace AlneDex.ReferenceData.Mvc.Client.DataViews { }
namespace AlneDex.ReferenceData.Mvc.Client.Extensions { }
namespace AlneDex.ReferenceData.Mvc.Client.Models.ExplorerModels { internal static class NamespaceDoc { } }
namespace AlneDex.ReferenceData.Mvc.Client.Models.Reporting { }
namespace AlneDex.ReferenceData.Mvc.Client.SDKExtensions { }
namespace AlneDex.ReferenceData.Mvc.Client.Security.Controllers.Admin { }
namespace AlneDex.ReferenceData.Mvc.Client.Templates.V1 { }
namespace AlneDex.ReferenceData.Mvc.Client.Utils { }
namespace AlneDex.ReferenceData.Mvc.Common.Models { internal static class NamespaceDoc { } }
namespace AlneDex.ReferenceData.Mvc.Data.Models.Generated { }
namespace AlneDex.ReferenceData.Mvc.Data.ViewElements { }
namespace AlneDex.ReferenceData.Mvc.Enumerator { }
namespace AlneDex.ReferenceData.Mvc.ProcurementOperations.Controllers { }
namespace AlneDex.ReferenceData.Mvc.Public.Models { }
namespace AlneDex.ReferenceData.MvcLib { }
namespace AlneDex.ReferenceData.Services.Contracts.Constants { internal static class NamespaceDoc { } }
namespace AlneDex.ReferenceData.Services.Contracts.EvaluationSystems { }
namespace AlneDex.ReferenceData.Services.Contracts.Model { }
namespace AlneDex.Services.Community.Contracts.Accounts { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Contracts.Common.DataTransferObjects { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Contracts.DTOs { }
namespace AlneDex.Services.Community.Contracts.Entity.Base { }
namespace AlneDex.Services.Community.Contracts.Entity.DashBoard { }
namespace AlneDex.Services.Community.Contracts.Entity.Document { }
namespace AlneDex.Services.Community.Contracts.Entity.DocumentArchiveFolder { }
namespace AlneDex.Services.Community.Contracts.Entity.Event { }
namespace AlneDex.Services.Community.Contracts.Entity.File { }
namespace AlneDex.Services.Community.Contracts.Entity.Folder { }
namespace AlneDex.Services.Community.Contracts.Entity.Form { }
namespace AlneDex.Services.Community.Contracts.Entity.Forum { }
namespace AlneDex.Services.Community.Contracts.Entity.ForumAnswer { }
namespace AlneDex.Services.Community.Contracts.Entity.ForumQuestion { }
namespace AlneDex.Services.Community.Contracts.Entity.GenericModule { }
namespace AlneDex.Services.Community.Contracts.Entity.Group { }
namespace AlneDex.Services.Community.Contracts.Entity.GroupPage { }
namespace AlneDex.Services.Community.Contracts.Entity.Link { }
namespace AlneDex.Services.Community.Contracts.Entity.Links { }
namespace AlneDex.Services.Community.Contracts.Entity.Menu { }
namespace AlneDex.Services.Community.Contracts.Entity.MenuItem { }
namespace AlneDex.Services.Community.Contracts.Entity.News { }
namespace AlneDex.Services.Community.Contracts.Entity.Portlet { }
namespace AlneDex.Services.Community.Contracts.Entity.Profile { }
namespace AlneDex.Services.Community.Contracts.Entity.Role { }
namespace AlneDex.Services.Community.Contracts.Entity.Source { }
namespace AlneDex.Services.Community.Contracts.Entity.Style { }
namespace AlneDex.Services.Community.Contracts.Entity.Type { }
namespace AlneDex.Services.Community.Contracts.Entity.User { }
namespace AlneDex.Services.Community.Contracts.Entity.Widget { }
namespace AlneDex.Services.Community.Contracts.Enumerations { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Contracts.Messages.Request { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Contracts.Passages.ProfilePassages { }
namespace AlneDex.Services.Community.Contracts.Passages.RolePassages { }
namespace AlneDex.Services.Community.Contracts.Passages.SourcePassages { }
namespace AlneDex.Services.Community.Contracts.Passages.StylePassages { }
namespace AlneDex.Services.Community.Contracts.Passages.TypePassages { }
namespace AlneDex.Services.Community.Contracts.Passages.UserPassages { }
namespace AlneDex.Services.Community.Contracts.Passages.WidgetPassages { }
namespace AlneDex.Services.Community.Contracts.Profile { }
namespace AlneDex.Services.Community.Contracts.Queries.Common { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Contracts.ReferenceDataEntities { }
namespace AlneDex.Services.Community.Contracts.ServiceInterfaces { }
namespace AlneDex.Services.Community.Contracts.Services.Community { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Contracts.Supplier.Generated { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Community.Contracts.TenderingSupport { }
namespace AlneDex.Services.Community.Contracts.Wrappers { }
namespace AlneDex.Services.Community.IService.Parameters { }
namespace AlneDex.Services.Community.Siebel { }
namespace AlneDex.Services.Marketplace.Contracts.Bindings.TenderingSupport { }
namespace AlneDex.Services.Marketplace.Contracts.BusinessManagement { }
namespace AlneDex.Services.Marketplace.Contracts.Buyer { }
namespace AlneDex.Services.Marketplace.Contracts.CPV { }
namespace AlneDex.Services.Marketplace.Contracts.ClientData.Tendering.CommonClientData { }
namespace AlneDex.Services.Marketplace.Contracts.ClientData.Tendering.ServiceDTO { }
namespace AlneDex.Services.Marketplace.Contracts.Commands.Common { }
namespace AlneDex.Services.Marketplace.Contracts.Common.DataTransferObjects { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Marketplace.Contracts.Constants { }
namespace AlneDex.Services.Marketplace.Contracts.ContactsManagement { }
namespace AlneDex.Services.Marketplace.Contracts.Content { }
namespace AlneDex.Services.Marketplace.Contracts.Contracting { }
namespace AlneDex.Services.Marketplace.Contracts.DTO.Marketplace.TenderingSupport { }
namespace AlneDex.Services.Marketplace.Contracts.DataContracts.Search { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Marketplace.Contracts.DataModels { }
namespace AlneDex.Services.Marketplace.Contracts.Entities { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Marketplace.Contracts.Entity.App { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Marketplace.Contracts.Entity.Architecture { }
namespace AlneDex.Services.Marketplace.Contracts.Entity.Category { }
namespace AlneDex.Services.Marketplace.Contracts.Entity.Developer { }
namespace AlneDex.Services.Marketplace.Contracts.Entity.Subcategory { }
namespace AlneDex.Services.Marketplace.Contracts.EvaluationManagement { }
namespace AlneDex.Services.Marketplace.Contracts.Favourites { }
namespace AlneDex.Services.Marketplace.Contracts.Generated.CrossCutting { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Marketplace.Contracts.GlobalManagement { }
namespace AlneDex.Services.Marketplace.Contracts.MarketplaceCommunityAdministration { }
namespace AlneDex.Services.Marketplace.Contracts.Master.DataTransferObjects { }
namespace AlneDex.Services.Marketplace.Contracts.Master.Parameters { }
namespace AlneDex.Services.Marketplace.Contracts.Messages.DataElements { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Marketplace.Contracts.Model.Marketplace { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Marketplace.Contracts.Model.Product { }
namespace AlneDex.Services.Marketplace.Contracts.Objects { }
namespace AlneDex.Services.Marketplace.Contracts.Order.Enums { }
namespace AlneDex.Services.Marketplace.Contracts.Organization.DataTransferObjects { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Marketplace.Contracts.Organization.Parameters { }
namespace AlneDex.Services.Marketplace.Contracts.Passages.AppPassages { }
namespace AlneDex.Services.Marketplace.Contracts.Passages.ArchitecturePassages { }
namespace AlneDex.Services.Marketplace.Contracts.Passages.CategoryPassages { }
namespace AlneDex.Services.Marketplace.Contracts.Passages.DeveloperPassages { }
namespace AlneDex.Services.Marketplace.Contracts.Passages.SubcategoryPassages { }
namespace AlneDex.Services.Marketplace.Contracts.Queries.Common { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Marketplace.Contracts.Queries.Id { }
namespace AlneDex.Services.Marketplace.Contracts.Queries.TenderingSupport { }
namespace AlneDex.Services.Marketplace.Contracts.QueryGeneration { }
namespace AlneDex.Services.Marketplace.Contracts.References.Models { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Marketplace.Contracts.Resources.Enums { }
namespace AlneDex.Services.Marketplace.Contracts.ServiceInterfaces.TenderingSupport { }
namespace AlneDex.Services.Marketplace.Contracts.Services.Marketplace { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Marketplace.Contracts.SpecificationMgt { }
namespace AlneDex.Services.Marketplace.Contracts.Support.BasicSupply.DataExport { }
namespace AlneDex.Services.Marketplace.Contracts.Support.BasicSupply.SearchQueryParams { }
namespace AlneDex.Services.Marketplace.Contracts.Support.Enums { }
namespace AlneDex.Services.Marketplace.Contracts.Support.ServiceDTOs.PerspectiveAware { }
namespace AlneDex.Services.Marketplace.Contracts.Support.Utils { }
namespace AlneDex.Services.Marketplace.Contracts.Tendering.Enums { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Marketplace.Contracts.TenderingFacilities.Services { }
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport.ActionHanding { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport.Common.Enums { }
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport.DataContracts { }
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport.Entities { }
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport.Enumerations { }
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationManagement { }
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport.Filters { }
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport.Generated { }
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport.Models { }
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport.Parameterizations { }
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport.ProxyParams { }
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport.QueryGeneration.Generated { }
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport.SearchCriterias { }
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport.SearchResults { }
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport.Services { }
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport.TenderFiles.Generated { }
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport.TenderFiles.QueryGeneration { }
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport.Wrappers { }
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupportProcess.Generated { }
namespace AlneDex.Services.Marketplace.Contracts.UserSupervised { }
namespace AlneDex.Services.Marketplace.Contracts.Wrappers { }
namespace AlneDex.Services.Marketplace.DataContracts.TenderingSupport.Enums { internal static class NamespaceDoc { } }
namespace AlneDex.Services.Marketplace.DataContracts.TenderingSupport.Search { }
namespace AlneDex.Services.Marketplace.DataContracts.TenderingSupport.Views { }
namespace AlneDex.Services.Marketplace.Entities.TenderingSupport { }
namespace AlneDex.Services.Marketplace.OfflineEntities.Filters { }
namespace AlneDex.Services.ReferenceData.Contracts.Services.ReferenceData { internal static class NamespaceDoc { } }
namespace Base.MvcLib.CustomModels { }
namespace Base.Services.Base.Messaging.Constants { }
namespace Base.Services.Base.Messaging.Enums { }
namespace Community.Presentation.Models.AccessManagement_LoginAttempt { internal static class NamespaceDoc { } }
namespace Community.Presentation.Models.AccessManagement_Permission { }
namespace Community.Presentation.Models.AccessManagement_Role { }
namespace Community.Presentation.Models.AccessManagement_Unit { }
namespace Community.Presentation.Models.AccessManagement_UnitType { }
namespace Community.Presentation.Models.AccessManagement_User { }
namespace Community.Service.Helpers.Extensions { }
namespace Community.Service.Mvc.Controllers.Generated { }
namespace Community.Service.Mvc.Models { }
namespace Community.Services.Contracts.Model.AccessManagement_LoginAttempt { }
namespace Community.Services.Contracts.Model.AccessManagement_Permission { }
namespace Community.Services.Contracts.Model.AccessManagement_Role { }
namespace Community.Services.Contracts.Model.AccessManagement_Unit { }
namespace Community.Services.Contracts.Model.AccessManagement_UnitType { }
namespace Community.Services.Contracts.Model.AccessManagement_User { }
namespace Fenlalio.ApplicationInfraStructurev2.MessagingWebService { }
namespace Fenlalio.BI.Base { }
namespace Fenlalio.BI.Calculator { }
namespace Fenlalio.BI.Client { }
namespace Fenlalio.BI.Common.Enums { internal static class NamespaceDoc { } }
namespace Fenlalio.BI.Common.WSDataContracts { }
namespace Fenlalio.BI.Contracts.User { internal static class NamespaceDoc { } }
namespace Fenlalio.BI.Core.Models.Report { }
namespace Fenlalio.BI.Datasources { }
namespace Fenlalio.BI.Dto.ApiDtos { }
namespace Fenlalio.BI.Framework.MvcLib.Controllers { }
namespace Fenlalio.BI.MVCLib { }
namespace Fenlalio.BI.Model { internal static class NamespaceDoc { } }
namespace Fenlalio.BI.Mvc.Area.Models.HomeFeed { }
namespace Fenlalio.BI.Mvc.Client { }
namespace Fenlalio.BI.Mvc.Objects.Configuration { }
namespace Fenlalio.BI.Mvc.ViewElements.Elements { internal static class NamespaceDoc { } }
namespace Fenlalio.BI.MvcLib.Actions.Ajax { }
namespace Fenlalio.BI.MvcLib.AdvancedSearch { }
namespace Fenlalio.BI.MvcLib.BIChart.BIScreenElements { }
namespace Fenlalio.BI.MvcLib.BIModels { }
namespace Fenlalio.BI.MvcLib.Bars.StoredProcedureModels { }
namespace Fenlalio.BI.MvcLib.Binding { }
namespace Fenlalio.BI.MvcLib.Breadcrumbs { }
namespace Fenlalio.BI.MvcLib.CRUD { }
namespace Fenlalio.BI.MvcLib.Client { internal static class NamespaceDoc { } }
namespace Fenlalio.BI.MvcLib.Components.Counters { internal static class NamespaceDoc { } }
namespace Fenlalio.BI.MvcLib.Configuration { }
namespace Fenlalio.BI.MvcLib.ControllerHelpers.CRUD.Search { }
namespace Fenlalio.BI.MvcLib.Controllers.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.BI.MvcLib.Controllers.GenericManagement { }
namespace Fenlalio.BI.MvcLib.ControllersExtensions { }
namespace Fenlalio.BI.MvcLib.Controls.Grids { internal static class NamespaceDoc { } }
namespace Fenlalio.BI.MvcLib.DataGridSupport.Traits { }
namespace Fenlalio.BI.MvcLib.Departure.BudgetAllocation { }
namespace Fenlalio.BI.MvcLib.Departure.Documents.BudgetAllocation { }
namespace Fenlalio.BI.MvcLib.Departure.Documents.DeclarationOfLiability { }
namespace Fenlalio.BI.MvcLib.Departure.Documents.InvoiceAndVat { }
namespace Fenlalio.BI.MvcLib.Departure.Documents.ParticipantSummary { }
namespace Fenlalio.BI.MvcLib.Departure.Documents.PaymentRequest { }
namespace Fenlalio.BI.MvcLib.Departure.Documents.QualityMergeDeclaration { }
namespace Fenlalio.BI.MvcLib.Departure.Documents.QualityNoDeletionDeclaration { }
namespace Fenlalio.BI.MvcLib.Filter { }
namespace Fenlalio.BI.MvcLib.Filtering.Data_Sources { }
namespace Fenlalio.BI.MvcLib.Filters { }
namespace Fenlalio.BI.MvcLib.MatrixTable { }
namespace Fenlalio.BI.MvcLib.MetaData { }
namespace Fenlalio.BI.MvcLib.Metrics.ViewElements.Tree.Actions { }
namespace Fenlalio.BI.MvcLib.Models { internal static class NamespaceDoc { } }
namespace Fenlalio.BI.MvcLib.Navigation { }
namespace Fenlalio.BI.MvcLib.PM { }
namespace Fenlalio.BI.MvcLib.PanelSearch { }
namespace Fenlalio.BI.MvcLib.Portal.Generated.Controllers { }
namespace Fenlalio.BI.MvcLib.Portal.Models { }
namespace Fenlalio.BI.MvcLib.QueryGeneration { }
namespace Fenlalio.BI.MvcLib.QuickSearch { }
namespace Fenlalio.BI.MvcLib.RequestResponses { }
namespace Fenlalio.BI.MvcLib.SaveSearch { }
namespace Fenlalio.BI.MvcLib.TreeModelNodeIdentifier { }
namespace Fenlalio.BI.MvcLib.Treeview.Configuration { }
namespace Fenlalio.BI.MvcLib.Treeview.Generic { }
namespace Fenlalio.BI.MvcLib.User.Attributes { }
namespace Fenlalio.BI.MvcLib.ViewComponents { }
namespace Fenlalio.BI.MvcLib.ViewCondition.Elements { }
namespace Fenlalio.BI.MvcLib.ViewConditionElement.Elements { }
namespace Fenlalio.BI.MvcLib.ViewConditions.Elements { }
namespace Fenlalio.BI.MvcLib.ViewConditions.StoredProcedureModels { }
namespace Fenlalio.BI.MvcLib.ViewElement.Expressions.Binding { }
namespace Fenlalio.BI.MvcLib.ViewElements.Bars { }
namespace Fenlalio.BI.MvcLib.ViewElements.Elements.Charting { internal static class NamespaceDoc { } }
namespace Fenlalio.BI.MvcLib.ViewElements.Elements.DataVisualization { }
namespace Fenlalio.BI.MvcLib.ViewElements.Elements.WidgetElements { }
namespace Fenlalio.BI.MvcLib.ViewElements.Layout { }
namespace Fenlalio.BI.MvcLib.ViewElements.MultiplePanelTab.ABB { }
namespace Fenlalio.BI.MvcLib.ViewElements.TabStrip { }
namespace Fenlalio.BI.MvcLib.ViewElements.Triggers { }
namespace Fenlalio.BI.MvcLib.ViewElements.User { }
namespace Fenlalio.BI.MvcLib.ViewElements.Widgets.DashboardAspects { internal static class NamespaceDoc { } }
namespace Fenlalio.BI.MvcLib.ViewElements.Widgets.Model { }
namespace Fenlalio.BI.MvcLib.ViewFieldSetElement.Departure.Documents.BudgetAllocation { }
namespace Fenlalio.BI.MvcLib.ViewFieldSetElement.Departure.Documents.DeclarationOfLiability { }
namespace Fenlalio.BI.MvcLib.ViewFieldSetElement.Departure.Documents.InvoiceAndVAT { }
namespace Fenlalio.BI.MvcLib.ViewFieldSetElement.Departure.Documents.ParticipantSummary { }
namespace Fenlalio.BI.MvcLib.ViewFieldSetElement.Departure.Documents.PaymentRequest { }
namespace Fenlalio.BI.MvcLib.ViewFieldSetElement.Departure.Documents.QualityMergeDeclaration { }
namespace Fenlalio.BI.MvcLib.ViewFieldSetElement.Departure.Documents.QualityNoDeletionDeclaration { }
namespace Fenlalio.BI.MvcLib.ViewFormElements { }
namespace Fenlalio.BI.MvcLib.ViewValidationElement.Elements { }
namespace Fenlalio.BI.Resources { }
namespace Fenlalio.BI.Services.Contracts.Entity.Base { internal static class NamespaceDoc { } }
namespace Fenlalio.BI.Services.Contracts.Entity.Chart { }
namespace Fenlalio.BI.Services.Contracts.Entity.ChartType { }
namespace Fenlalio.BI.Services.Contracts.Entity.DataCube { }
namespace Fenlalio.BI.Services.Contracts.Entity.DataCubeType { }
namespace Fenlalio.BI.Services.Contracts.Entity.DicRelationshipType { }
namespace Fenlalio.BI.Services.Contracts.Entity.Report { }
namespace Fenlalio.BI.Services.Contracts.Entity.ReportTab { }
namespace Fenlalio.BI.Services.Contracts.Entity.ReportTabInstance { }
namespace Fenlalio.BI.Services.Contracts.Generated { }
namespace Fenlalio.BI.Services.Contracts.Passages.ChartPassages { }
namespace Fenlalio.BI.Services.Contracts.Passages.ChartTypePassages { }
namespace Fenlalio.BI.Services.Contracts.Passages.DataCubePassages { }
namespace Fenlalio.BI.Services.Contracts.Passages.DataCubeTypePassages { }
namespace Fenlalio.BI.Services.Contracts.Passages.DicRelationshipTypePassages { }
namespace Fenlalio.BI.Services.Contracts.Passages.ReportPassages { }
namespace Fenlalio.BI.Services.Contracts.Passages.ReportTabInstancePassages { }
namespace Fenlalio.BI.Services.Contracts.Passages.ReportTabPassages { }
namespace Fenlalio.Bi.Common { }
namespace Fenlalio.Bi.MvcLib.Views { }
namespace Fenlalio.BusinessIntelligence.DataContracts.FenlalioDataStore { }
namespace Fenlalio.CommonLibrary.ApplicationServer.AspNetBase { }
namespace Fenlalio.CommonLibrary.BI.Services.Contracts { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Base.Contracts { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Base.Core.Exceptions { }
namespace Fenlalio.CommonLibrary.Base.Core.Globalization { }
namespace Fenlalio.CommonLibrary.Base.JSONObject { }
namespace Fenlalio.CommonLibrary.BaseService { }
namespace Fenlalio.CommonLibrary.Bi.Common { }
namespace Fenlalio.CommonLibrary.Bo.Common { }
namespace Fenlalio.CommonLibrary.BusinessLogic { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.BusinessLogicInterface { }
namespace Fenlalio.CommonLibrary.Caching.Configuration { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Characteristics { }
namespace Fenlalio.CommonLibrary.Collections.CustomDictionaries { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Collections.CustomLists { }
namespace Fenlalio.CommonLibrary.Collections.Exceptions { }
namespace Fenlalio.CommonLibrary.Collections.Generators { }
namespace Fenlalio.CommonLibrary.Common.ActionNav.Wrappers { }
namespace Fenlalio.CommonLibrary.Common.Adapters { }
namespace Fenlalio.CommonLibrary.Common.Attributes.File { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Audits { }
namespace Fenlalio.CommonLibrary.Common.AuthorizationManagement { }
namespace Fenlalio.CommonLibrary.Common.AutoCompletion { }
namespace Fenlalio.CommonLibrary.Common.BIContracts { }
namespace Fenlalio.CommonLibrary.Common.Backup { }
namespace Fenlalio.CommonLibrary.Common.Bank { }
namespace Fenlalio.CommonLibrary.Common.Banks.WebService { }
namespace Fenlalio.CommonLibrary.Common.BusinessDocuments.WorkflowDocuments { }
namespace Fenlalio.CommonLibrary.Common.Cache { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Classes.Interfaces { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Classes.Sorters { }
namespace Fenlalio.CommonLibrary.Common.CollectionSupport { }
namespace Fenlalio.CommonLibrary.Common.CommonItems { }
namespace Fenlalio.CommonLibrary.Common.Communication { }
namespace Fenlalio.CommonLibrary.Common.Conditions { }
namespace Fenlalio.CommonLibrary.Common.Configuration.Extensions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Configuration.Skins { }
namespace Fenlalio.CommonLibrary.Common.Constant.WebService { }
namespace Fenlalio.CommonLibrary.Common.Constants.Enums { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Container.Context { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Context.Interfaces { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Contracts.Notifications { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Contracts.Queries { }
namespace Fenlalio.CommonLibrary.Common.Contracts.Services.Generic.ServiceMessages { }
namespace Fenlalio.CommonLibrary.Common.Criteria { }
namespace Fenlalio.CommonLibrary.Common.Data.Lookups.FacetedFilters { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Data.Refreshing { }
namespace Fenlalio.CommonLibrary.Common.Data.Schema { }
namespace Fenlalio.CommonLibrary.Common.Data.StatusTagging { }
namespace Fenlalio.CommonLibrary.Common.Data.SuperSearch { }
namespace Fenlalio.CommonLibrary.Common.DataContracts.Evaluation { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.DataRecord.KeyRecords { }
namespace Fenlalio.CommonLibrary.Common.DataTransferObjects.Instance { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Dataflow.Events { }
namespace Fenlalio.CommonLibrary.Common.DatamapperAttributes { }
namespace Fenlalio.CommonLibrary.Common.Definitions.Domain { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Documents { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.DynamicExpression { }
namespace Fenlalio.CommonLibrary.Common.EntityCollection { }
namespace Fenlalio.CommonLibrary.Common.EnumerationLists { }
namespace Fenlalio.CommonLibrary.Common.Enumerations.Exceptions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Enumerations.ExpressionEnums { }
namespace Fenlalio.CommonLibrary.Common.Exception.Contract { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Exceptions.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Exceptions.ServiceLayer { }
namespace Fenlalio.CommonLibrary.Common.ExportsImports.Framework { }
namespace Fenlalio.CommonLibrary.Common.Extensions.Collections { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Extensions.FilterExtensions { }
namespace Fenlalio.CommonLibrary.Common.Extensions.Generic { }
namespace Fenlalio.CommonLibrary.Common.Extensions.ICollection { }
namespace Fenlalio.CommonLibrary.Common.Extensions.ObjectExtension.Attributes { }
namespace Fenlalio.CommonLibrary.Common.Extensions.Primitives { }
namespace Fenlalio.CommonLibrary.Common.FenlalioReport.Constants { }
namespace Fenlalio.CommonLibrary.Common.FenlalioReport.Enums { }
namespace Fenlalio.CommonLibrary.Common.FenlalioReport.Parameters.Value { }
namespace Fenlalio.CommonLibrary.Common.Filtering { }
namespace Fenlalio.CommonLibrary.Common.FluentAnnotations { }
namespace Fenlalio.CommonLibrary.Common.Forms { }
namespace Fenlalio.CommonLibrary.Common.Generators { }
namespace Fenlalio.CommonLibrary.Common.GlobalizationInfo { }
namespace Fenlalio.CommonLibrary.Common.HTTP { }
namespace Fenlalio.CommonLibrary.Common.HelperClasses { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Import { }
namespace Fenlalio.CommonLibrary.Common.Info { }
namespace Fenlalio.CommonLibrary.Common.ListManipulation { }
namespace Fenlalio.CommonLibrary.Common.Localization.Configuration { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.LocalizationApi.Formatting { }
namespace Fenlalio.CommonLibrary.Common.Logging.Category { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Logic.Actions.BatchActions { }
namespace Fenlalio.CommonLibrary.Common.Logic.DynamicActionExecutor { }
namespace Fenlalio.CommonLibrary.Common.Logic.Email { }
namespace Fenlalio.CommonLibrary.Common.Logic.Evaluations.Strategies.FinalScore { }
namespace Fenlalio.CommonLibrary.Common.Logic.Events.EventProcessor { }
namespace Fenlalio.CommonLibrary.Common.Logic.Events.Generators { }
namespace Fenlalio.CommonLibrary.Common.Logic.Graph { }
namespace Fenlalio.CommonLibrary.Common.Logic.ValidationEngine.Constraints { }
namespace Fenlalio.CommonLibrary.Common.Logic.ValidationEngine.Distributed.CheckpointDefinition { }
namespace Fenlalio.CommonLibrary.Common.Logic.ValueCalculators { }
namespace Fenlalio.CommonLibrary.Common.MVC { }
namespace Fenlalio.CommonLibrary.Common.MVCBase.Helpers { }
namespace Fenlalio.CommonLibrary.Common.MVCLib.BIMetadataWrappers.ViewElements { }
namespace Fenlalio.CommonLibrary.Common.MVCLib.Expressions { }
namespace Fenlalio.CommonLibrary.Common.MVCLib.Models { }
namespace Fenlalio.CommonLibrary.Common.MVCLib.TreeModel { }
namespace Fenlalio.CommonLibrary.Common.MVCTreeNodeModel { }
namespace Fenlalio.CommonLibrary.Common.Messages.Detail { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Messages.Entities { }
namespace Fenlalio.CommonLibrary.Common.Messages.Generated.Documentation { }
namespace Fenlalio.CommonLibrary.Common.Messages.Generated.Multimedia { }
namespace Fenlalio.CommonLibrary.Common.Messages.Generated.Notifications { }
namespace Fenlalio.CommonLibrary.Common.Messages.Generated.Reporting.ColumnTypes { }
namespace Fenlalio.CommonLibrary.Common.Messages.Generated.Reporting.Elements { }
namespace Fenlalio.CommonLibrary.Common.Messages.Generated.Reporting.Graphs { }
namespace Fenlalio.CommonLibrary.Common.Messages.Generated.Translations { }
namespace Fenlalio.CommonLibrary.Common.Messages.Graphs { }
namespace Fenlalio.CommonLibrary.Common.Messages.Models.Contracts { }
namespace Fenlalio.CommonLibrary.Common.Messages.Multimedia { }
namespace Fenlalio.CommonLibrary.Common.Messages.Notifications { }
namespace Fenlalio.CommonLibrary.Common.Messages.Reporting.Elements { }
namespace Fenlalio.CommonLibrary.Common.Messages.Reporting.Graphs { }
namespace Fenlalio.CommonLibrary.Common.Model.Graphics { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Model.Grid { }
namespace Fenlalio.CommonLibrary.Common.Model.PdfCreation { }
namespace Fenlalio.CommonLibrary.Common.Model.Workflow { }
namespace Fenlalio.CommonLibrary.Common.ModelPartial { }
namespace Fenlalio.CommonLibrary.Common.ModelStateManagement { }
namespace Fenlalio.CommonLibrary.Common.Models.CategoryFramework.Node { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Models.CategoryFramework.System { }
namespace Fenlalio.CommonLibrary.Common.Models.CategoryTree { }
namespace Fenlalio.CommonLibrary.Common.Models.Options { }
namespace Fenlalio.CommonLibrary.Common.Models.TransferFile { }
namespace Fenlalio.CommonLibrary.Common.Modules { }
namespace Fenlalio.CommonLibrary.Common.MultiLanguage { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Mvc.Models.Table { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.NSResources.Validation { }
namespace Fenlalio.CommonLibrary.Common.NodeValue { }
namespace Fenlalio.CommonLibrary.Common.Notification { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Notifications.NotificationSendStrategies { }
namespace Fenlalio.CommonLibrary.Common.Notifications.Strategies { }
namespace Fenlalio.CommonLibrary.Common.Notifications.TrackedNotifications { }
namespace Fenlalio.CommonLibrary.Common.Observers { }
namespace Fenlalio.CommonLibrary.Common.Organization.Administration { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Packager { }
namespace Fenlalio.CommonLibrary.Common.PersistableClasses { }
namespace Fenlalio.CommonLibrary.Common.Preferences { }
namespace Fenlalio.CommonLibrary.Common.Reasoning { }
namespace Fenlalio.CommonLibrary.Common.ReferenceData.Models { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.References { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.RelatedObjects { }
namespace Fenlalio.CommonLibrary.Common.RequestModels { }
namespace Fenlalio.CommonLibrary.Common.Routing { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Scripting.Parser { }
namespace Fenlalio.CommonLibrary.Common.Scripting.Syscaliases { }
namespace Fenlalio.CommonLibrary.Common.Scripting.SyscallGenerator { }
namespace Fenlalio.CommonLibrary.Common.SearchingClasses { }
namespace Fenlalio.CommonLibrary.Common.Security.EncryptionClasses { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Security.Providers { }
namespace Fenlalio.CommonLibrary.Common.Seo.Helpers { }
namespace Fenlalio.CommonLibrary.Common.Serializers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Services.Configuration.Client { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Services.Contracts.Messages { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Services.Contracts.Operation { }
namespace Fenlalio.CommonLibrary.Common.Services.DataContracts.Grid { }
namespace Fenlalio.CommonLibrary.Common.Services.ServiceModels.Operations { }
namespace Fenlalio.CommonLibrary.Common.Services.ServiceModels.Security { }
namespace Fenlalio.CommonLibrary.Common.ServicesLib.ClientSide { }
namespace Fenlalio.CommonLibrary.Common.SpecificExceptions { }
namespace Fenlalio.CommonLibrary.Common.Statics { }
namespace Fenlalio.CommonLibrary.Common.Surveys { }
namespace Fenlalio.CommonLibrary.Common.SystemReport { }
namespace Fenlalio.CommonLibrary.Common.Text { }
namespace Fenlalio.CommonLibrary.Common.Timers { }
namespace Fenlalio.CommonLibrary.Common.Types.Casting { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Types.Converters { }
namespace Fenlalio.CommonLibrary.Common.UnitOfWorkBase { }
namespace Fenlalio.CommonLibrary.Common.User { }
namespace Fenlalio.CommonLibrary.Common.Util.Diagnostics { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Util.Generated { }
namespace Fenlalio.CommonLibrary.Common.Util.IO { }
namespace Fenlalio.CommonLibrary.Common.Util.Sql { }
namespace Fenlalio.CommonLibrary.Common.Util.TypeConversion { }
namespace Fenlalio.CommonLibrary.Common.Utilities.Data { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Utilities.Expression { }
namespace Fenlalio.CommonLibrary.Common.Utilities.IO { }
namespace Fenlalio.CommonLibrary.Common.Utilities.Json { }
namespace Fenlalio.CommonLibrary.Common.Utilities.Text { }
namespace Fenlalio.CommonLibrary.Common.Utilities.Web { }
namespace Fenlalio.CommonLibrary.Common.Utilities.Xml { }
namespace Fenlalio.CommonLibrary.Common.Utility { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Utils.MultiLanguageUtilities { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Validator { }
namespace Fenlalio.CommonLibrary.Common.Validators.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Common.Validators.ValidationFault.Generated { }
namespace Fenlalio.CommonLibrary.Common.Validators.ValidationResult { }
namespace Fenlalio.CommonLibrary.Common.Values { }
namespace Fenlalio.CommonLibrary.Common.ViewElements { }
namespace Fenlalio.CommonLibrary.Common.WebControlItems { }
namespace Fenlalio.CommonLibrary.Common.WebScraper { }
namespace Fenlalio.CommonLibrary.Common.Workspace { }
namespace Fenlalio.CommonLibrary.CommonControllers.Models { }
namespace Fenlalio.CommonLibrary.CommonDataModel { }
namespace Fenlalio.CommonLibrary.CommonResources { }
namespace Fenlalio.CommonLibrary.Commons.Contracts { }
namespace Fenlalio.CommonLibrary.Communication.Responses { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Components.Common { }
namespace Fenlalio.CommonLibrary.Configuration.Contracts { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Configuration.CustomSections { }
namespace Fenlalio.CommonLibrary.Configuration.Security { }
namespace Fenlalio.CommonLibrary.Configuration.System { }
namespace Fenlalio.CommonLibrary.ConfigurationUtility { }
namespace Fenlalio.CommonLibrary.Constants.Mvc { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Context.Security { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Context.Serialization { }
namespace Fenlalio.CommonLibrary.Contracts.Services.WebServicesHelpers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Controls.Permissions { }
namespace Fenlalio.CommonLibrary.Core.Application.Context { }
namespace Fenlalio.CommonLibrary.Core.Dependency { }
namespace Fenlalio.CommonLibrary.Core.Exceptions { }
namespace Fenlalio.CommonLibrary.Core.Globalization { }
namespace Fenlalio.CommonLibrary.Core.Services.Security { }
namespace Fenlalio.CommonLibrary.DataContracts.Common { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.DataContracts.Meta { }
namespace Fenlalio.CommonLibrary.DataContracts.Service { }
namespace Fenlalio.CommonLibrary.DataContracts.UIControls { }
namespace Fenlalio.CommonLibrary.DataContracts.User { }
namespace Fenlalio.CommonLibrary.DataStructures { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.DataTypeExtensions { }
namespace Fenlalio.CommonLibrary.Data_Contracts { }
namespace Fenlalio.CommonLibrary.Db.DataTransformations { }
namespace Fenlalio.CommonLibrary.Db.Querybuilder.Querybuilder { }
namespace Fenlalio.CommonLibrary.Db.Querybuilder.QuerybuilderV2.Exceptions { }
namespace Fenlalio.CommonLibrary.Decorators { }
namespace Fenlalio.CommonLibrary.Derivation.Dependencies { }
namespace Fenlalio.CommonLibrary.Domain.Contracts { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Dto.Base { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Encryption { }
namespace Fenlalio.CommonLibrary.Enumerations.Common { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Errors { }
namespace Fenlalio.CommonLibrary.EventsManagement.Contracts.DataContracts { }
namespace Fenlalio.CommonLibrary.ExcelExport { }
namespace Fenlalio.CommonLibrary.Exceptions.Base { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Exceptions.MvcLib { }
namespace Fenlalio.CommonLibrary.ExecutionScheduler.Contracts.DataContracts { }
namespace Fenlalio.CommonLibrary.ExpressionParser { }
namespace Fenlalio.CommonLibrary.Expressions.Common { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Expressions.FunctionManagerInfo { }
namespace Fenlalio.CommonLibrary.Expressions.System { }
namespace Fenlalio.CommonLibrary.Expressions.Web.Messages { }
namespace Fenlalio.CommonLibrary.FieldProperties { }
namespace Fenlalio.CommonLibrary.Fields.Templates { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.FileRepository { }
namespace Fenlalio.CommonLibrary.Google.Analytics { }
namespace Fenlalio.CommonLibrary.Helpers.ActionOutput { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Helpers.Configuration { }
namespace Fenlalio.CommonLibrary.Helpers.Grid { }
namespace Fenlalio.CommonLibrary.Helpers.Marketplace { }
namespace Fenlalio.CommonLibrary.HelpersLib.TransactionHelper { }
namespace Fenlalio.CommonLibrary.Http { }
namespace Fenlalio.CommonLibrary.Infrastructure.Context.Providers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Infrastructure.Context.Resources { }
namespace Fenlalio.CommonLibrary.Infrastructure.Context.Routes { }
namespace Fenlalio.CommonLibrary.Infrastructure.Context.Settings { }
namespace Fenlalio.CommonLibrary.Infrastructure.Security.Services { }
namespace Fenlalio.CommonLibrary.Infrastructure.Utilities { }
namespace Fenlalio.CommonLibrary.Interpreter.Executor.Services { }
namespace Fenlalio.CommonLibrary.Journaling.CommonTypes.Filters { }
namespace Fenlalio.CommonLibrary.Language { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.LibUtils { }
namespace Fenlalio.CommonLibrary.LocalizationResources { }
namespace Fenlalio.CommonLibrary.Logger { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Logging.Log4Net { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Logging.Model { }
namespace Fenlalio.CommonLibrary.Logic { }
namespace Fenlalio.CommonLibrary.MVCAuthorization { }
namespace Fenlalio.CommonLibrary.MVCBase.Models { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Messages.CSMessages { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Messaging.Models.Audit { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Messaging.Models.Notifications { }
namespace Fenlalio.CommonLibrary.Middleware.ServicesSinglePerInstance.Requests { }
namespace Fenlalio.CommonLibrary.Model.Validation { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Mvc.Caching { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Mvc.Common { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Mvc.Constants { }
namespace Fenlalio.CommonLibrary.Mvc.Controllers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Mvc.Enumerations { }
namespace Fenlalio.CommonLibrary.Mvc.ErrorManagement.Models.Common.Error { }
namespace Fenlalio.CommonLibrary.Mvc.Extensions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Mvc.Filters { }
namespace Fenlalio.CommonLibrary.Mvc.Helpers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Mvc.Mapper { }
namespace Fenlalio.CommonLibrary.Mvc.Masters.Models.Evaluations { }
namespace Fenlalio.CommonLibrary.Mvc.Masters.Models.QueryResult { }
namespace Fenlalio.CommonLibrary.Mvc.Models.Base { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Mvc.Objects.Configuration { }
namespace Fenlalio.CommonLibrary.Mvc.Responses { }
namespace Fenlalio.CommonLibrary.Mvc.Views { }
namespace Fenlalio.CommonLibrary.MvcBase.AuditingArchive.Models { }
namespace Fenlalio.CommonLibrary.MvcBase.Base.Abstract { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Base.Configuration { }
namespace Fenlalio.CommonLibrary.MvcBase.Base.HeaderNavigationFramework.Structures { }
namespace Fenlalio.CommonLibrary.MvcBase.Base.PropertyContainers { }
namespace Fenlalio.CommonLibrary.MvcBase.Base.Skins { }
namespace Fenlalio.CommonLibrary.MvcBase.Base.Structure.Extensions { }
namespace Fenlalio.CommonLibrary.MvcBase.Base.Translator { }
namespace Fenlalio.CommonLibrary.MvcBase.BasePageFeatures { }
namespace Fenlalio.CommonLibrary.MvcBase.ChartLib.Google { }
namespace Fenlalio.CommonLibrary.MvcBase.Classes { }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Database.Extensions { }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Enum { }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Filters.Impl.ReportColumnFilters.Models { }
namespace Fenlalio.CommonLibrary.MvcBase.Common.IoC { }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Sector.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Validation { }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Presentation.CommonInputParameters.Generated { }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Services.Contracts.Models.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Services.Model { }
namespace Fenlalio.CommonLibrary.MvcBase.Common.Validation.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Common.ViewElements.Filter.Models { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.CommonLibrary.Signaturedetail.Controllers { }
namespace Fenlalio.CommonLibrary.MvcBase.CommunicationSender.Models { }
namespace Fenlalio.CommonLibrary.MvcBase.Constants.Documents { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Containers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Context.Session { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.ControllerBase { }
namespace Fenlalio.CommonLibrary.MvcBase.ControllerComponents { }
namespace Fenlalio.CommonLibrary.MvcBase.ControllerTypes { }
namespace Fenlalio.CommonLibrary.MvcBase.Controllers.SupportControllers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Conversions { }
namespace Fenlalio.CommonLibrary.MvcBase.Cultures { }
namespace Fenlalio.CommonLibrary.MvcBase.CurrentUser { }
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Enumerations { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Enums.ValueLists.CreditManagement { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Env { }
namespace Fenlalio.CommonLibrary.MvcBase.Errors { }
namespace Fenlalio.CommonLibrary.MvcBase.Excel.ExportImport { }
namespace Fenlalio.CommonLibrary.MvcBase.Files.Models { }
namespace Fenlalio.CommonLibrary.MvcBase.Helper { }
namespace Fenlalio.CommonLibrary.MvcBase.Helpers.Formatting { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Helpers.JSON { }
namespace Fenlalio.CommonLibrary.MvcBase.Helpers.Page { }
namespace Fenlalio.CommonLibrary.MvcBase.HtmlHelpers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.InvocationContext { }
namespace Fenlalio.CommonLibrary.MvcBase.Ioc { }
namespace Fenlalio.CommonLibrary.MvcBase.KendoWidgets { }
namespace Fenlalio.CommonLibrary.MvcBase.LookupExtensions { }
namespace Fenlalio.CommonLibrary.MvcBase.Main.Controllers { }
namespace Fenlalio.CommonLibrary.MvcBase.Manipulation.CommonCultures { }
namespace Fenlalio.CommonLibrary.MvcBase.Marketplace.ViewElements { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Model.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.ModelUtils { }
namespace Fenlalio.CommonLibrary.MvcBase.Models.Calendaring { }
namespace Fenlalio.CommonLibrary.MvcBase.Models.Common { }
namespace Fenlalio.CommonLibrary.MvcBase.Models.Modelling.Entities { }
namespace Fenlalio.CommonLibrary.MvcBase.Models.OracleTable { }
namespace Fenlalio.CommonLibrary.MvcBase.Models.ReferenceData { }
namespace Fenlalio.CommonLibrary.MvcBase.Models.Results { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Models.Security { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Models.SqlTable { }
namespace Fenlalio.CommonLibrary.MvcBase.ModerationHistories.Models { }
namespace Fenlalio.CommonLibrary.MvcBase.PageState { }
namespace Fenlalio.CommonLibrary.MvcBase.Performance.Enum { }
namespace Fenlalio.CommonLibrary.MvcBase.Performance.Models { }
namespace Fenlalio.CommonLibrary.MvcBase.Performance.ViewElements { }
namespace Fenlalio.CommonLibrary.MvcBase.PresentationOverrides.MetaData { }
namespace Fenlalio.CommonLibrary.MvcBase.PresentationResultContracts.Instructions { }
namespace Fenlalio.CommonLibrary.MvcBase.RepositoryObjects { }
namespace Fenlalio.CommonLibrary.MvcBase.Routes { }
namespace Fenlalio.CommonLibrary.MvcBase.Security.Interfaces { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Security.Models { }
namespace Fenlalio.CommonLibrary.MvcBase.Services.Cache.Contracts { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Utils.MultiTenant { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Validators { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.ValueHolders { }
namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements.CommonLibrary { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.Layout.Generated { }
namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.MVCViewElements { }
namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.MenuItems { }
namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.Navigation.Have.Generic.Enums { }
namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.Screen { }
namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.TreeView { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.Validation { }
namespace Fenlalio.CommonLibrary.MvcBase.ViewModels.CommonLibrary { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcBase.Widget.HtmlProcessors { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ABBBI.Elements.Models { }
namespace Fenlalio.CommonLibrary.MvcLib.ActionIntercept { }
namespace Fenlalio.CommonLibrary.MvcLib.Actions.Ajax { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Actions.BaseActions.Interfaces { }
namespace Fenlalio.CommonLibrary.MvcLib.Actions.Readers.PropertyReaders.Interfaces { }
namespace Fenlalio.CommonLibrary.MvcLib.Actions.Services.Interfaces { }
namespace Fenlalio.CommonLibrary.MvcLib.Addins { }
namespace Fenlalio.CommonLibrary.MvcLib.AlneDex.ViewElements { }
namespace Fenlalio.CommonLibrary.MvcLib.Annotations { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Api.ReferenceData.Contracts { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Api.Services.Contracts { }
namespace Fenlalio.CommonLibrary.MvcLib.App { }
namespace Fenlalio.CommonLibrary.MvcLib.AppManagement { }
namespace Fenlalio.CommonLibrary.MvcLib.App_Code { }
namespace Fenlalio.CommonLibrary.MvcLib.ApplicationServices { }
namespace Fenlalio.CommonLibrary.MvcLib.Areas.Base.Controllers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Args { }
namespace Fenlalio.CommonLibrary.MvcLib.AsyncTaskPool { }
namespace Fenlalio.CommonLibrary.MvcLib.Attributes.RelativePath { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.AuthorizationAction { }
namespace Fenlalio.CommonLibrary.MvcLib.AutomationTest { }
namespace Fenlalio.CommonLibrary.MvcLib.BI.Charts { }
namespace Fenlalio.CommonLibrary.MvcLib.BILib.Enums { }
namespace Fenlalio.CommonLibrary.MvcLib.BIUsage.Models { }
namespace Fenlalio.CommonLibrary.MvcLib.Base { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.BasicInfo { }
namespace Fenlalio.CommonLibrary.MvcLib.Calendar.Elements { }
namespace Fenlalio.CommonLibrary.MvcLib.Callback { }
namespace Fenlalio.CommonLibrary.MvcLib.Catalog { }
namespace Fenlalio.CommonLibrary.MvcLib.ClientConfiguration { }
namespace Fenlalio.CommonLibrary.MvcLib.ClientData { }
namespace Fenlalio.CommonLibrary.MvcLib.ClientModels { }
namespace Fenlalio.CommonLibrary.MvcLib.CodeGenerator.View { }
namespace Fenlalio.CommonLibrary.MvcLib.Common.ActionResults.Fakes { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Common.Disk { }
namespace Fenlalio.CommonLibrary.MvcLib.Common.Enums { }
namespace Fenlalio.CommonLibrary.MvcLib.Common.GridFilter { }
namespace Fenlalio.CommonLibrary.MvcLib.Common.Helpers { }
namespace Fenlalio.CommonLibrary.MvcLib.Common.Logger { }
namespace Fenlalio.CommonLibrary.MvcLib.Common.Messages { }
namespace Fenlalio.CommonLibrary.MvcLib.Common.Mvc.Forms { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Common.Security { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Common.Services { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Common.Visitor { }
namespace Fenlalio.CommonLibrary.MvcLib.CommonHandlers { }
namespace Fenlalio.CommonLibrary.MvcLib.Communications.GridLoad { }
namespace Fenlalio.CommonLibrary.MvcLib.ComplexViewElements { }
namespace Fenlalio.CommonLibrary.MvcLib.Components.Counters { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Components.Paginators { }
namespace Fenlalio.CommonLibrary.MvcLib.Configuration.ConfigurationSettings { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ConfigurationModel { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Configurations.ActionGrids { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Constants.Attributes { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Constants.JS { }
namespace Fenlalio.CommonLibrary.MvcLib.ContentAdapters { }
namespace Fenlalio.CommonLibrary.MvcLib.ContentProvider { }
namespace Fenlalio.CommonLibrary.MvcLib.Contract.Request { }
namespace Fenlalio.CommonLibrary.MvcLib.Contracts.DataAccessClasses.UserDefinedTranslatorClasses { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Contracts.Parameters { }
namespace Fenlalio.CommonLibrary.MvcLib.ControllerAttributes { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.ActionResults { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.Attributes.Caching { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.Attributes.Security { }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.Authorization { }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.Callbacks { }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.ControllerTypes { }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.DynamicAction { }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.Filtering { }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.Interfaces { }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.Lists { }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.Pagination { }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.Port { }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.Render { }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.Resolvers.Serializers { }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.TreeModel { }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.Trees.Generic { }
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.UpdateControl { }
namespace Fenlalio.CommonLibrary.MvcLib.Controls.Dialogs { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Controls.Grid.Generated { }
namespace Fenlalio.CommonLibrary.MvcLib.Core { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Culture { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.CustomHttpHandler.Definitions { }
namespace Fenlalio.CommonLibrary.MvcLib.Customizations { }
namespace Fenlalio.CommonLibrary.MvcLib.Dashboards { }
namespace Fenlalio.CommonLibrary.MvcLib.Data.StronglyTypedData { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.DataContext { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.DataErrors { }
namespace Fenlalio.CommonLibrary.MvcLib.DataGridTable { }
namespace Fenlalio.CommonLibrary.MvcLib.DataObjects { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.DataSources { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Database { }
namespace Fenlalio.CommonLibrary.MvcLib.Datasources.Result { }
namespace Fenlalio.CommonLibrary.MvcLib.DateTimeServer { }
namespace Fenlalio.CommonLibrary.MvcLib.Decorators { }
namespace Fenlalio.CommonLibrary.MvcLib.Definitions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Dependencies { }
namespace Fenlalio.CommonLibrary.MvcLib.Dialogs { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.DictionaryBuilder { }
namespace Fenlalio.CommonLibrary.MvcLib.Domain.Common { }
namespace Fenlalio.CommonLibrary.MvcLib.Domain.Model { }
namespace Fenlalio.CommonLibrary.MvcLib.Dragging { }
namespace Fenlalio.CommonLibrary.MvcLib.DynamicMenu { }
namespace Fenlalio.CommonLibrary.MvcLib.Elements.Base { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Elements.FilterColumns { }
namespace Fenlalio.CommonLibrary.MvcLib.Elements.GridColumns { }
namespace Fenlalio.CommonLibrary.MvcLib.Elements.SimpleSearch { }
namespace Fenlalio.CommonLibrary.MvcLib.Enumerators { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Enums.ValueLists { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.EventSystem.KeyEvents { }
namespace Fenlalio.CommonLibrary.MvcLib.ExpressionEvaluators { }
namespace Fenlalio.CommonLibrary.MvcLib.Expressions.Binding { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Expressions.ColumnFilterElements.Values { }
namespace Fenlalio.CommonLibrary.MvcLib.Expressions.CompositeFilterElements { }
namespace Fenlalio.CommonLibrary.MvcLib.Expressions.Control { }
namespace Fenlalio.CommonLibrary.MvcLib.Expressions.Enums { }
namespace Fenlalio.CommonLibrary.MvcLib.Expressions.FilterElements.Values { }
namespace Fenlalio.CommonLibrary.MvcLib.Expressions.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Expressions.Lambda { }
namespace Fenlalio.CommonLibrary.MvcLib.Expressions.MVCJavaScriptExpression { }
namespace Fenlalio.CommonLibrary.MvcLib.Expressions.OrderedColumnFilterElements.Values { }
namespace Fenlalio.CommonLibrary.MvcLib.Expressions.Resource { }
namespace Fenlalio.CommonLibrary.MvcLib.Extender.Actions { }
namespace Fenlalio.CommonLibrary.MvcLib.Extender.Controllers { }
namespace Fenlalio.CommonLibrary.MvcLib.Extender.Models { }
namespace Fenlalio.CommonLibrary.MvcLib.Extenders { }
namespace Fenlalio.CommonLibrary.MvcLib.Extensibility { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Extensions.Web { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Extentions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Facade { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Factory.AccessRights.Implementation { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Factory.Helpers { }
namespace Fenlalio.CommonLibrary.MvcLib.Factory.Models { }
namespace Fenlalio.CommonLibrary.MvcLib.Factory.Support.Common { }
namespace Fenlalio.CommonLibrary.MvcLib.FenlalioQuery.Results { }
namespace Fenlalio.CommonLibrary.MvcLib.Filtering.Controllers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Findables.Managers { }
namespace Fenlalio.CommonLibrary.MvcLib.Formatters.Date { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Formatters.Numeric { }
namespace Fenlalio.CommonLibrary.MvcLib.Fragments { }
namespace Fenlalio.CommonLibrary.MvcLib.Globals { }
namespace Fenlalio.CommonLibrary.MvcLib.Grid.ColumnDataBuilders { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Helpers.CrudHistory { }
namespace Fenlalio.CommonLibrary.MvcLib.Helpers.Exceptions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Helpers.Functions { }
namespace Fenlalio.CommonLibrary.MvcLib.Helpers.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Helpers.Messages { }
namespace Fenlalio.CommonLibrary.MvcLib.Helpers.Pagination { }
namespace Fenlalio.CommonLibrary.MvcLib.Helpers.Translator { }
namespace Fenlalio.CommonLibrary.MvcLib.Helpers.TreeManipulation { }
namespace Fenlalio.CommonLibrary.MvcLib.Helpers.TypeConverters { }
namespace Fenlalio.CommonLibrary.MvcLib.Helpers.Web { }
namespace Fenlalio.CommonLibrary.MvcLib.Hierarchic.Past { }
namespace Fenlalio.CommonLibrary.MvcLib.HtmlExtenders.Models { }
namespace Fenlalio.CommonLibrary.MvcLib.HtmlHelpers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.HtmlRenderers { }
namespace Fenlalio.CommonLibrary.MvcLib.Http { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Import.Categories { }
namespace Fenlalio.CommonLibrary.MvcLib.Importer { }
namespace Fenlalio.CommonLibrary.MvcLib.JavaScriptLib { }
namespace Fenlalio.CommonLibrary.MvcLib.JsonActionResults { }
namespace Fenlalio.CommonLibrary.MvcLib.JsonResult.GridModels { }
namespace Fenlalio.CommonLibrary.MvcLib.Language { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.List { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.LookupItems { }
namespace Fenlalio.CommonLibrary.MvcLib.MVCActionResults { }
namespace Fenlalio.CommonLibrary.MvcLib.MVCAttributes { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.MVCRelated.ActionFilters { }
namespace Fenlalio.CommonLibrary.MvcLib.MVCRelated.Filters { }
namespace Fenlalio.CommonLibrary.MvcLib.Manipulation.Generated { }
namespace Fenlalio.CommonLibrary.MvcLib.Mappers.Expressions.Interfaces { }
namespace Fenlalio.CommonLibrary.MvcLib.Mappers.TreeModel.Interfaces { }
namespace Fenlalio.CommonLibrary.MvcLib.Mapping { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Media { }
namespace Fenlalio.CommonLibrary.MvcLib.Menu.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.MenuProvider { }
namespace Fenlalio.CommonLibrary.MvcLib.Menus.Enums { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Menus.Model { }
namespace Fenlalio.CommonLibrary.MvcLib.Messaging.Extensions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.MetadataAttributes { }
namespace Fenlalio.CommonLibrary.MvcLib.Modal { }
namespace Fenlalio.CommonLibrary.MvcLib.ModalMessages { }
namespace Fenlalio.CommonLibrary.MvcLib.ModelActions { }
namespace Fenlalio.CommonLibrary.MvcLib.ModelAttributes.References { }
namespace Fenlalio.CommonLibrary.MvcLib.ModelBinding.Json { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ModelComponents { }
namespace Fenlalio.CommonLibrary.MvcLib.ModelErrors { }
namespace Fenlalio.CommonLibrary.MvcLib.ModelState.Scripting.Functions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ModelStateItems { }
namespace Fenlalio.CommonLibrary.MvcLib.ModelStateManagement { }
namespace Fenlalio.CommonLibrary.MvcLib.ModelStorage { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.Attributes { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Models.ClientFrameCommunication { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.Common { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Models.CompleteSearch { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.Configuration { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.Cookie { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.Customizations { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.DataSheetControls { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.Forms { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.Grid { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.Json { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.ListManagementControls { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.Metadata { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Models.Pager { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.PhaseDesignControls { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.PhaseManagementControls { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.RecordControls { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.Reference { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.Render { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.RenderGrid { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.Renderer { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.Resolvers { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.Response.General { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.SearchParams { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.SearchQueryParameters { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.Sorting { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.Utils { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.ViewData { }
namespace Fenlalio.CommonLibrary.MvcLib.Models.Views { }
namespace Fenlalio.CommonLibrary.MvcLib.Modules { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Multilingual.Support.Enumerations { }
namespace Fenlalio.CommonLibrary.MvcLib.Mvc.ModelProcessor.LayoutStyle.SearchLayout.WithTypeBulkActions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Mvc.ModelProcessor.LayoutStyle.TranslationLayout { }
namespace Fenlalio.CommonLibrary.MvcLib.Mvc.Settings { }
namespace Fenlalio.CommonLibrary.MvcLib.Mvc5.Extensions { }
namespace Fenlalio.CommonLibrary.MvcLib.MvcEngine { }
namespace Fenlalio.CommonLibrary.MvcLib.MvcUtils { }
namespace Fenlalio.CommonLibrary.MvcLib.NavigationParams { }
namespace Fenlalio.CommonLibrary.MvcLib.NavigationPath { }
namespace Fenlalio.CommonLibrary.MvcLib.Notification { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Objects.Configuration { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.OperationContext { }
namespace Fenlalio.CommonLibrary.MvcLib.Options { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.PageBanners { }
namespace Fenlalio.CommonLibrary.MvcLib.PageModel { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.PageTracking { }
namespace Fenlalio.CommonLibrary.MvcLib.Paging { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.PartialViews { }
namespace Fenlalio.CommonLibrary.MvcLib.PermissionManagement { }
namespace Fenlalio.CommonLibrary.MvcLib.Persistence { }
namespace Fenlalio.CommonLibrary.MvcLib.PersonalizationModel { }
namespace Fenlalio.CommonLibrary.MvcLib.Perspectives { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Plugins.ViewComponents { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Popup.Crosstable { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.PresentationModel { }
namespace Fenlalio.CommonLibrary.MvcLib.Progress { }
namespace Fenlalio.CommonLibrary.MvcLib.Provisioning { }
namespace Fenlalio.CommonLibrary.MvcLib.Proxy { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Querybuilder.Extender.Controllers { }
namespace Fenlalio.CommonLibrary.MvcLib.Querybuilder.MVCServerDataProviders.DataStructures { }
namespace Fenlalio.CommonLibrary.MvcLib.Querybuilder.Models.Extensions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Recipes { }
namespace Fenlalio.CommonLibrary.MvcLib.Reference { }
namespace Fenlalio.CommonLibrary.MvcLib.References.Models.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.References.TreeViewModel { }
namespace Fenlalio.CommonLibrary.MvcLib.Reflection.Configuration { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.RenderOptions { }
namespace Fenlalio.CommonLibrary.MvcLib.RequestModels { }
namespace Fenlalio.CommonLibrary.MvcLib.RequestParams { }
namespace Fenlalio.CommonLibrary.MvcLib.RequestResults { }
namespace Fenlalio.CommonLibrary.MvcLib.ResourceFiles.JS { }
namespace Fenlalio.CommonLibrary.MvcLib.ResourceHandling { }
namespace Fenlalio.CommonLibrary.MvcLib.ResourceManagers { }
namespace Fenlalio.CommonLibrary.MvcLib.Resources.Helpers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Resources.ResourceClasses { }
namespace Fenlalio.CommonLibrary.MvcLib.Resources.Sitemap { }
namespace Fenlalio.CommonLibrary.MvcLib.ResultRequests { }
namespace Fenlalio.CommonLibrary.MvcLib.Results.Exceptions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Results.JSONEntities.Exceptions { }
namespace Fenlalio.CommonLibrary.MvcLib.Results.Json { }
namespace Fenlalio.CommonLibrary.MvcLib.Returns.Json { }
namespace Fenlalio.CommonLibrary.MvcLib.RulesEngine.ViewActions.ResponseViewActions.MakeViewReadonly { }
namespace Fenlalio.CommonLibrary.MvcLib.SMART { }
namespace Fenlalio.CommonLibrary.MvcLib.STS.Security { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Scope { }
namespace Fenlalio.CommonLibrary.MvcLib.Script { }
namespace Fenlalio.CommonLibrary.MvcLib.Scripts { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.SearchHelpers { }
namespace Fenlalio.CommonLibrary.MvcLib.Security.FormApplication { }
namespace Fenlalio.CommonLibrary.MvcLib.Security.Membership { }
namespace Fenlalio.CommonLibrary.MvcLib.Security.Permissions { }
namespace Fenlalio.CommonLibrary.MvcLib.Security.Providers { }
namespace Fenlalio.CommonLibrary.MvcLib.Security.Services.DataContracts { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Select { }
namespace Fenlalio.CommonLibrary.MvcLib.Seo { }
namespace Fenlalio.CommonLibrary.MvcLib.Server { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ServiceCommunication { }
namespace Fenlalio.CommonLibrary.MvcLib.Services.Security { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Session.Objects { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.SessionProvider { }
namespace Fenlalio.CommonLibrary.MvcLib.SharedController { }
namespace Fenlalio.CommonLibrary.MvcLib.SignalR { }
namespace Fenlalio.CommonLibrary.MvcLib.Signin { }
namespace Fenlalio.CommonLibrary.MvcLib.SortModel { }
namespace Fenlalio.CommonLibrary.MvcLib.Staging { }
namespace Fenlalio.CommonLibrary.MvcLib.StateManager { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.States { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.StaticValues { }
namespace Fenlalio.CommonLibrary.MvcLib.Support { }
namespace Fenlalio.CommonLibrary.MvcLib.System { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.SystemMessages { }
namespace Fenlalio.CommonLibrary.MvcLib.Tables.TableViewElements { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Templates { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Theming { }
namespace Fenlalio.CommonLibrary.MvcLib.Tooltips { }
namespace Fenlalio.CommonLibrary.MvcLib.Tree.RequestWrappers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Tree.Wrappers { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.BaseImplementation.Adaptors { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Bases { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Builders.Mapping { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ChildNodeLists { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Creators { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.DataProviders.Enumeration { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Eventing { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Expressions.Boolean { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Expressions.Dictionary { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Expressions.Enumerable { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Expressions.Unit { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Instance { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ListNode { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Localized { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Messaging { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ModelAttribut { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ModelControls { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Nodes { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.RenderControllers.Baseline { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.RenderControllers.Configurator { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.RenderControllers.EntityTypeDescriptions { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.RenderControllers.MicroTask { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.RenderControllers.Timetable.Day { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.RenderControllers.Timetable.Week { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.RenderControllers.Workflows { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Traversals { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.UIBindingModels { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.Utility.Customization { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Base { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.ValueNode { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueTypeModels { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ViewElements.ControlElements { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ViewElements.ElementsTreeModel { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ViewElements.ListElements { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ViewElements.MicroTaskElements { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ViewElements.ProcessQueueElements { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ViewElements.SearchElements { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ViewElements.Tables { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ViewElements.Timetable.Day { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ViewElements.Timetable.Helpers { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ViewElements.Timetable.Schedule { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ViewElements.Timetable.Week { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ViewElements.Workflows { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeModelIntf { }
namespace Fenlalio.CommonLibrary.MvcLib.TreeSerializer { }
namespace Fenlalio.CommonLibrary.MvcLib.UI.Globalization { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.UIModel { }
namespace Fenlalio.CommonLibrary.MvcLib.Updaters { }
namespace Fenlalio.CommonLibrary.MvcLib.Upload { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Urls { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.UserContext { }
namespace Fenlalio.CommonLibrary.MvcLib.ValidationRules { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Validations.ViewElements { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewBuilder.Execution { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewBuilder.Parameters { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewBuilder.Util.Frameworks { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewCollections { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewComponents { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewConditions { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewContexts { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElementAttributes { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.AbstractFactories { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.AdvancedTables { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Animations { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Attribute { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.BaseMVCViewElements.Traits { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Buttons { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.CSSClasses { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Calendar { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Categories { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Charts.Barcode { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Charts.Series.ClientEvents.Actions { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Charts.Series.ClientEvents.Conditions { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Charts.Series.ClientEvents.Properties { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Charts.Series.Data { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Charts.Series.Smart { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ClientStrings { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ColumnDefinition { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonItems { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Communication.Request { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Communication.Response { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Contents { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls.Tabs { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.CustomElements { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.DataRendering { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Definitions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Designers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Dialogs { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Domain { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.DomainSpecific.Controller.Elements { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.DomainSpecific.Generic.Span.Elements { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.DomainSpecific.WizardElement.Elements { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Editors.Pickers { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Basic { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ButtonElements { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ClientUploader { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ColumnLayout { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Common { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Configuration.CommonLibrarySentences { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Containers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.DataChart.Baseline { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.DataChart.Funnel { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.DataChart.Line { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.DataChart.Live { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.DataChart.Pie { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.DataChart.TimetableBarChart { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.DataVisualization { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Dynamic { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Extenders { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.FileUpload { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.FileUploadComponents { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Grids { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Handlers { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Headers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.HtmlIcon { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.InputElements { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Layout { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.List { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ListConfigurations { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ModalPopup.Modals { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.PartialView { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Persistence { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Positioning { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ProjectionComponents { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Select { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Serializable { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Structure { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Table { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Template.Datalist { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Util { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Validation { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ValueProviders { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Wizard { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ElementsToFormat { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Enum.EntityTypeManagement { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Events.Event.ClientSide.WidgetDataSource { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Events.Event.ClientSide.WidgetEventChaining { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ExSelectionModifiers { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ExtjsTable { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Extras { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Filter { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FilterBy { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Filters.Elements { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Filters.ItemAddHandler { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.Binders.Serialize.Mappers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.Rows { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FormElements.Elements { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FunctionBind { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.GenericEntity { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid.ColumnTypes { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids.Columns { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Groups.Console { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.HTMLHelpers { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Headers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Html { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.HtmlHelperExtensions { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Info { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.InfoBox { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Intefraces { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Interface { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ItemComponents { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.JQAdvancedTables { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.KendoUI.Grid { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout.Popup { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts.Columns { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts.Containers { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCCollections { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Matrix { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Media { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Model { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.MultiAction { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.MultiLanguage { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.MultipleListSelectBox { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Notification { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Operations.Models { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Output.Export { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Page { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Parameterizations { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Parents { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.PivotTables { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.PopupForms { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Popups { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ProcessViewElements { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Progress { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Prompts { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Providers { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Rated { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Render.Extensions { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Rendering.Elements { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.RepeatingElements { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Reporting { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Reports.ReportDesigner.Config { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Reports.ReportEditor.Config { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.RichTextEditors { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Rules { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Scheduler { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Skins { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Sources { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.SplitButton { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.StaticTree { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Stylers { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Support { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.TableWrapper { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables.AdvancedTables.Config { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables.AdvancedTables.Exceptions { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables.AdvancedTables.Navigators { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Tabs { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.TabularGrid { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Tiles { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Tooltip { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Tree.Actions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.TreeTable { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.TreeView { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Arguments { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Confirmation { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Events { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Internals { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Mechanisms { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.SpecialResults { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.UI { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.UiFields.DatePicker { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.UiFields.DevExpressGrid { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.UiFields.DropDown { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.UiFields.FileUpload { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.UiFields.Grid { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.UiFields.HiddenArea { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.UiFields.Search { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.UiFields.TimePicker { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.UiFields.TreeGridFolder { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.UiFields.UiFields { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.UiFields.ValueSet { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.UpdateControl { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.UserControls { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ValueNodes { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ValueProviders { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewDataInitializer { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewExecution { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewInteractions.Generated { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Views { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.BIWidgets { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.ContentWidget { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.ContentWidgetVertical { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.DataWidget.Toolbar { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Datatables { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Details { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Dialogs { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.ExpandablePanel { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.FileUpload { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.List { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.ListConfigurations { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.ListGrid { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.LogicalWidget.Grid.Column.SubType.Cell { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.LogicalWidget.Grid.RowTypes { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Lookups { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Maps { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MethodButton { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Navigation { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Navigator { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Notification { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Options { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.OrderingWidget { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Popups { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Queries { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.RBAC { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.RDM { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.ResultListGridWidget { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Search { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.SecurityWidgets { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Separator { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.TabPanel { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.TabularGrid { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.TemplateSharing { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Templates { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.TopMenuBar { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Tree { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Triggers { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Upload.Excel { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.WebMethodWidget.Actions { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Weighting { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.WigetTable { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Wizards { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Window { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.WizardContainer { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Wizards { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.WizzardSideMenu { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.WorkflowModifier { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Xml { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewEngines.Web { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewEventParameters { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewFactories.TableFactories.Columns { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewModel.Grid { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewModel.Shared.Components.AdvancedTextsModal { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewModel.Shared.QuickSearch { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewModels.Enums { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.ViewPages.DynamicForms { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewTranslations { }
namespace Fenlalio.CommonLibrary.MvcLib.ViewWidgets { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Views.Defaults.Models { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Virtualization { }
namespace Fenlalio.CommonLibrary.MvcLib.VulnerabilityScanning { }
namespace Fenlalio.CommonLibrary.MvcLib.Web.TreeView { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.WebApps.Diagnostics { }
namespace Fenlalio.CommonLibrary.MvcLib.WebApps.Dynamics { }
namespace Fenlalio.CommonLibrary.MvcLib.WebApps.Kendo { }
namespace Fenlalio.CommonLibrary.MvcLib.WebApps.MVPC { }
namespace Fenlalio.CommonLibrary.MvcLib.WebApps.MVVM { }
namespace Fenlalio.CommonLibrary.MvcLib.WebConfigAttributes { }
namespace Fenlalio.CommonLibrary.MvcLib.WebSite { }
namespace Fenlalio.CommonLibrary.MvcLib.WebUtilities.SEO { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.MvcLib.Widget { }
namespace Fenlalio.CommonLibrary.MvcLib.WorkItems { }
namespace Fenlalio.CommonLibrary.MvcLib.Writer { }
namespace Fenlalio.CommonLibrary.MvcLocalization { }
namespace Fenlalio.CommonLibrary.Nodes { }
namespace Fenlalio.CommonLibrary.ObjectUtils { }
namespace Fenlalio.CommonLibrary.Objects.Security { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Paging.Classes { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Permissions { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.PersistenceBase.Base { }
namespace Fenlalio.CommonLibrary.PortalScripting.Callback { }
namespace Fenlalio.CommonLibrary.Precondition { }
namespace Fenlalio.CommonLibrary.Projection.Filtering { }
namespace Fenlalio.CommonLibrary.Querybuilder.Common { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Querybuilder.MVC.Models { }
namespace Fenlalio.CommonLibrary.RawContracts { }
namespace Fenlalio.CommonLibrary.ReferenceData.Contracts.Types.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.ReferenceData.MvcClient.Common.ViewElements { }
namespace Fenlalio.CommonLibrary.ReferenceData.Services.Contracts.MasterData { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Registry { }
namespace Fenlalio.CommonLibrary.Resilience { }
namespace Fenlalio.CommonLibrary.Routes { }
namespace Fenlalio.CommonLibrary.SOA.Services.Contracts.DataContracts { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.STSContracts.GroupService { }
namespace Fenlalio.CommonLibrary.STSContracts.Provisioning { }
namespace Fenlalio.CommonLibrary.SecurityEntities.Models { }
namespace Fenlalio.CommonLibrary.Serializable { }
namespace Fenlalio.CommonLibrary.SerializableModels { }
namespace Fenlalio.CommonLibrary.ServiceContracts.Services.Client { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.ServiceContracts.Services.Configuration { }
namespace Fenlalio.CommonLibrary.ServiceContracts.Services.SharedServices.Proxy { }
namespace Fenlalio.CommonLibrary.ServiceProxy { }
namespace Fenlalio.CommonLibrary.Services.Client.Proxy { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Common.Paging { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Common.Request { }
namespace Fenlalio.CommonLibrary.Services.Common.Response { }
namespace Fenlalio.CommonLibrary.Services.Contracts.API.Component { }
namespace Fenlalio.CommonLibrary.Services.Contracts.AccessControl { }
namespace Fenlalio.CommonLibrary.Services.Contracts.ActivityHistory { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Administration.AppLog { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Administration.Configuration { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Administration.Structure { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Administration.SystemMonitor { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Administration.UserLog { }
namespace Fenlalio.CommonLibrary.Services.Contracts.AttachmentDescription { }
namespace Fenlalio.CommonLibrary.Services.Contracts.AuditLog { }
namespace Fenlalio.CommonLibrary.Services.Contracts.AuthMan { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Authentication.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.BILib { }
namespace Fenlalio.CommonLibrary.Services.Contracts.BIServices { }
namespace Fenlalio.CommonLibrary.Services.Contracts.BankingBackboneDev.BehPack.Enums { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Base { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.BasicAttributes { }
namespace Fenlalio.CommonLibrary.Services.Contracts.BehavPack.Enums { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Bi { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Bindings.Modelling.Querybuilder { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Business.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Business.Models { }
namespace Fenlalio.CommonLibrary.Services.Contracts.BusinessObjectService { }
namespace Fenlalio.CommonLibrary.Services.Contracts.BusinessObjects { }
namespace Fenlalio.CommonLibrary.Services.Contracts.BusinessProcess { }
namespace Fenlalio.CommonLibrary.Services.Contracts.CMS { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Callback { }
namespace Fenlalio.CommonLibrary.Services.Contracts.CategoryFramework.System { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.DataContracts { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Enums { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.MessageContracts { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Paging { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Sorting { }
namespace Fenlalio.CommonLibrary.Services.Contracts.CommonCategory { }
namespace Fenlalio.CommonLibrary.Services.Contracts.CommonData { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.CommonLibrary.EMAIL { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.CommonLibrary.SMS { }
namespace Fenlalio.CommonLibrary.Services.Contracts.CommonService.ResultMessage { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Communication.Core { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.CommunicationEngines.Configuration { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Companies { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.ContainerSupport.Metadata { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Core.Audits { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Core.OldAssociation { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Core.Search { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Core.System { }
namespace Fenlalio.CommonLibrary.Services.Contracts.DTO { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Data.Filtering { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.DataContracts.CustomerObjectTypeManagementDataContracts { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.DataContracts.ObjectTypeManagementDataContracts.PaymentServices { }
namespace Fenlalio.CommonLibrary.Services.Contracts.DataContracts.Personalization { }
namespace Fenlalio.CommonLibrary.Services.Contracts.DataContracts.Search.ContactTypeManagement { }
namespace Fenlalio.CommonLibrary.Services.Contracts.DataContracts.Search.Filtering { }
namespace Fenlalio.CommonLibrary.Services.Contracts.DataContracts.Search.SimulationTypeManagement { }
namespace Fenlalio.CommonLibrary.Services.Contracts.DataContracts.Searching.ExactSearching.Filtering { }
namespace Fenlalio.CommonLibrary.Services.Contracts.DataContracts.SimulationTypeManagementDataContracts { }
namespace Fenlalio.CommonLibrary.Services.Contracts.DataContracts.Sorting { }
namespace Fenlalio.CommonLibrary.Services.Contracts.DataContracts.UserManagement { }
namespace Fenlalio.CommonLibrary.Services.Contracts.DataObjects { }
namespace Fenlalio.CommonLibrary.Services.Contracts.DataQueries { }
namespace Fenlalio.CommonLibrary.Services.Contracts.DataTransferObjects.Configuration.Forms.Enumerations { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.DataTransferObjects.Enumerations { }
namespace Fenlalio.CommonLibrary.Services.Contracts.DataTransferObjects.Filtering { }
namespace Fenlalio.CommonLibrary.Services.Contracts.DataTransferObjects.Identity { }
namespace Fenlalio.CommonLibrary.Services.Contracts.DataTransferObjects.Sorting { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Diagramming { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Dimensions { }
namespace Fenlalio.CommonLibrary.Services.Contracts.DocumentManagement { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Encoding { }
namespace Fenlalio.CommonLibrary.Services.Contracts.EntitiesInfo { }
namespace Fenlalio.CommonLibrary.Services.Contracts.EntityPermission.v1 { }
namespace Fenlalio.CommonLibrary.Services.Contracts.ErrorReporting { }
namespace Fenlalio.CommonLibrary.Services.Contracts.EventDrivenPattern.Communication.MessageBroker { }
namespace Fenlalio.CommonLibrary.Services.Contracts.EventDrivenPattern.Messages.Communication { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Exception { }
namespace Fenlalio.CommonLibrary.Services.Contracts.ExceptionDetails { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.ExecutionResponses { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Faults { }
namespace Fenlalio.CommonLibrary.Services.Contracts.File { }
namespace Fenlalio.CommonLibrary.Services.Contracts.FilteringHelpers.Expressions { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Filters { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Google { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Importing { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Interfaces { }
namespace Fenlalio.CommonLibrary.Services.Contracts.ItemEditor { }
namespace Fenlalio.CommonLibrary.Services.Contracts.JsonRequestBase { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Language { }
namespace Fenlalio.CommonLibrary.Services.Contracts.LicenseManagement { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Message { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Metadata { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Method { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Model { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Models.Renderer { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Modules { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.MultiLingualSupport { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Mvc.Advanced { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Navigation { }
namespace Fenlalio.CommonLibrary.Services.Contracts.ObjectRegistryService { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Objects { }
namespace Fenlalio.CommonLibrary.Services.Contracts.OnlineHelp { }
namespace Fenlalio.CommonLibrary.Services.Contracts.OrderByClauses { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Parameterization { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Parameters { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.PresentationContracts { }
namespace Fenlalio.CommonLibrary.Services.Contracts.PresentationServices.Clients { }
namespace Fenlalio.CommonLibrary.Services.Contracts.PresentationServices.Generated { }
namespace Fenlalio.CommonLibrary.Services.Contracts.ProxyParams { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Query { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.ReferenceData.Models { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.ReferenceTenderAssociationTables.Enumerations.Sector.Generated { }
namespace Fenlalio.CommonLibrary.Services.Contracts.ReferenceTenderAssociationTables.SelectorItens.Sector.Generated { }
namespace Fenlalio.CommonLibrary.Services.Contracts.References.Interfaces { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.ResourceBundle { }
namespace Fenlalio.CommonLibrary.Services.Contracts.ResourceContent { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Response { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Responses { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Results.Common { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.RoutingSystem { }
namespace Fenlalio.CommonLibrary.Services.Contracts.ScreenImagingManagement { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Search.Basic { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Search.Objects { }
namespace Fenlalio.CommonLibrary.Services.Contracts.SearchResult { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Security.Entities { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Sentences.SentenceValues { }
namespace Fenlalio.CommonLibrary.Services.Contracts.ServiceInterface.ContactTypeManagement { }
namespace Fenlalio.CommonLibrary.Services.Contracts.ServiceInterface.CustomerObjectTypeManagement { }
namespace Fenlalio.CommonLibrary.Services.Contracts.ServiceInterface.ObjectTypeManagement.PaymentServices { }
namespace Fenlalio.CommonLibrary.Services.Contracts.ServiceInterface.SimulationTypeManagement { }
namespace Fenlalio.CommonLibrary.Services.Contracts.SettingsGateway.Models { }
namespace Fenlalio.CommonLibrary.Services.Contracts.System { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.SystemAccess { }
namespace Fenlalio.CommonLibrary.Services.Contracts.TimeZone { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Token { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Tools.DataImportExport { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Tools.Logging { }
namespace Fenlalio.CommonLibrary.Services.Contracts.TranslationsData { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Translator { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.TranslatorSupport { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Types.PrivateMarketplace.Enums { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.UserManagement.SystemSettings { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Utility { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.Utils { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Contracts.WCF { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Web.Enums { }
namespace Fenlalio.CommonLibrary.Services.Contracts.WorkflowAdmin.Models.Enums { }
namespace Fenlalio.CommonLibrary.Services.Contracts.Wrappers { }
namespace Fenlalio.CommonLibrary.Services.Contracts.objects { }
namespace Fenlalio.CommonLibrary.Services.Core.Http { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Enumerations.Common { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Infrastructure.System { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Messaging { }
namespace Fenlalio.CommonLibrary.Services.Models.Filtering { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Services.Models.RequestResponse { }
namespace Fenlalio.CommonLibrary.Services.SRV.EmailManagement { }
namespace Fenlalio.CommonLibrary.Services.Secure.Client.MvcLib { }
namespace Fenlalio.CommonLibrary.Services.Utilities { }
namespace Fenlalio.CommonLibrary.ServicesContracts.Generated { }
namespace Fenlalio.CommonLibrary.ServicesLib.Client { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.SideClient.SoapClientSide.Helpers { }
namespace Fenlalio.CommonLibrary.TerminologyModel { }
namespace Fenlalio.CommonLibrary.Tokens { }
namespace Fenlalio.CommonLibrary.Translate { }
namespace Fenlalio.CommonLibrary.Translation { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Translations { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Translator.Enums { }
namespace Fenlalio.CommonLibrary.Translator.Managers.Generated { }
namespace Fenlalio.CommonLibrary.Translator.Services.Contracts { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.TreeModel { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.TypeModel.IO { }
namespace Fenlalio.CommonLibrary.TypedLists.Interfaces { }
namespace Fenlalio.CommonLibrary.UIElementResourceManager { }
namespace Fenlalio.CommonLibrary.UOW { }
namespace Fenlalio.CommonLibrary.Util.Generics { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Utilities.Objects { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.UtilitiesLib.Exceptions { }
namespace Fenlalio.CommonLibrary.UtilityServices { }
namespace Fenlalio.CommonLibrary.Utils.LogManager { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.Validation.DataAnnotations { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.ValueTypes { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.ViewElements.Elements { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.ViewElements.Events.Args { }
namespace Fenlalio.CommonLibrary.ViewModels { }
namespace Fenlalio.CommonLibrary.Workflow.Builders { internal static class NamespaceDoc { } }
namespace Fenlalio.CommonLibrary.WorkflowEngine { internal static class NamespaceDoc { } }
namespace Fenlalio.Community.MvcLib.Models.Sharing { internal static class NamespaceDoc { } }
namespace Fenlalio.Exceptions.Contracts { }
namespace Fenlalio.Infra.Extensions { }
namespace Fenlalio.Legal.Mvc.Services.Contracts.MyCompany { }
namespace Fenlalio.Legal.Mvc.Services.Contracts.Translations { }
namespace Fenlalio.MPS.Marketplace.Constants { }
namespace Fenlalio.Mvc.Lib.Mvc.Controllers.MessageBoardMessages { internal static class NamespaceDoc { } }
namespace Fenlalio.Mvc.Lib.Mvc.Rendering { }
namespace Fenlalio.Mvc.Marketplace.CrossCutting.Authorization { }
namespace Fenlalio.Mvc.ReferenceData.ConstraintParams { }
namespace Fenlalio.Mvc.ReferenceData.Localization.Models { }
namespace Fenlalio.Mvc.ReferenceData.Translations { }
namespace Fenlalio.ReferenceData.API { }
namespace Fenlalio.ReferenceData.AttributeDescriptor { }
namespace Fenlalio.ReferenceData.Common.Constants.Enums { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Common.Messages.Generated.Category { }
namespace Fenlalio.ReferenceData.Common.Messages.Generated.Entity { }
namespace Fenlalio.ReferenceData.DataContracts.Filters.Enumerations { }
namespace Fenlalio.ReferenceData.Model.WebComponent.Enum { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Mvc.Area.Generated { }
namespace Fenlalio.ReferenceData.Mvc.Area.Models.Core.Category { }
namespace Fenlalio.ReferenceData.Mvc.Areas.Admin.Controllers { }
namespace Fenlalio.ReferenceData.Mvc.Authentication { }
namespace Fenlalio.ReferenceData.Mvc.Client.Extensions { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Mvc.ClientAgents { }
namespace Fenlalio.ReferenceData.Mvc.Common.Models { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Mvc.Configurations { }
namespace Fenlalio.ReferenceData.Mvc.Controller.Filter { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Mvc.Controllers.ReferenceData.MvcEnums { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Mvc.Controllers.ReferenceData.MvcRecords { }
namespace Fenlalio.ReferenceData.Mvc.Controls.MvcEnums { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Mvc.Controls.MvcRecords { }
namespace Fenlalio.ReferenceData.Mvc.DataTypes { }
namespace Fenlalio.ReferenceData.Mvc.Extensions { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Mvc.Generated.Components.Models { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Mvc.Interfaces.Services { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Mvc.JSON { }
namespace Fenlalio.ReferenceData.Mvc.Manual.References.TreeViewModel { }
namespace Fenlalio.ReferenceData.Mvc.MasterData.Models.Generated { }
namespace Fenlalio.ReferenceData.Mvc.Materials.Models { }
namespace Fenlalio.ReferenceData.Mvc.Models.EntityModels { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Mvc.ReferenceDataServicesWCF { }
namespace Fenlalio.ReferenceData.Mvc.Referencia.Models { }
namespace Fenlalio.ReferenceData.Mvc.Referencia.References.TreeViewModel { }
namespace Fenlalio.ReferenceData.Mvc.Referencia.ViewModel.Referencia { }
namespace Fenlalio.ReferenceData.Mvc.ServiceContractsDependenciesForMvc { }
namespace Fenlalio.ReferenceData.Mvc.Services.Contracts.CalendarManagement { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Mvc.ViewComponents.Native { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Mvc.ViewElements.Elements { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Mvc.ViewElements.Tree.Actions { }
namespace Fenlalio.ReferenceData.Mvc.ViewElements.UserControls { }
namespace Fenlalio.ReferenceData.Mvc.ViewElements.Widgets { }
namespace Fenlalio.ReferenceData.MvcLib.Models { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.ServiceContracts.Messages.Request { }
namespace Fenlalio.ReferenceData.Services.Common.Request { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Services.Contracts.CIF { }
namespace Fenlalio.ReferenceData.Services.Contracts.CPV { }
namespace Fenlalio.ReferenceData.Services.Contracts.CalendarManagement { }
namespace Fenlalio.ReferenceData.Services.Contracts.Client { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Services.Contracts.Code { }
namespace Fenlalio.ReferenceData.Services.Contracts.Common.Main.Enums { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Services.Contracts.Common.Models.ReferenceData.TreeNode { }
namespace Fenlalio.ReferenceData.Services.Contracts.Common.Translations { }
namespace Fenlalio.ReferenceData.Services.Contracts.ConstrainParameters { }
namespace Fenlalio.ReferenceData.Services.Contracts.Country.Models.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Services.Contracts.DTOs { }
namespace Fenlalio.ReferenceData.Services.Contracts.Data { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Services.Contracts.DataTransferObjects { }
namespace Fenlalio.ReferenceData.Services.Contracts.Entities.Enums { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Services.Contracts.Enumerations { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Services.Contracts.Enums { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Services.Contracts.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Services.Contracts.Geography { }
namespace Fenlalio.ReferenceData.Services.Contracts.Language.Models.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Services.Contracts.LanguageData.Enumerations { }
namespace Fenlalio.ReferenceData.Services.Contracts.LocalizationService { }
namespace Fenlalio.ReferenceData.Services.Contracts.Location.Models.Generated { }
namespace Fenlalio.ReferenceData.Services.Contracts.MembershipManagement.Company { }
namespace Fenlalio.ReferenceData.Services.Contracts.MembershipManagement.Department { }
namespace Fenlalio.ReferenceData.Services.Contracts.MembershipManagement.User { }
namespace Fenlalio.ReferenceData.Services.Contracts.Messages.DataElements { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Services.Contracts.Messaging { }
namespace Fenlalio.ReferenceData.Services.Contracts.NACE { }
namespace Fenlalio.ReferenceData.Services.Contracts.NUTS { }
namespace Fenlalio.ReferenceData.Services.Contracts.Object { }
namespace Fenlalio.ReferenceData.Services.Contracts.ProxyParams { }
namespace Fenlalio.ReferenceData.Services.Contracts.Queries.ReferenceData { }
namespace Fenlalio.ReferenceData.Services.Contracts.ReferenceDataServices { }
namespace Fenlalio.ReferenceData.Services.Contracts.ReferenceStore.Models.Cache { }
namespace Fenlalio.ReferenceData.Services.Contracts.Referencia.DataTransferObjects { }
namespace Fenlalio.ReferenceData.Services.Contracts.Services.ReferenceData { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Services.Contracts.Services.Staging { }
namespace Fenlalio.ReferenceData.Services.Contracts.TenderingSupport { }
namespace Fenlalio.ReferenceData.Services.Contracts.User.Models.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceData.Services.Contracts.User.Models.Interface { }
namespace Fenlalio.ReferenceData.Services.DataContracts.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.ReferenceDataManagement.Models { }
namespace Fenlalio.Security.Services.Contracts { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.API { }
namespace Fenlalio.Translator.AttributeDescriptor { }
namespace Fenlalio.Translator.Common.Messages.Generated.Translation { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.Common.Translations { }
namespace Fenlalio.Translator.Contracts.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.Core { }
namespace Fenlalio.Translator.Mvc.Controllers { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.Mvc.Localization { }
namespace Fenlalio.Translator.Mvc.Models.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.Mvc.Services { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.MvcClient { }
namespace Fenlalio.Translator.MvcLib.Attributes { }
namespace Fenlalio.Translator.MvcLib.BusinessLogic.Request { }
namespace Fenlalio.Translator.MvcLib.Client { }
namespace Fenlalio.Translator.MvcLib.Session.Model { }
namespace Fenlalio.Translator.MvcLib.Traits { }
namespace Fenlalio.Translator.MvcLib.Translator { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.ServiceAgent.Elements { }
namespace Fenlalio.Translator.Services.Contracts.Applications { }
namespace Fenlalio.Translator.Services.Contracts.Bindings.Localization.Links { }
namespace Fenlalio.Translator.Services.Contracts.Caching { }
namespace Fenlalio.Translator.Services.Contracts.Client { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.Services.Contracts.Commands.Translations { }
namespace Fenlalio.Translator.Services.Contracts.Common.DataContract { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.Services.Contracts.Common.Request { }
namespace Fenlalio.Translator.Services.Contracts.Common.Response { }
namespace Fenlalio.Translator.Services.Contracts.DataContracts.Search { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.Services.Contracts.DataContracts.TokenTranslation { }
namespace Fenlalio.Translator.Services.Contracts.DataStructures { }
namespace Fenlalio.Translator.Services.Contracts.DataTransferObjects { }
namespace Fenlalio.Translator.Services.Contracts.Dtos { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.Services.Contracts.Entities { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.Services.Contracts.Exceptions { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.Services.Contracts.Filters { }
namespace Fenlalio.Translator.Services.Contracts.Generated { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.Services.Contracts.Languages { }
namespace Fenlalio.Translator.Services.Contracts.Localization { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.Services.Contracts.MessageTranslatorService { }
namespace Fenlalio.Translator.Services.Contracts.Messages.Request { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.Services.Contracts.Model { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.Services.Contracts.ReferenceData { }
namespace Fenlalio.Translator.Services.Contracts.RequestObjects.TranslationsRequestObjects { }
namespace Fenlalio.Translator.Services.Contracts.ResourceManipulation { }
namespace Fenlalio.Translator.Services.Contracts.ServiceInterfaces.TokenTranslation { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.Services.Contracts.Services.Translator { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.Services.Contracts.TranslationResults { }
namespace Fenlalio.Translator.Services.Contracts.Translations { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.Services.Contracts.Translator.Models.Enums { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.Services.Contracts.TranslatorServices { }
namespace Fenlalio.Translator.Services.Contracts.Types { internal static class NamespaceDoc { } }
namespace Fenlalio.Translator.Services.Contracts.Vocabulary.Interfaces { }
namespace Fenlalio.Translator.Services.Contracts.Wrappers { }
namespace Fenlalio.Translator.Services.IService { }
namespace Fenlalio.Translator.Utils { }
namespace Ntk.WorldPay { }
namespace PaymentGatewayService { }
namespace System.Web.Optimization { internal static class NamespaceDoc { } }
