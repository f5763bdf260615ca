using Fenlalio.CommonLibrary.MvcLib.Data;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Messages;
using Fenlalio.CommonLibrary.Data;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using System;
using System.ComponentModel.DataAnnotations;



namespace AlneDex.Mvc.Community.Tendering.Models
{
	/// <summary>
	/// AwardContractDetailModelValidator is an extension of the generated class AwardContractDetailModelValidatorGenerated.
	/// </summary>
	[Serializable]
	public class AwardContractDetailModelValidator : AwardContractDetailModelValidatorGenerated
	{
    	#region ExtensionCode

		#endregion
	} // End AwardContractDetailModelValidator.
} // End AlneDex.Mvc.Community.Tendering.Models.
