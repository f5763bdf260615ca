/*
 * WCF response message for the financial document display model; the generated base supplies its
 * body members, which stay null until set.
 */
#region

using System.ServiceModel;
using AlneDex.Guaranting.Services.Contracts.Contracts.Generated;

#endregion

namespace AlneDex.Guaranting.Services.Contracts.Contracts
{
	/// <summary>
	/// Response message for InitFinancialDocumentDisplayModelQueryProc
	/// </summary>
	[MessageContract]
	public class InitFinancialDocumentDisplayModelResponseMessage : InitFinancialDocumentDisplayModelResponseMessageGenerated
	{
		public InitFinancialDocumentDisplayModelResponseMessage()
		{
		}
	}
}
