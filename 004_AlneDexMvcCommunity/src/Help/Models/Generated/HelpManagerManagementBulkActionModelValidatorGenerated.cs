 using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Help.Models.Generated
{
	/// <summary>
	/// HelpManagerManagementBulkActionModel Validator base class. 
	/// </summary>
	[Serializable]
	public abstract class HelpManagerManagementBulkActionModelValidatorGenerated : NodeValidator<HelpManagerManagementBulkActionModel>
	{
		/// <summary>
		/// Called when validating the node instance. To be implemented by derived validators
		/// </summary>
		/// <param name="node">Node to validate</param>
		/// <returns></returns>
		protected override bool OnValidate(HelpManagerManagementBulkActionModel node)
		{
			// No rule is checked here, so every instance passes unless a derived validator
			// overrides this method.
			bool returnValue = true; 
			
			return returnValue;
		}

		/// <summary>
		/// Specialized constructor for use only by derived class.
		/// </summary>
		protected HelpManagerManagementBulkActionModelValidatorGenerated()
		{
		}

	}
}
