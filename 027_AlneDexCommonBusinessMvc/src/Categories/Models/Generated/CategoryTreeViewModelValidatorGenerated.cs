#region Using directives
using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

// User code begin: {3688eeab-c4d4-43c3-9b14-c195d468c558}
// User code end: {3688eeab-c4d4-43c3-9b14-c195d468c558}
#endregion


namespace AlneDex.CommonBusiness.Mvc.Categories.Models.Generated
{
/// <summary >
/// CategoryTreeViewModelValidatorGenerated provides the generated members for the CategoryTreeViewModelValidator class, for internal reuse purpose. This class is automatically gnerated. It is NOT recomended that this class is to be modified by hand.
/// </summary>
	[Serializable]
	public abstract class CategoryTreeViewModelValidatorGenerated
		: NodeValidator<CategoryTreeViewModel>
	{
		#region Methods
		
		/// <summary>
		/// Validate the node
		/// </summary>
		/// <param name="node">The node where the validation also applies to</param>
		/// <returns>The validation result</returns>
		protected override  bool OnValidate(CategoryTreeViewModel node)
		{
			// The generated check accepts every node; any real rules belong in the derived
			// validator.
			bool result = true;

			
			
			return result;
		}
		#endregion

		
	}
} //end of root namespace
