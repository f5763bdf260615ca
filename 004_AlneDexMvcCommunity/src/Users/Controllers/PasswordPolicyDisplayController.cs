/*
 * Extends the generated controller's hooks for the password-policy display screen. It sends the
 * index id with the init request, makes sure the policy and company nodes are never null after
 * filling, and disables both. It also builds the link from a company entry to that company's
 * profile screen.
 */
using System.IO;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.IoC;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.NavigationActions;
using Fenlalio.CommonLibrary.MvcLib.View;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModelMeta;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Mvc.Community.Controllers;

namespace AlneDex.Mvc.Community.Users.Controllers
{
	public class PasswordPolicyDisplayController : AlneDex.Mvc.Community.Users.Controllers.Generated.PasswordPolicyDisplayControllerGenerated
	{
        protected override void FillInitModelRequestMessage(InitPasswordPolicyDisplayModelRequestMessage req)
        {
            base.FillInitModelRequestMessage(req);
            // The base call runs first so the init action name is set, then IndexId is added as
            // the request id.
            req.Id = IndexId;
        }


        protected override void FillModel(InitPasswordPolicyDisplayModelResponseMessage resp)
        {
            base.FillModel(resp);

            // When the service returned no policy, an empty PasswordPolicyModel with DefaultPolicy
            // false is created so the view has a value to bind to.
            if (Model.CurrentPasswordPolicy.Value == null)
            {
                Model.CurrentPasswordPolicy.Value = new PasswordPolicyModel();
                Model.CurrentPasswordPolicy.Value.DefaultPolicy.Value = false;
            }
            if (Model.CurrentCompanies.Value == null)
            {
                Model.CurrentCompanies.Value = new NodeBase<AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNode>();
            }
            // Both nodes are disabled whatever the response held, leaving the screen read-only for
            // them.
            Model.CurrentCompanies.IsEnabled = false;
            Model.CurrentPasswordPolicy.IsEnabled = false;

        }

        protected override string CompanyDetail(object parameter)
        {
            string companyCode = (string)(parameter as StringValueNode);
            // The company code is appended as a query string to the ViewProfile link of the
            // company profile screen; code ABC gives that link followed by "?CompanyCode=ABC".
            return string.Format("{0}?CompanyCode={1}", GetScreenLink("Directory.CompanyProfiles.DynamicMyCompanyProfile", "ViewProfile"), companyCode);
        }
    }
}
