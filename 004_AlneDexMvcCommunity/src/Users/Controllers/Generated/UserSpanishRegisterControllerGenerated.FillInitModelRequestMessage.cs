/*
 * Copies the model's init action into an init request message as the action's name, and offers
 * small private readers over the model's user-to-register tree: the contact email node and whether
 * a user image is present. Each reader dereferences Model.UserToRegister.Value directly, so the
 * model must already be populated.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Users.Models;

using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Users;

using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Mvc.Community;
using System.Web;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	public abstract partial class UserSpanishRegisterControllerGenerated : CommunityControllerBase<UserSpanishRegisterModel>
	{
		/// <summary>
		/// Sets the name only for Index or GetPhoto, as the enum member's text, e.g. "GetPhoto";
		/// any other init action leaves req unchanged.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(InitUserSpanishRegisterModelRequestMessage req)
		{
			if (Model.InitAction == UserSpanishRegisterInitActionEnum.Index)
			{
				req.ControllerInitActionName = UserSpanishRegisterInitActionEnum.Index.ToString();
			}
			if (Model.InitAction == UserSpanishRegisterInitActionEnum.GetPhoto)
			{
				req.ControllerInitActionName = UserSpanishRegisterInitActionEnum.GetPhoto.ToString();
			}
		}

		private INode GetEmailAddressNode()
		{
			return Model.UserToRegister.Value.Contact.Value.EmailAddress;
		}

		/// <summary>
		/// Inverse of HasUserImage; the result is never null despite the nullable return type.
		/// </summary>
		private Nullable<bool> IsUserImageMissing()
		{
			return !Model.UserToRegister.Value.UserImage.HasValue;
		}

		private Nullable<bool> HasUserImage()
		{
			return Model.UserToRegister.Value.UserImage.HasValue;
		}

		private static Boolean AlwaysFalse()
		{
			return false;
		}
	}
}
