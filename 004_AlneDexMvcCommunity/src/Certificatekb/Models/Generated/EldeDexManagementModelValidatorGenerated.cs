/*
 * Generated validator base for the management model. The model's constructor wires the concrete
 * subclass in as its Validator, and it plugs into NodeValidator through OnValidate.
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
	public abstract class EldeDexManagementModelValidatorGenerated : NodeValidator<EldeDexManagementModel>
	{
		/// <summary>
		/// Returns true unconditionally, and no field is inspected.
		/// </summary>
		protected override bool OnValidate(EldeDexManagementModel node)
		{
			return true;
		}
	}
}
