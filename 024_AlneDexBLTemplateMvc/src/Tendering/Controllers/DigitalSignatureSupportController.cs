/*
 * Declares an MVC controller that adds no actions or state of its own, so every request it serves
 * is handled by members inherited from DigitalSignatureSupportControllerGenerated.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Common;

using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

using Fenlalio.CommonLibrary.Common.Contracts;
using Fenlalio.CommonLibrary.Common.Security;
using System.ServiceModel;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.MetaModels;
using AlneDex.BLTemplate.Services.Contracts;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
    /// <summary>
    /// Controller for DigitalSignatureSupportController entity
    /// </summary>
    public class DigitalSignatureSupportController : DigitalSignatureSupportControllerGenerated{
        /// <summary>
        /// Public parameterless constructor that only runs the base constructor; ASP.NET MVC's
        /// default controller factory needs such a constructor to create the controller.
        /// </summary>
        public DigitalSignatureSupportController()
            : base() {
        }
    }
}
