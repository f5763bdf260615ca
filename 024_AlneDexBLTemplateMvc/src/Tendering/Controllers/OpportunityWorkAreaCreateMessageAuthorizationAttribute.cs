/*
 * Declares the authorization attribute used by OpportunityWorkArea message creation; every rule
 * comes from its generated base.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.BLTemplate.Services.Contracts.Common;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class OpportunityWorkAreaCreateMessageAuthorizationAttribute : OpportunityWorkAreaCreateMessageAuthorizationAttributeGenerated
    {

    }
}
