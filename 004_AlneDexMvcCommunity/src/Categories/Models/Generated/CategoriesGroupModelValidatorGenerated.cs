namespace AlneDex.Mvc.Community.Categories.Models.Generated {
	using System;
	using System.Xml.Serialization;
	using Fenlalio.CommonLibrary.AOP;
	using Fenlalio.CommonLibrary.Diagnostics;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcLib.Exceptions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.DataBinding;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using AlneDex.Mvc.Community.Categories.Models;
    
    using AlneDex.CommonBusiness.Mvc.Categories.Models;
    
	using Fenlalio.Translator.Services.Contracts.Core;

    /// <summary>
    /// The validator for the node "CategoriesGroupModel".
    /// </summary>
    [Serializable]
    public abstract class CategoriesGroupModelValidatorGenerated : NodeValidator<CategoriesGroupModel> {
        /// <summary>
	    /// Gets the validation function that should be applied to the CategoriesGroupModel
	    /// </summary>
        protected override bool OnValidate(CategoriesGroupModel node) { 

        	// Do not remove the below line, it could cause compilation problems
        	bool res = true;

			// The base adds no checks; it always passes.
			return res;
        }
    }
}
