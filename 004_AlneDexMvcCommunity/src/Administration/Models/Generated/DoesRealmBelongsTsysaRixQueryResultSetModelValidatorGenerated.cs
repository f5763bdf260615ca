using AlneDex.Mvc.Community.Administration.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
	/// <summary>
	/// Generated Model Validator class. Do not update this class, instead update the class DoesRealmBelongsTsysaRixQueryResultSetModelValidator, which inherits this class. This class should never be touched by hand and it's functionality can and will change without any warning messages when the source code is being regenerated.
	/// </summary>
	[System.Serializable]
	public abstract partial class DoesRealmBelongsTsysaRixQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<DoesRealmBelongsTsysaRixQueryResultSetModel>
	{
		/// <summary>
		/// Accepts every query result. This always returns true, so any check must be added in the
		/// derived validator.
		/// </summary>
		protected override bool OnValidate(DoesRealmBelongsTsysaRixQueryResultSetModel node)
		{
			bool result = true;
			return result;
		}
	}
}
