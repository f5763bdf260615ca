using System.Linq;
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// A service message will be used for all exchanges from and to the service. It will be a wrapper to all data contract participating in the request.
	/// As the fields defined here are constant along requests it is best to see the properties of the request message ( <i>exposed here by the request message</i> ) 
	/// <i>- the Env.VerifyContractIsExpiring() method - if one wants to check for request message parameters</i>.
	/// </summary>
	[MessageContract]
	public class VerifyContractIsExpiringRequestMessage : VerifyContractIsExpiringRequestMessageGenerated
	{ 
		#region Constructors
		/// <summary>
		/// Protected to block construction without caller or request info.
		/// </summary>
		protected VerifyContractIsExpiringRequestMessage() : base() { }

		/// <summary>
		/// Forwards to the generated base so custom members survive regeneration.
		/// </summary>
		public VerifyContractIsExpiringRequestMessage(IRequestCaller reqCaller) : base(reqCaller){}
		
		/// <param name="reqInfo">Represents the request call information such as session. See the <see cref="RequestMessageInfo"/>.</param>
		public VerifyContractIsExpiringRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo){}
		#endregion
	}

}
