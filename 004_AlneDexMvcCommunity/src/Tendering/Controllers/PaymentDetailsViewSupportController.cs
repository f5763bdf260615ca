/*
 * Declares the payment details support controller with no members of its own, so it takes
 * everything from its generated base class.
 */
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Tendering.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Controllers
{
    public class PaymentDetailsViewSupportController : PaymentDetailsViewSupportControllerGenerated
    {
    }
}
