/*
 * Declares ProcurementContractChangeStateNotEditableResponseMessage as a subclass of the generated
 * response, which has no body members beyond extension data. It adds only a public parameterless
 * constructor that defers to the base.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.App;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract]
	public class ProcurementContractChangeStateNotEditableResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.ProcurementContractChangeStateNotEditableResponseMessageGenerated 
	{			
		#region ctor
		public ProcurementContractChangeStateNotEditableResponseMessage() : base()
		{
		}
		
		#endregion
		#region Public Methods

		#endregion		
	}
}
