using System;
using Fenlalio.CommonLibrary.CommonModels;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary >
    /// Validator class for class BlockingPolicySearchQueryParametersModel
    /// <summary>
    /// The Class is Auto Generated for extension when the Model is modified.
    /// Coding the Modifications are not Allowed either in Generated Base Class or this Class
    /// The validation logic should be written in the Function OnValidate
    /// </summary >
    [Serializable]  
	public class BlockingPolicySearchQueryParametersModelValidator : AlneDex.Mvc.Community.Users.Models.Generated.BlockingPolicySearchQueryParametersModelValidatorGenerated
	{
    }
}
