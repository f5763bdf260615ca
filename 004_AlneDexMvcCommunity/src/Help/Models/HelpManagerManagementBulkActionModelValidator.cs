 using System;
using AlneDex.Mvc.Community.Help.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Help.Models
{
	/// <summary>
	/// Model validator for the model HelpManagerManagementBulkAction
	/// </summary>
	[Serializable]
	public class HelpManagerManagementBulkActionModelValidator : HelpManagerManagementBulkActionModelValidatorGenerated
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="HelpManagerManagementBulkActionModelValidator" /> class.
		/// </summary>
		public HelpManagerManagementBulkActionModelValidator() : base()
		{
		}
	}
}
