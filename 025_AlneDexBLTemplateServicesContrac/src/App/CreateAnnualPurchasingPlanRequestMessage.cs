/*
 * Request type for CreateAnnualPurchasingPlan, with no members of its own. Its body fields, from
 * AnnualPurchasingPlan and CurrentStep to Document and CategorizationMainIdentifier, all come from
 * CreateAnnualPurchasingPlanRequestMessageGenerated, and each constructor passes its argument on
 * unchanged.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.App;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Processes;
using AlneDex.Services.Marketplace.Contracts.Users;
using AlneDex.Services.Marketplace.Contracts.ReferenceData;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.ProfessionalQualification;
using AlneDex.Services.Community.Contracts.Admin;
using AlneDex.Services.Community.Contracts.Publications;
using PurchasingArea = AlneDex.Services.Marketplace.Contracts.PurchasingArea;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.App.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.App 
{
    [MessageContract]
    public class CreateAnnualPurchasingPlanRequestMessage  : CreateAnnualPurchasingPlanRequestMessageGenerated
    {	 

        /// <summary>
        /// Protected like its base, so outside code must supply an IRequestCaller or a
        /// RequestMessageInfo to create a request.
        /// </summary>
        protected CreateAnnualPurchasingPlanRequestMessage() 
        :base()
        {

        }

        public CreateAnnualPurchasingPlanRequestMessage(IRequestCaller reqCaller):base(reqCaller)
        {
        }

        /// <summary>
        /// Passes the RequestMessageInfo on as given. No field is set here, so all body fields
        /// start null.
        /// </summary>
        public CreateAnnualPurchasingPlanRequestMessage(RequestMessageInfo reqInfo):base(reqInfo)
        {
        }            
    }
}
