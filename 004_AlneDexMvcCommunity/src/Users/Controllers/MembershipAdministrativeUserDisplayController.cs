/*
 * Extends the generated display controller: it adds the requested id to the init request and,
 * after the base fill, works out the administrator flag from the membership's administrative user
 * value. It then disables the whole model, so the screen only displays data.
 */
namespace AlneDex.Mvc.Community.Users.Controllers
{
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Validations;
    using Fenlalio.CommonLibrary.MvcLib.Events;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Common;
    using AlneDex.Mvc.Community.Companies.Models;
    using AlneDex.Mvc.Community.Administration.Models;
    using AlneDex.Mvc.Community.Users.Models;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using AlneDex.Services.Community.Contracts.Users;
    using AlneDex.Services.Community.Contracts.Common;
    using Fenlalio.CommonLibrary.MvcLib.Converters;
    using Fenlalio.CommonLibrary.Metamodel;
    using AlneDex.Mvc.Community.Users.Controllers.Generated;
	
    public class MembershipAdministrativeUserDisplayController : MembershipAdministrativeUserDisplayControllerGenerated
    {
        protected override void FillInitModelRequestMessage(InitMembershipAdministrativeUserDisplayModelRequestMessage req)
        {
            base.FillInitModelRequestMessage(req);
            // Assumes Index was called with an id, since the value is read without a null check.
            req.Id = IndexId.Value;
        }
        protected override void FillModel(InitMembershipAdministrativeUserDisplayModelResponseMessage resp)
        {
            // The base fill runs first, so the flag set below replaces any IsAdministrator value
            // copied from the response.
            base.FillModel(resp);

            // Despite its name, this variable holds the membership's administrative user value,
            // and only a non-default mode marks the user as an administrator.
            var administrativeModes = Model.Membership.Value.AdministrativeUser.Value;
            if (administrativeModes == null)
                Model.IsAdministrator.Value = false; //if user has no administrative modes then it is 'normal' user
            else
                Model.IsAdministrator.Value = administrativeModes.Value != default(AdministrativeModesDataContract);

            // Disabling comes last, after every field has been filled.
            Model.IsEnabled = false; //all operations disabled, only informative functional!
        }
    }
}
