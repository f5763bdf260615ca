/*
 * Request contract for creating an award from a comparative map; its step, analysis, document name
 * and lot fields are declared in the generated base.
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
    public class CreateAwardFromComparativeMapRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CreateAwardFromComparativeMapRequestMessageGenerated
    {
		#region constructors
		protected CreateAwardFromComparativeMapRequestMessage() : base() { }

		/// <summary>
		/// Forwards the caller to the base and sets no payload; all four body members start out
		/// null.
		/// </summary>
		public CreateAwardFromComparativeMapRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public CreateAwardFromComparativeMapRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		#endregion

    }
}
