/*
 * Request contract for copying a reply, carrying CopyUniqueIdentifier from the generated base; its
 * three constructors only pass their arguments to that base.
 */
using Fenlalio.CommonLibrary.Common;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Validation;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.Web;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract()]
    public class CopyReplyRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CopyReplyRequestMessageGenerated
    {
		#region constructors
		/// <summary>
		/// Protected, so outside code must build the message through one of the public constructors
		/// below.
		/// </summary>
		protected CopyReplyRequestMessage() : base() { }

		public CopyReplyRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public CopyReplyRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		#endregion

    }
}
