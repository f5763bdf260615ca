/*
 * Request message wrapper that adds no members. Its three constructors map one-to-one onto the
 * generated base's constructors.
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
	public partial class ChangeAPPTeamRequestMessage: ChangeAPPTeamRequestMessageGenerated 
	{
		/// <summary>
		/// Protected, so external callers must pass an IRequestCaller or a RequestMessageInfo.
		/// </summary>
		protected ChangeAPPTeamRequestMessage()
			: base()
		{
		}
		public ChangeAPPTeamRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}
		public ChangeAPPTeamRequestMessage(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}
	}
}
