/*
 * Validation hook for a categories group model that accepts every node, because OnValidate checks
 * nothing and returns true.
 */
using System;
using Fenlalio.CommonLibrary.WebBase;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Archive;
using AlneDex.Services.Community.Contracts.Categories;

namespace AlneDex.Mvc.Community.Categories.Models.Generated
{
	[Serializable]
	public abstract partial class CategoriesGroupModelValidatorGenerated : NodeValidator<CategoriesGroupModel>
	{
		

		/// <summary>
		/// Returning false would mark the node invalid; as written, the result is always true.
		/// </summary>
		protected override bool OnValidate(CategoriesGroupModel node)
		{
			bool valid = true;			

			return valid;
		}
	}
}
