/*
 * Copies the model's init action into an init request message as the action name, and supplies
 * private helpers that read the registering user's email node and whether a user image is set; the
 * two photo helpers declare bool? but always yield a non-null value.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Validation;
using Fenlalio.CommonLibrary.Services.Contracts.Services;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community.Common.Controllers.Generated;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Services.Community.Contracts.Users.Generated;
using Fenlalio.CommonLibrary.MvcLib;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class UserPortugueseRegisterControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.UserPortugueseRegisterModel>
    {
        /// <summary>
        /// Sets the request's action name only when the model's init action is Index or GetPhoto;
        /// any other value leaves ControllerInitActionName as the caller left it.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(
            AlneDex.Services.Community.Contracts.Users.InitUserPortugueseRegisterModelRequestMessage req
        )
        {
            if (Model.InitAction == UserPortugueseRegisterInitActionEnum.Index)
            {
                // The enum member's ToString text is sent, so Index becomes "Index".
                req.ControllerInitActionName = UserPortugueseRegisterInitActionEnum.Index.ToString();
            }
            if (Model.InitAction == UserPortugueseRegisterInitActionEnum.GetPhoto)
            {
                // GetPhoto likewise becomes "GetPhoto".
                req.ControllerInitActionName = UserPortugueseRegisterInitActionEnum.GetPhoto.ToString();
            }
        }

        protected UserPortugueseRegisterControllerGenerated()
        {
        }

        /// <summary>
        /// This method is used to get email
        /// </summary>
        /// <returns>node holding the email</returns>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode email() { return Model.UserToRegister.GetV().Contact.GetV().EmailAddress; }

        /// <summary>
        /// This method is used to verify the absence of photo
        /// </summary>
        /// <returns>bool</returns>
        private bool? hasNoPhoto() => (!Model.UserToRegister.GetV().UserImage.HasValue);

        /// <summary>
        /// This method is used to verify the existence of photo
        /// </summary>
        /// <returns>bool</returns>
        private bool? hasPhotoMedium() => (Model.UserToRegister.GetV().UserImage.HasValue);

        /// <summary>
        /// Returns a constant false, whatever the model or request holds.
        /// </summary>
        private static bool updateUserRolesOnRegister() { return false; }

    }
}
