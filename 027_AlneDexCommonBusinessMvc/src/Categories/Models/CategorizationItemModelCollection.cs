namespace AlneDex.CommonBusiness.Mvc.Categories.Models {
    using System;
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Tree;
    
    
    /// <summary>
    /// Collection class for CategorizationItemModel class.
    /// </summary>
    [System.SerializableAttribute()]
    public class CategorizationItemModelCollection : Generated.CategorizationItemModelCollectionGenerated {
        
        /// <summary>
        /// Initializes a new instance of the CategorizationItemModelCollection.
        /// </summary>
        public CategorizationItemModelCollection() : 
                base() {
        }
    }
}
