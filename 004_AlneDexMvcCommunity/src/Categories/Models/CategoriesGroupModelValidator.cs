namespace AlneDex.Mvc.Community.Categories.Models {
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

    [Serializable()]
    public partial class CategoriesGroupModelValidator : AlneDex.Mvc.Community.Categories.Models.Generated.CategoriesGroupModelValidatorGenerated {
        /// <summary>
	    /// Gets the validation function that should be applied to the CategoriesGroupModel
	    /// </summary>
        protected override bool OnValidate(CategoriesGroupModel node) { 
            // DO NOT REMOVE THE BELOW LINE, else this could cause compilation issues.
            bool res = base.OnValidate(node);

            // No checks beyond the base, which always passes, so a group model currently always
            // validates.
            return res;
        }
    }
}
