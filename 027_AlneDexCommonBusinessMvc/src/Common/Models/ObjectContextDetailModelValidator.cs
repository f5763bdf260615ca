/*
 * The concrete validator for the detail model, which the generated model's constructor creates as
 * its Validator. Because it does not override OnValidate, the inherited check returns true for
 * every model.
 */
namespace AlneDex.CommonBusiness.Mvc.Common.Models
{
	using System;
	using System.Linq;
	using AlneDex.CommonBusiness.Mvc.Common.Models.Generated;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.IdentifierValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Common.Validators;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	
	/// <summary>
	/// Generated from Member
	/// </summary>
	[Serializable]
	public class ObjectContextDetailModelValidator : ObjectContextDetailModelValidatorGenerated
	{
		/// <summary>
		/// The parameterless constructor is what the generated model calls when it assigns its
		/// validator.
		/// </summary>
		public ObjectContextDetailModelValidator() : base() { }
	} /* ObjectContextDetailModelValidator */
}
