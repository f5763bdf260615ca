/*
 * Response returned by DeleteAcquisitionBuyerDossier. Success and ErrorMessage are inherited from
 * DeleteAcquisitionBuyerDossierResponseMessageGenerated, and nothing is added.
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
    public class DeleteAcquisitionBuyerDossierResponseMessage : DeleteAcquisitionBuyerDossierResponseMessageGenerated
    {	 

		/// <summary>
		/// Sets nothing, so Success starts false and ErrorMessage null. A response left untouched
		/// therefore reads as a failure with no message.
		/// </summary>
		public DeleteAcquisitionBuyerDossierResponseMessage()
		{
		}
    }
}
