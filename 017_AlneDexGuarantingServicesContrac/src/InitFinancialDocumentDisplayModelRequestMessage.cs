/*
 * WCF request message for the financial document display model, inheriting its identifier and
 * action-name body members from the generated base.
 */
#region

using System.ServiceModel;
using AlneDex.Guaranting.Services.Contracts.Contracts.Generated;
using Fenlalio.CommonLibrary.SOA;

#endregion

namespace AlneDex.Guaranting.Services.Contracts.Contracts
{
	/// <summary>
	/// Request message for InitFinancialDocumentDisplayModelQueryProc
	/// </summary>
	[MessageContract]
	public class InitFinancialDocumentDisplayModelRequestMessage : InitFinancialDocumentDisplayModelRequestMessageGenerated
	{
		protected InitFinancialDocumentDisplayModelRequestMessage()
		{
			// Kepted for deserialization
		}

		/// <summary>
		/// Public constructors forward their argument to the generated base unchanged.
		/// </summary>
		public InitFinancialDocumentDisplayModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public InitFinancialDocumentDisplayModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	}
}
