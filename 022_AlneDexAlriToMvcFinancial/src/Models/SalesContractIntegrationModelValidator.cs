using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

//WARNING: POTENTIALY unsecure - make sure that the members are properly typed
//WARNING: POTENTIALY unsecure - make sure that the access to the serializable members has proper back-end checks
using AlneDex.AlriTo.Mvc.Financial.Models.Generated;

namespace AlneDex.AlriTo.Mvc.Financial.Models
{
	/// <summary>
	/// This class represents the backend validation of the model provided as a generic parameter, you have to override the
	/// methods to perform the required backend validation logic.
	/// 
	/// The framework will call the Methods OnValidate() based on the validation flags set on the model itself.
	/// </summary>
	[Serializable]
	public class SalesContractIntegrationModelValidator : SalesContractIntegrationModelValidatorGenerated 
	{ 
	}
}
