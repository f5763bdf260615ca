 using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Help.Models.Generated
{
	/// <summary>
	/// HelpManagerManagementModel Validator base class. 
	/// </summary>
	[Serializable]
	public abstract class HelpManagerManagementModelValidatorGenerated : NodeValidator<HelpManagerManagementModel>
	{
		/// <summary>
		/// Called when validating the node instance. To be implemented by derived validators
		/// </summary>
		/// <param name="node">Node to validate</param>
		/// <returns></returns>
		protected override bool OnValidate(HelpManagerManagementModel node)
		{
			// No rules are applied, so validation always succeeds unless a derived validator
			// overrides this method.
			bool returnValue = true; 
			
			return returnValue;
		}

		/// <summary>
		/// Specialized constructor for use only by derived class.
		/// </summary>
		protected HelpManagerManagementModelValidatorGenerated()
		{
		}

	}
}
