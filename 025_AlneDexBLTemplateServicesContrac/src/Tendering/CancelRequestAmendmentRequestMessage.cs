/*
 * Request message wrapper that declares no members. Each constructor forwards its single argument
 * to the generated base unchanged.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// Service Operation
	/// </summary>
	[MessageContract]
	public partial class CancelRequestAmendmentRequestMessage: CancelRequestAmendmentRequestMessageGenerated 
	{
		/// <summary>
		/// Protected, which blocks code outside the hierarchy from building one without caller or
		/// request info.
		/// </summary>
		protected CancelRequestAmendmentRequestMessage()
			: base()
		{
		}
		public CancelRequestAmendmentRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}
		public CancelRequestAmendmentRequestMessage(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}
	}
}
