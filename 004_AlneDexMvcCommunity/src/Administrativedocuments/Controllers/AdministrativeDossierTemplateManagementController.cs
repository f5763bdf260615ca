/*
 * Declares the hand-written controller for administrative dossier template management. It adds no
 * members and takes all of its behavior and its model type from the abstract generated base class.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.DBAL;
using AlneDex.Mvc.Community.Administrativedocuments;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers
{
    public class AdministrativeDossierTemplateManagementController : AdministrativeDossierTemplateManagementControllerGenerated
    {

    }
}
