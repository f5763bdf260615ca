/*
 * Concrete controller for sales contract integration. It adds no members of its own and takes all
 * behaviour from the abstract generated partial base. That base in turn derives from
 * AlriToManagementControllerBase, typed on SalesContractIntegrationModel, so its view elements,
 * button hooks and perspective folders all come through that chain.
 */
namespace AlneDex.AlriTo.Mvc.Financial.Controllers
{
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Common.Elements;
    using Fenlalio.CommonLibrary.MvcBase.Common.ErrorHandling;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Common.Perspective;
    using Fenlalio.CommonLibrary.MvcBase.Common.Validation;
    using Fenlalio.CommonLibrary.MvcBase.Configuration;
    using Fenlalio.CommonLibrary.MvcBase.Exceptions;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.MvcBase.SharedViews.MultilevelPerspective;
    using Fenlalio.CommonLibrary.MvcBase.SharedViews.SearchCriteria;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Action;
    using Fenlalio.CommonLibrary.MvcLib.Common;
    using Fenlalio.CommonLibrary.MvcLib.Common.ActionResults;
    using Fenlalio.CommonLibrary.MvcLib.Config;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Filter;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Perspective;
    using Fenlalio.CommonLibrary.MvcLib.Table;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Buttons;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ListBoxes;
    using Fenlalio.CommonLibrary.Querybuilder;
    using Fenlalio.CommonLibrary.Querybuilder.SearchQueryCommon.Filters;
    using AlneDex.Services.Marketplace.Tendering.Contracts;
    using AlneDex.AlriTo.Mvc.Financial.Controllers.Generated;
    using AlneDex.AlriTo.Mvc.Financial.Models;
    using AlneDex.AlriTo.Services.Contracts.Financial;
    using System.Web;
    using System.Web.Mvc;
    
    /// <summary>
    /// Unlike its abstract base, this class is not abstract, so it is the type that can actually be
    /// instantiated as a controller. Members added here sit alongside the generated partial members
    /// inherited from the base.
    /// </summary>
    public class SalesContractIntegrationController : SalesContractIntegrationControllerGenerated
    {
        
        /// <summary>
        /// The empty public parameterless constructor only runs the base constructors. It keeps a
        /// parameterless constructor available, which the default ASP.NET MVC controller factory
        /// needs to create the controller.
        /// </summary>
        public SalesContractIntegrationController()
        {
        }
    }
}
