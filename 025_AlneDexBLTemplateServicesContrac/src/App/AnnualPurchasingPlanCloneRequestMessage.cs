/*
 * Request body for the plan-clone call, with no members of its own. Its three constructors pass
 * their argument unchanged to AnnualPurchasingPlanCloneRequestMessageGenerated, which carries
 * APPToCloneId and CurrentStep.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts;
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
    public class AnnualPurchasingPlanCloneRequestMessage  : AnnualPurchasingPlanCloneRequestMessageGenerated
    {	 

        /// <summary>
        /// Protected, so code outside the class hierarchy must pass an IRequestCaller or a
        /// RequestMessageInfo to build a request.
        /// </summary>
        protected AnnualPurchasingPlanCloneRequestMessage() 
        :base()
        {

        }

        /// <summary>
        /// Passes the caller to the base chain unchanged. Neither public constructor adds anything
        /// beyond the base.
        /// </summary>
        public AnnualPurchasingPlanCloneRequestMessage(IRequestCaller reqCaller):base(reqCaller)
        {
        }

        public AnnualPurchasingPlanCloneRequestMessage(RequestMessageInfo reqInfo):base(reqInfo)
        {
        }            
    }
}
