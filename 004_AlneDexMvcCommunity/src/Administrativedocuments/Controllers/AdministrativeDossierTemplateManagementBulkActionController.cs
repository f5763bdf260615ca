using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Filters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers
{
    /// <summary>
    /// The controller class generated for executing administrativedocuments functionalities.
    /// </summary>
    public partial class AdministrativeDossierTemplateManagementBulkActionController: AdministrativeDossierTemplateManagementBulkActionControllerGenerated  
    {
    }
}
