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
    /// The validator for the node "CategoriesGroupEditModel".
    /// </summary>
    [Serializable]
    public abstract class CategoriesGroupEditModelValidatorGenerated : NodeValidator<CategoriesGroupEditModel> {
        /// <summary>
	    /// Gets the validation function that should be applied to the CategoriesGroupEditModel
	    /// </summary>
        protected override bool OnValidate(CategoriesGroupEditModel node) { 

        	// Do not remove the below line, it could cause compilation problems
        	bool res = true;

			// Always true at this level; the real checks belong in the derived validator.
			return res;
        }
    }
}
