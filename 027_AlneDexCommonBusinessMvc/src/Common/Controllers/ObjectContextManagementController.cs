namespace AlneDex.CommonBusiness.Mvc.Common.Controllers
{
    using System.Web;
    using System.Web.Mvc;
    using AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated;
    using AlneDex.CommonBusiness.Mvc.Common.Models;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    
    /// \brief Controller for managing ObjectContext items. If you wish to map extensions to this controller, please put the extending code in this class
    public class ObjectContextManagementController : ObjectContextManagementControllerGenerated
    {
        /// <summary>
        /// The base call fills the shared parameters first; the company code is set after it so a
        /// value from the base is overwritten and the search stays limited to the signed-in user's
        /// company.
        /// </summary>
        protected override void FillQueryParameters(Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextSearchQueryParametersDataContract queryPrms)
        {
            base.FillQueryParameters(queryPrms);
            queryPrms.CompanyCode = this.CurrentUserContext.CurrentCompanyCode;
        }
    }
}
