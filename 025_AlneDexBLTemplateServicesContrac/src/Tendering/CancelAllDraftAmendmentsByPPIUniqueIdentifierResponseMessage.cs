using System.ServiceModel;



using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
 	/// <para>Auto-generated wrapper for the <see cref="CancelAllDraftAmendmentsByPPIUniqueIdentifierResponseMessageGenerated" /> message.</para>
 	/// </summary>
	/// <remarks>
 	/// This class allows you to provide custom implementation of the <see cref="CancelAllDraftAmendmentsByPPIUniqueIdentifierResponseMessageGenerated" /> message.
 	/// </remarks>
	[MessageContract()]
	public partial class CancelAllDraftAmendmentsByPPIUniqueIdentifierResponseMessage : CancelAllDraftAmendmentsByPPIUniqueIdentifierResponseMessageGenerated
	{
	}
}
