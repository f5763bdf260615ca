#region Using directives

using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

// DO NOT ADD A USING STATEMENT TO THE BUSINESS CLASSES NAMESPACE (in this file)
// User code (1) begin: {b6046eea-fb69-4a36-847e-5083ba0961ad}
// User code (1) end: {b6046eea-fb69-4a36-847e-5083ba0961ad}
#endregion

namespace AlneDex.CommonBusiness.Mvc.Categories.Models.Generated
{

/// <summary>
/// CategoryTreeViewModelValueNodeGenerated defines the wrapper value node for CategoryTreeViewModel.
/// </summary>

// Users can add new base classes in this section
// User code (1) begin: {b5a24bfe-1f8e-472d-89f2-fd28be16248f}
// User code (1) end: {b5a24bfe-1f8e-472d-89f2-fd28be16248f}
	[Serializable]
	public abstract class CategoryTreeViewModelValueNodeGenerated : MVCModelValueNodeBase<CategoryTreeViewModel>
	{
		
		#region Constructors
		/// <summary>
		/// Parameterless constructor used when the wrapper is built without a model value.
		/// </summary>
		public CategoryTreeViewModelValueNodeGenerated() : base() { }

		public CategoryTreeViewModelValueNodeGenerated(CategoryTreeViewModel value) : base(value) { }

		#endregion
	}
} //end of root namespace
