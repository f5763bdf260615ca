using System.ServiceModel;



using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
 	/// <para>Auto-generated wrapper for the <see cref="CallCompanySearchWithInterestsRequestMessageGenerated" /> message.</para>
 	/// </summary>
	/// <remarks>
 	/// This class allows you to provide custom implementation of the <see cref="CallCompanySearchWithInterestsRequestMessageGenerated" /> message.
 	/// </remarks>
	[MessageContract()]
	public partial class CallCompanySearchWithInterestsRequestMessage : CallCompanySearchWithInterestsRequestMessageGenerated
	{
        /// <summary>
        /// Kept for serializers and subclasses.
        /// </summary>
        protected CallCompanySearchWithInterestsRequestMessage()
		{
		}

        /// <summary>
        /// Forwards the caller unchanged.
        /// </summary>
        public CallCompanySearchWithInterestsRequestMessage(IRequestCaller reqCaller)
			:base(reqCaller)
		{
		}

        /// <summary>
        /// Forwards the request info unchanged.
        /// </summary>
        public CallCompanySearchWithInterestsRequestMessage(RequestMessageInfo reqInfo)
			:base(reqInfo)
		{
		}
	}
}
