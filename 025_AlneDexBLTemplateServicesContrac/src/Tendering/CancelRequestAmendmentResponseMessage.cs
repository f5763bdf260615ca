/*
 * Response message wrapper with no members of its own. The public empty constructor only calls the
 * generated base.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// Service Operation
	/// </summary>
	[MessageContract]
	public partial class CancelRequestAmendmentResponseMessage: CancelRequestAmendmentResponseMessageGenerated 
	{
		public CancelRequestAmendmentResponseMessage()
			: base()
		{
		}
	}
}
