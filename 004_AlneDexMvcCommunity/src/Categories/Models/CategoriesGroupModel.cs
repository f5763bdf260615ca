namespace AlneDex.Mvc.Community.Categories.Models {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.Mvc.Community.Categories.Models;
    
    
    using AlneDex.CommonBusiness.Mvc.Categories.Models;
    
    public partial class CategoriesGroupModel : AlneDex.Mvc.Community.Categories.Models.Generated.CategoriesGroupModelGenerated {
        
        /// <summary>
        /// Default Method Constructor
        /// </summary>
        public CategoriesGroupModel() : 
                base() {
            
            // Warning, do not remove the previous line as this could lead to code generation errors
        }
    }
}
