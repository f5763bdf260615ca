/*
 * WCF message contract answering the warranty documents request; its success flag, added documents
 * and updated financial settings are declared in the base class, and it declares nothing further.
 */
using System.ServiceModel;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{	
	[MessageContract]
	public class AddWarrantyDocumentsResponseMessage : Generated.AddWarrantyDocumentsResponseMessageGenerated
	{
		public AddWarrantyDocumentsResponseMessage() : base()
		{
		}
	}
}
