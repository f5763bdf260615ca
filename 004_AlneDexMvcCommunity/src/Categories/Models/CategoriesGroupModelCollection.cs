namespace AlneDex.Mvc.Community.Categories.Models {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Mvc.Community.Categories.Models;
    
    [Serializable()]
    public partial class CategoriesGroupModelCollection : AlneDex.Mvc.Community.Categories.Models.Generated.CategoriesGroupModelCollectionGenerated {
        
        /// <summary>
        /// Overloaded default method Constructor
        /// </summary>
        public CategoriesGroupModelCollection() : 
                base() {
            
            // Warning, do not remove the previous line as this could lead to code generation errors
        }
    }
}
