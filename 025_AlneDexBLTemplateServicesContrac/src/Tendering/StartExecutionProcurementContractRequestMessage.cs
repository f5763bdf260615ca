/*
 * Derives from StartExecutionProcurementContractRequestMessageGenerated and adds nothing but
 * constructors that forward to their base counterparts. The protected parameterless one keeps
 * construction without caller or request info inside the type hierarchy.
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
	public class StartExecutionProcurementContractRequestMessage : StartExecutionProcurementContractRequestMessageGenerated
	{
		protected StartExecutionProcurementContractRequestMessage() { }

		public StartExecutionProcurementContractRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }

		public StartExecutionProcurementContractRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
	}
}
