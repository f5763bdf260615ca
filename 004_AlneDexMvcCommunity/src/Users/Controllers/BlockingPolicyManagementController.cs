/*
 * Declares the concrete controller for blocking policy management. It adds no members, so every
 * action, view element and model type (BlockingPolicyManagementModel) comes from the inherited
 * BlockingPolicyManagementControllerGenerated.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.UI;

using AlneDex.ReferenceData.Services.Contracts;

using AlneDex.Services.Community.Contracts;

using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.DataContracts;

using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Results;

using AlneDex.Mvc.Community.Users.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.Mvc.Community.Users.Controllers 
{
    public class BlockingPolicyManagementController : BlockingPolicyManagementControllerGenerated
    {
        /// <summary>
        /// Only forwards to the base constructor, so any setup happens there.
        /// </summary>
        public BlockingPolicyManagementController()
            : base()
        { 
        }
    }

}
