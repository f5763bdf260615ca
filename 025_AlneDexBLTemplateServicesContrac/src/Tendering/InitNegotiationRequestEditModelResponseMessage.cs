namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using AlneDex.Services.Marketplace.Contracts.Eauctions;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.DataSheet;
using Fenlalio.ReferenceData.Services.Contracts.Core;


	/// <summary>
	/// Response message for InitNegotiationRequestEditModel request
	/// </summary>
	[MessageContract]
	public class InitNegotiationRequestEditModelResponseMessage : InitNegotiationRequestEditModelResponseMessageGenerated
	{
		
	}
}
