using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Services.Community.Contracts.Common.Generated;
using AlneDex.Mvc.Community.Common.Models;

namespace AlneDex.Mvc.Community.Common.Controllers.Generated
{
    /// <summary>
    /// Base class for AdminDashboardController that is re-generated each time
    /// You should always inherit from AdminDashboardController and not directly from this class
    /// </summary>
    public abstract partial class AdminDashboardControllerGenerated : CommunityControllerBase<AdminDashboardModel>
    {
        protected virtual void FillModel(InitAdminDashboardModelResponseMessage resp)
        {
            // A null Dummy leaves the model value and its original untouched, so the page keeps
            // whatever it already held.
            if ( resp.Dummy.HasValue )
            {
                Model.Dummy.Value = resp.Dummy;
                // Recording the loaded value as the original lets later changes be detected by
                // comparing against it.
                Model.Dummy.OriginalValue = Model.Dummy.Value;
            }
            // Runs whether or not Dummy was set, so follow-up work always sees the filled model.
            OnAfterFillModel();
        }

        protected virtual void FillInitModelRequestMessage(InitAdminDashboardModelRequestMessage req)
        {}
    }
}
