using AlneDex.Mvc.Community.Tendering.Controllers.Generated;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Tendering;
using StarterSTSLib;

namespace AlneDex.Mvc.Community.Tendering.Controllers
{
    public partial class OpportunitiesWidgetManagementBulkActionController : OpportunitiesWidgetManagementBulkActionControllerGenerated
    {
    }
}
