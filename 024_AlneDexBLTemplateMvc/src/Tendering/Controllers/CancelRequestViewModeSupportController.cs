/*
 * Declares an empty public class in the tendering controllers namespace; it has no fields, methods
 * or state, so nothing here depends on call order.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.BI.MvcLib.Graphs;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class CancelRequestViewModeSupportController
    {
    }
}
