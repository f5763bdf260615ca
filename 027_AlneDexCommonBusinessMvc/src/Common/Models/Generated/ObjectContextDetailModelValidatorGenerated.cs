/*
 * Declares the abstract validator base for the detail model. Its OnValidate performs no checks and
 * returns true, so any model passes unless a subclass overrides it.
 */
namespace AlneDex.CommonBusiness.Mvc.Common.Models.Generated
{
	using System;
	using System.Linq;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Common.Validators;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	
	/// <summary>
	/// Generated from Member
	/// </summary>
	[Serializable]
	public abstract class ObjectContextDetailModelValidatorGenerated : NodeValidator<ObjectContextDetailModel>
	{
		protected override bool OnValidate (ObjectContextDetailModel node)
		{
			// Nothing changes result before it is returned, so every node, including one with
			// empty children, validates as true.
			bool result = true;
			
			return result;
		}
	}
}
