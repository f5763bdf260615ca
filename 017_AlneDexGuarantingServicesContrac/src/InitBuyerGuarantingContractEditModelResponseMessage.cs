#region

using System.ServiceModel;
using AlneDex.Guaranting.Services.Contracts.Contracts.Generated;

#endregion

namespace AlneDex.Guaranting.Services.Contracts.Contracts
{
	/// <summary>
	/// Response message for initializing guaranting contract edit model
	/// </summary>
	[MessageContract]
	public class InitBuyerGuarantingContractEditModelResponseMessage : InitBuyerGuarantingContractEditModelResponseMessageGenerated
	{
		/// <summary>
		/// Responses carry no caller context, so a parameterless constructor is enough.
		/// </summary>
		public InitBuyerGuarantingContractEditModelResponseMessage()
		{
		}
	}
}
