/*
 * Wraps ShowInterestOnProcedureRequestMessageGenerated without adding members. Its constructors
 * mirror the base ones one for one, each forwarding its IRequestCaller or RequestMessageInfo, and
 * parameterless construction stays limited to derived types.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Simulator;
using AlneDex.Services.Community.Contracts.Communication;
using AlneDex.Services.Community.Contracts.Triggering;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract]
	public class ShowInterestOnProcedureRequestMessage : ShowInterestOnProcedureRequestMessageGenerated
	{
		protected ShowInterestOnProcedureRequestMessage() { }

		public ShowInterestOnProcedureRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }

		public ShowInterestOnProcedureRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
	}
}
