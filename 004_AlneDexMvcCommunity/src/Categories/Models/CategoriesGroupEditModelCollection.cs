namespace AlneDex.Mvc.Community.Categories.Models {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Mvc.Community.Categories.Models;
    
    [Serializable()]
    public partial class CategoriesGroupEditModelCollection : AlneDex.Mvc.Community.Categories.Models.Generated.CategoriesGroupEditModelCollectionGenerated {
        
        /// <summary>
        /// Overloaded default constructor
        /// </summary>
        public CategoriesGroupEditModelCollection() : 
                base() {
        }
    }
}
