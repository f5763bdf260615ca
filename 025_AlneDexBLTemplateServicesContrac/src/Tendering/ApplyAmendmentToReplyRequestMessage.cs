/*
 * Wraps ApplyAmendmentToReplyRequestMessageGenerated as the request message contract and adds no
 * members. Its three constructors forward to the matching base constructors, so the reply
 * identifier and the caller data live in the base.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.Runtime;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.WCF.Validators;
using Fenlalio.CommonLibrary.WCF.Utils;
using Fenlalio.CommonLibrary.WCF;
using Fenlalio.CommonLibrary.Services.Contracts.SOA;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract]
	public class ApplyAmendmentToReplyRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.ApplyAmendmentToReplyRequestMessageGenerated
	{
		/// <summary>
		/// Protected, so outside code must supply a caller or request info to build one.
		/// </summary>
		protected ApplyAmendmentToReplyRequestMessage()
		{
		}
		public ApplyAmendmentToReplyRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public ApplyAmendmentToReplyRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	}
}
