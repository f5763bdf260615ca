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
    
	using Fenlalio.Translator.Services.Contracts.Core;

    [Serializable()]
    public partial class CategoriesGroupEditModelValidator : AlneDex.Mvc.Community.Categories.Models.Generated.CategoriesGroupEditModelValidatorGenerated {
        /// <summary>
	    /// Gets the validation function that should be applied to the CategoriesGroupEditModel
	    /// </summary>
        protected override bool OnValidate(CategoriesGroupEditModel node) { 
            // DO NOT REMOVE THE BELOW LINE, else this could cause compilation issues.
            bool res = base.OnValidate(node);

			// A missing group name fails validation as an error. The message reuses the name field
			// label as its text.
			if(!node.CurrentGroupName.HasValue) {
    			//Value is required
    			res = false;
		
    			ValidationHelper.AddValidationErrorMessage(node.CurrentGroupName, ValidationMessagesTypeEnum.Error, TranslatorManager.GetSentenceValue("Community.Categories.CategoriesGroupEdit.lblCategoryName_Label", SentenceTypeDataContract.Label));
    		}

			// Null group category, no main category, or a main category without a reference code,
			// fails validation, logged as a warning.
			if(!node.CurrentGroupVirtualCategory.HasValue || node.CurrentGroupVirtualCategory.Value.GetMainCategory()?.CategoryRefDataCode.HasValue != true) {
    			//Value is required
    			res = false;
		
    			ValidationHelper.AddValidationErrorMessage(node.CurrentGroupVirtualCategory, ValidationMessagesTypeEnum.Warning, AlneDex.Mvc.Community.Helpers.CommunitySentences.CategoriesMessages.CategoriesGroupWithoutCategories.Value);
    		}

            // Either check can set res to false, and no check stops the others, so the user sees
            // every problem in one pass.
            return res;
        }
    }
}
