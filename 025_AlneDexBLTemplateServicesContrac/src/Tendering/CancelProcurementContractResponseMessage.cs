/*
 * Response message wrapper over a generated base that returns the outcome and the saved contract.
 * It declares nothing beyond a public empty constructor.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// Service Operation
	/// </summary>
	[MessageContract]
	public partial class CancelProcurementContractResponseMessage: CancelProcurementContractResponseMessageGenerated 
	{
		public CancelProcurementContractResponseMessage()
			: base()
		{
		}
	}
}
