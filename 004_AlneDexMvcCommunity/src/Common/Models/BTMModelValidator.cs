using Fenlalio.CommonLibrary.Common.Validation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Common.Models.Generated;

namespace AlneDex.Mvc.Community.Common.Models
{
	/// <summary>
    /// Object validator for BTMModel
	/// </summary>
	[System.Serializable]
	public partial class BTMModelValidator : BTMModelValidatorGenerated
	{
	}
}
