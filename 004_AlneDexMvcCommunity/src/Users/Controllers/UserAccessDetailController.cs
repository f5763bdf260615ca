/*
 * Customizes the generated user access detail controller around model initialization. Before the
 * init request is sent, it copies IndexId into the request when one is present. After the response
 * fills the model, it resets the colleague tree and makes sure the access and current-user objects
 * exist. It then derives two flags from the access being edited. Both overrides call the base
 * implementation first.
 */
using AlneDex.Mvc.Community.Users.Controllers.Generated;
using AlneDex.Services.Community.Contracts.Users;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Users.Controllers
{
    public partial class UserAccessDetailController : UserAccessDetailControllerGenerated
    {
        protected override void FillInitModelRequestMessage(InitUserAccessDetailModelRequestMessage req)
        {
            // Base runs first, so any Id it sets is replaced below.
            base.FillInitModelRequestMessage(req);

            // When IndexId is null, req.Id keeps whatever the base assigned.
            if (IndexId.HasValue)
            {
                req.Id = IndexId;
            }
        }

        protected override void FillModel(InitUserAccessDetailModelResponseMessage resp)
        {
            base.FillModel(resp);

            // Users is replaced with an empty tree on every fill, discarding anything the base
            // loaded.
            Model.Users.Value = new NodeBase<GetColleaguesByUserCodeQueryResultSetModelValueNode>();

            // Objects are created only when null, so values from the response are kept.
            if (Model.UserAccess.Value == null)
            {
                Model.UserAccess.Value = new UserAccessModel();
            }

            if (Model.CurrentUser.Value == null)
            {
                Model.CurrentUser.Value = new UserModel();
            }

            if (Model.UserAccessInEdit.Value != null)
            {
                // DelegateUser is true exactly when a delegated user id is present.
                if (Model.UserAccessInEdit.Value.DelegatedUserId.Value.HasValue)
                {
                    Model.DelegateUser.Value = true;
                }
                else
                {
                    Model.DelegateUser.Value = false;
                }

                // Access counts as permanent only when both dates are null; a start date with no
                // end date gives false.
                if (Model.UserAccessInEdit.Value.StartDate.Value == null && Model.UserAccessInEdit.Value.EndDate.Value == null)
                {
                    Model.PermanentAccess.Value = true;
                }
                else
                {
                    Model.PermanentAccess.Value = false;
                }
            }
            else
            {
                // With no access being edited, both flags default to false.
                Model.DelegateUser.Value = false;
                Model.PermanentAccess.Value = false;
            }
        }
    }
}
