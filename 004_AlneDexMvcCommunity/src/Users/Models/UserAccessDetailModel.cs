/*
 * A concrete user access detail model that forwards the optional init action and perspective to
 * the generated base constructor, which builds the child nodes. A null argument there reads as
 * Index or Default respectively.
 */
using System;
using Newtonsoft.Json;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Users.Models.Generated;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.Common.Localization;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
    public class UserAccessDetailModel : UserAccessDetailModelGenerated
    {
        public UserAccessDetailModel(UserAccessDetailInitActionEnum? initAction, UserAccessDetailPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        {
        }
    }

}
