/*
 * Request contract for creating an award asynchronously; AwardId and LotIdentifiers live in the
 * generated base, and the constructors forward to it unchanged.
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
    public class CreateAwardAsynchronouslyRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CreateAwardAsynchronouslyRequestMessageGenerated
    {
		#region constructors
		protected CreateAwardAsynchronouslyRequestMessage() : base() { }

		/// <summary>
		/// None of the constructors set AwardId or LotIdentifiers, so they remain 0 and null until
		/// assigned.
		/// </summary>
		public CreateAwardAsynchronouslyRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public CreateAwardAsynchronouslyRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		#endregion

    }
}
