using System.ServiceModel;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
	/// <summary>
	/// Validates the state of the given phase
	/// </summary>
	[MessageContract]
	public class ValidatePhaseToOpenResponseMessage : ValidatePhaseToOpenResponseMessageGenerated
	{
		
	}
}
