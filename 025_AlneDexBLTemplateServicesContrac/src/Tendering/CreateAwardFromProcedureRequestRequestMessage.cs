/*
 * Request contract for creating an award from a procedure request; the current step and both
 * document names are declared in the generated base.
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
    public class CreateAwardFromProcedureRequestRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CreateAwardFromProcedureRequestRequestMessageGenerated
    {
		#region constructors
		protected CreateAwardFromProcedureRequestRequestMessage() : base() { }

		/// <summary>
		/// Passes the caller through and sets nothing else, so CurrentStep, RequestDocUniqueName
		/// and AwardDocUniqueName begin as null.
		/// </summary>
		public CreateAwardFromProcedureRequestRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public CreateAwardFromProcedureRequestRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		#endregion

    }
}
