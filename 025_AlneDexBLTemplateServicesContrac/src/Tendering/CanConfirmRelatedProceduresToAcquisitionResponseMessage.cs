/*
 * Hand-written response message that adds nothing to its generated base. The public parameterless
 * constructor lets a response be created empty and then filled through the inherited properties.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// Service Operation
	/// </summary>
	[MessageContract]
	public partial class CanConfirmRelatedProceduresToAcquisitionResponseMessage: CanConfirmRelatedProceduresToAcquisitionResponseMessageGenerated 
	{
		public CanConfirmRelatedProceduresToAcquisitionResponseMessage()
			: base()
		{
		}
	}
}
