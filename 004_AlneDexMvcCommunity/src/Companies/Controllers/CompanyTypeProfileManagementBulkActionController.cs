/*
 * Turns the generated bulk action controller for company type profiles into a concrete,
 * non-abstract class. It declares no members, so every action, field and helper comes from the
 * abstract generated base class it inherits.
 */
#region Using Directives

using AlneDex.Mvc.Community.Companies.Controllers.Generated;

using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.TransferObjects;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Queryables;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.Collections;

#endregion

// ReSharper disable CheckNamespace
namespace AlneDex.Mvc.Community.Companies.Controllers
{
    /// <summary>
    /// With an empty body, behaviour is exactly the base class's, including the virtual
    /// GetSelectedCompanyTypeProfiles.
    /// </summary>
    public class CompanyTypeProfileManagementBulkActionController : Generated.CompanyTypeProfileManagementBulkActionControllerGenerated
    {
        
    }
}
