using System.ServiceModel;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
	/// <summary>
	/// Validates if a new message can be created for the procedure request. Returns
	/// false if the procedure is past its reception phase, true otherwise.
	/// </summary>
	[MessageContract]
	public class ValidateRequestForNewMessageResponseMessage : ValidateRequestForNewMessageResponseMessageGenerated
	{
		
	}
}
