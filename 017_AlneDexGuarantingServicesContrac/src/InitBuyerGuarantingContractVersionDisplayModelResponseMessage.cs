/*
 * WCF response message for the version display model; the version body member and extension data
 * are inherited, and the public constructor creates an empty instance.
 */
#region

using System.ServiceModel;
using AlneDex.Guaranting.Services.Contracts.Contracts.Generated;

#endregion

namespace AlneDex.Guaranting.Services.Contracts.Contracts
{
	/// <summary>
	/// Response message for InitBuyerGuarantingContractVersionDisplayModelQueryProc
	/// </summary>
	[MessageContract]
	public class InitBuyerGuarantingContractVersionDisplayModelResponseMessage : InitBuyerGuarantingContractVersionDisplayModelResponseMessageGenerated
	{
		public InitBuyerGuarantingContractVersionDisplayModelResponseMessage()
		{
		}
	}
}
