using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;

using AlneDex.Mvc.Community.Administration.Models.Generated;

namespace AlneDex.Mvc.Community.Administration.Models
{
    /// <summary>
	/// Validator for SignatureConfigurationModel model node.
	/// </summary>    
	[Serializable()]
    public class SignatureConfigurationModelValidator : SignatureConfigurationModelValidatorGenerated
    {
    }
}
