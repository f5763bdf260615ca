// Stand-ins for the product's own code: its marketplace screens' namespaces that the parts import while none of their types is used yet.
// Each line only makes one namespace exist. Where another assembly's files import it too, it keeps an internal class, so that the
// namespace reaches them (a namespace with no type does not).
namespace AlneDex.Mvc.Marketplace { }
namespace AlneDex.Mvc.Marketplace.Advertisement.Models.Generated { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.Advertisement.Settings { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.Bidding.Models.Generated { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.Bidding.Settings { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.Catalog.Models.Generated { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.Communication.Models { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.Community { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.Contract.Models.Generated { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.Contract.Settings { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.Control { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.Controller { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.Controllers { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.Controllers.Generated { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.Evaluation.Models { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.Filters { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.Generic { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.Helpers { }
namespace AlneDex.Mvc.Marketplace.Infrastructure { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.ListComponentEngine { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.Marketplace.Models { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.Messaging.Models { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.Models { }
namespace AlneDex.Mvc.Marketplace.Models.Generated { }
namespace AlneDex.Mvc.Marketplace.Navigation { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.Purchasing.Controllers.Generated { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.Purchasing.JavaScripts { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.References { }
namespace AlneDex.Mvc.Marketplace.References.Models { }
namespace AlneDex.Mvc.Marketplace.References.Renderers { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.Repositories { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.Resources.Keys.KeysGlobal { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.Security { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.Services.Mvc { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.Sessions { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.Tendering.Controllers { }
namespace AlneDex.Mvc.Marketplace.Tendering.Models.SalesContractIntegration.Generated { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Enumerations { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Exceptions { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Forms { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.TenderingSupport.JavaScripts { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Maps { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models.Calendar { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models.ComponentIncludes.Controls { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models.Configurable { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models.Operations.Criteria { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models.Operations.Response { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models.Payment { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models.Resources.Aliases { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models.Suppliers { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.TenderingSupport.MvcLib.Models { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Permissions { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Queries.Core.Models.Country { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Queries.Core.Queries { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.TenderingSupport.SSO { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Services.BankerFlexiWorkspace { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Services.CustomQueries { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Services.Functionality { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Services.Layouts { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Services.Negotiations { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Services.Offers { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Services.Partners { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Services.Questions { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Services.Services { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Services.Suppliers.Calendar { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Services.Suppliers.Clients { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Services.Tax { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Services.Tenderings { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Services.Users { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Settings { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Utilities.Constants { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.TenderingSupport.ViewElements.Elements { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.TenderingSupport.ViewModels { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Views { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.Translators { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.VerificationProcedure.Models { internal static class NamespaceDoc { } }
namespace AlneDex.Mvc.Marketplace.ViewInterfaces { internal static class NamespaceDoc { } }
