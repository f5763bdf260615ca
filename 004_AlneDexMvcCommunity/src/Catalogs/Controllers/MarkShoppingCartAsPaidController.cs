/*
 * Replaces the standard view with the service's response message written straight to the response
 * output, and returns an empty result so no view is rendered. Unlike the base version, it doesn't
 * check for a redirect or initialise elements.
 */
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ContextHandler;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.SOA;
using Newtonsoft.Json;
using AlneDex.Services.Community.Contracts.Catalogs;
using AlneDex.Mvc.Community.Catalogs.Controllers.Generated;

namespace AlneDex.Mvc.Community.Catalogs.Controllers
{
    public class MarkShoppingCartAsPaidController : MarkShoppingCartAsPaidControllerGenerated
    {
        protected override ActionResult MarkAsPaidInternal() 
        {
            InitModel();
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                // The cast turns the message wrapper into its string; the writer is disposed
                // before the empty result is returned.
                writer.Write((string)Model.ResponseMessage);
            }
            return new EmptyResult();
        }
    }
}
