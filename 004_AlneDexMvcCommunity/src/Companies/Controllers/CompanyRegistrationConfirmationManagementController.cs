/*
 * Declares a controller that adds nothing but a public parameterless constructor to the generated
 * base class it derives from.
 */
using AlneDex.Mvc.Community.Companies.Controllers.Generated;
using AlneDex.Services.Community.Contracts;
using System.Web;
using System.Web.Mvc;

namespace AlneDex.Mvc.Community.Companies.Controllers
{
    public class CompanyRegistrationConfirmationManagementController : CompanyRegistrationConfirmationManagementControllerGenerated
    {
        public CompanyRegistrationConfirmationManagementController() { }
    }
}
