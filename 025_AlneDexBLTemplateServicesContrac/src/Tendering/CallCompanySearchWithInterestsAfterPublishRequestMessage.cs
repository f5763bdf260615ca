using System.ServiceModel;



using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
 	/// <para>Auto-generated wrapper for the <see cref="CallCompanySearchWithInterestsAfterPublishRequestMessageGenerated" /> message.</para>
 	/// </summary>
	/// <remarks>
 	/// This class allows you to provide custom implementation of the <see cref="CallCompanySearchWithInterestsAfterPublishRequestMessageGenerated" /> message.
 	/// </remarks>
	[MessageContract()]
	public partial class CallCompanySearchWithInterestsAfterPublishRequestMessage : CallCompanySearchWithInterestsAfterPublishRequestMessageGenerated
	{
        /// <summary>
        /// Parameterless path kept for serializers and subclasses.
        /// </summary>
        protected CallCompanySearchWithInterestsAfterPublishRequestMessage()
		{
		}

        /// <summary>
        /// Forwards the caller to the generated base.
        /// </summary>
        public CallCompanySearchWithInterestsAfterPublishRequestMessage(IRequestCaller reqCaller)
			:base(reqCaller)
		{
		}

        /// <summary>
        /// Forwards the request info unchanged.
        /// </summary>
        public CallCompanySearchWithInterestsAfterPublishRequestMessage(RequestMessageInfo reqInfo)
			:base(reqInfo)
		{
		}
	}
}
