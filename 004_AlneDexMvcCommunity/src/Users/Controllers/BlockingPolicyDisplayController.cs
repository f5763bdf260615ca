/*
 * Customises the blocking-policy display screen on top of its base controller. It adds the Index
 * id to the init service request, and after the response is applied it makes sure the policy and
 * company values exist before switching both to read-only. It also builds the link to a company's
 * profile page from a company code.
 */
using System.Web;
using System.Web.Routing;
using System.Web.Mvc;



using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Managers;
using Fenlalio.CommonLibrary.MvcLib.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewModel;
using Fenlalio.CommonLibrary.MvcLib.Binders;
using Fenlalio.CommonLibrary.Common;

using System.Linq.Expressions;




using Fenlalio.CommonLibrary.MvcBase.Controllers;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Mvc.Community.Users.Controllers.Generated;
using AlneDex.Mvc.Community.Companies.Models;

namespace AlneDex.Mvc.Community.Users.Controllers
{
    public class BlockingPolicyDisplayController : BlockingPolicyDisplayControllerGenerated
    {
        protected override void FillInitModelRequestMessage(InitBlockingPolicyDisplayModelRequestMessage req)
        {
            base.FillInitModelRequestMessage(req);
            // Runs after the base has set the init action name, so the request carries both that
            // name and the id.
            req.Id = this.IndexId;
        }

        protected override void FillModel(InitBlockingPolicyDisplayModelResponseMessage resp)
        {
            base.FillModel(resp);
            // The base only assigns these values when the response has data for them, so either
            // can still be null here; empty objects are put in their place.
            if (Model.CurrentBlockingPolicy.Value == null)
            {
                Model.CurrentBlockingPolicy.Value = new BlockingPolicyModel();
            }
            if (Model.CurrentCompanies.Value == null)
            {
                Model.CurrentCompanies.Value = new NodeBase<CompanyModelValueNode>();
            }
            // Disabling both nodes makes the screen display-only.
            Model.CurrentCompanies.IsEnabled = false;
            Model.CurrentBlockingPolicy.IsEnabled = false;
        }

        protected override string CompanyDetail(object parameter0)
        {
            // The `as` cast gives null when the parameter is not a StringValueNode. For code "ABC"
            // the result is the profile screen link followed by "?CompanyCode=ABC".
            var p0 = (string)(parameter0 as StringValueNode);
            return string.Format("{0}?CompanyCode={1}", this.GetScreenLink("Directory.CompanyProfiles.DynamicMyCompanyProfile", "ViewProfile"), p0);
        }
    }
}
