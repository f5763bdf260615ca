/*
 * Response message wrapper with no members of its own. Construction goes straight through the
 * generated base's public parameterless constructor.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// Service Operation
	/// </summary>
	[MessageContract]
	public partial class CancelProcurementContractModificationResponseMessage: CancelProcurementContractModificationResponseMessageGenerated 
	{
		public CancelProcurementContractModificationResponseMessage()
			: base()
		{
		}
	}
}
