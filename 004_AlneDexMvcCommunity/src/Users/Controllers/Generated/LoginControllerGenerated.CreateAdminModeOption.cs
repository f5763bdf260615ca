/*
 * Builds the option entries for the login page's administrative-mode selector and exposes simple
 * flags to the generated controller. Each mode node becomes an option whose key, text and value
 * come from the mode's string form, marked selected when it matches the model's chosen mode.
 */
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts.Users;
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Notifications;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Security;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class LoginControllerGenerated : CommunityControllerBase<LoginModel>
    {
        private MVCViewOption CreateAdminModeOption(AdministrativeModesValueNode itemdpAdminMode)
        {
            // The key is the mode string appended to the prefix, so a mode whose string is "A"
            // gets "CommonLibrary.Common.AdministrativeModes.A"; Text and Value hold the bare
            // string.
            return new MVCViewOption(((("CommonLibrary.Common.AdministrativeModes." + ((ValueNodeBase<AdministrativeModesDataContract?,INode>)itemdpAdminMode).Value.ToString()) ?? "")))
            {
                Text = ((IValueWrapper<string>)new StringValueWrapper(((((ValueNodeBase<AdministrativeModesDataContract?,INode>)itemdpAdminMode).Value.ToString()) ?? ""))),
                Value = ((IValueWrapper<string>)new StringValueWrapper(((((ValueNodeBase<AdministrativeModesDataContract?,INode>)itemdpAdminMode).Value.ToString()) ?? ""))),
                Selected = (((ValueNodeBase<System.String,INode>)Model.AdminModeSelected).HasValue && ((ValueNodeBase<System.String,INode>)Model.AdminModeSelected).Value.Equals((((ValueNodeBase<AdministrativeModesDataContract?,INode>)itemdpAdminMode).Value.ToString()))),
            };
        }


        private MVCViewElement GetAdminModeSelect()
        {
            return _seldpAdminMode;
        }

        private static bool AlwaysFalse()
        {
            return false;
        }
        private bool? IsToShowRegisterButton()
        {
            // The inner Value throws when the node holds no value, so this never returns null.
            return ((ValueNodeBase<bool?, INode>)Model.IsToShowRegisterButton).Value.Value;
        }
    }
}
