/*
 * Declares an internal class UserAccess in the users controllers namespace that has no fields,
 * properties or methods.
 */
using System.Web;
using System.Web.Mvc;
using AlneDex.CertificateValidator.Client;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Expressions;

namespace AlneDex.Mvc.Community.Users.Controllers
{
    class UserAccess
    {
    }
}
