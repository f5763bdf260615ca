/*
 * Declares ProcurementContractChangeStateNotEditableRequestMessage as a subclass of the generated
 * request, inheriting AwardUniqueidentifier, NeedsToChangeState and PPI. Its constructors mirror
 * the base: the public ones take a request caller or request info, and the parameterless one stays
 * protected.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract]
	public class ProcurementContractChangeStateNotEditableRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.ProcurementContractChangeStateNotEditableRequestMessageGenerated 
	{			
		#region ctor
		protected ProcurementContractChangeStateNotEditableRequestMessage() : base()
		{
		}

		public ProcurementContractChangeStateNotEditableRequestMessage(IRequestCaller reqCaller) : base (reqCaller)
		{
		}
		
		public ProcurementContractChangeStateNotEditableRequestMessage(RequestMessageInfo reqInfo) : base (reqInfo)
		{
		}

		#endregion
		#region Public Methods

		#endregion		
	}
}
