/*
 * Generated validator base for result-set rows. It plugs into NodeValidator through the OnValidate
 * override, and the row model's constructor installs the concrete subclass as its Validator.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Models.Generated
{
	using System;
	using System.Linq.Expressions;
	using Fenlalio.CommonLibrary.Common.Resources;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.Common.Extensions;
	using Fenlalio.CommonLibrary.Common.Validation;
	using AlneDex.Mvc.Community.Certificatekb.Models;

	[Serializable]
	public abstract class EldeDexLoggingSearchQueryResultSetModelValidatorGenerated : NodeValidator<EldeDexLoggingSearchQueryResultSetModel>
	{
		/// <summary>
		/// Returns true without reading the node, so no field is checked.
		/// </summary>
		protected override bool OnValidate(EldeDexLoggingSearchQueryResultSetModel node)
		{
			return true;
		}
	}
}
