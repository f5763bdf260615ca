using System.ServiceModel;



using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
 	/// <para>Auto-generated wrapper for the <see cref="CallCommunityCompanyCreateRequestMessageGenerated" /> message.</para>
 	/// </summary>
	/// <remarks>
 	/// This class allows you to provide custom implementation of the <see cref="CallCommunityCompanyCreateRequestMessageGenerated" /> message.
 	/// </remarks>
	[MessageContract()]
	public partial class CallCommunityCompanyCreateRequestMessage : CallCommunityCompanyCreateRequestMessageGenerated
	{
        /// <summary>
        /// Gives serializers and subclasses a parameterless path.
        /// </summary>
        protected CallCommunityCompanyCreateRequestMessage()
		{
		}

        /// <summary>
        /// Forwards the caller to the generated base.
        /// </summary>
        public CallCommunityCompanyCreateRequestMessage(IRequestCaller reqCaller)
			:base(reqCaller)
		{
		}

        /// <summary>
        /// Forwards the request info unchanged.
        /// </summary>
        public CallCommunityCompanyCreateRequestMessage(RequestMessageInfo reqInfo)
			:base(reqInfo)
		{
		}
	}
}
