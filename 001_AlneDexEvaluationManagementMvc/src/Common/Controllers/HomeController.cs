/*
 * Concrete Home controller with no members of its own. Every action, element builder and
 * model-loading step comes from HomeControllerGenerated.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Helpers;
using System.Web;
using System.Web.Mvc;
using AlneDex.EvaluationManagement.Mvc.Common.Models;
using AlneDex.EvaluationManagement.Mvc.Common.Controllers.Generated;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.AOP;
using AlneDex.EvaluationManagement.Services.Contracts.Utils;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Translator;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.BI.MvcLib.StandardSchema;
using Fenlalio.CommonLibrary.MvcLib.ViewPartials;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Marketplace.Helpers;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Svg;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.Common.Attributes;
using Fenlalio.Common.AutoForms;
using FluentValidation;
using FluentValidation.Results;

namespace AlneDex.EvaluationManagement.Mvc.Common.Controllers
{
    /// <summary>
    /// The generated base is abstract, so this is the class ASP.NET MVC can instantiate, and it is
    /// where overrides of the base's virtual hooks go.
    /// </summary>
    public class HomeController : HomeControllerGenerated
    {
    }
}
