using AlneDex.Mvc.Community.Administration.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
	/// <summary>
	/// Generated Model Validator class. Do not update this class, instead update the class ApplicationModelValidator, which inherits this class. This class should never be touched by hand and it's functionality can and will change without any warning messages when the source code is being regenerated.
	/// </summary>
	[System.Serializable]
	public abstract partial class ApplicationModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<ApplicationModel>
	{
		/// <summary>
		/// Accepts every ApplicationModel. This always returns true, so any rule belongs in an
		/// override in ApplicationModelValidator.
		/// </summary>
		protected override bool OnValidate(ApplicationModel node)
		{
			bool result = true;
			return result;
		}
	}
}
