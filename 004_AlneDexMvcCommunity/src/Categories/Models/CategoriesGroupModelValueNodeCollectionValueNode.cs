namespace AlneDex.Mvc.Community.Categories.Models {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models.Collections;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Mvc.Community.Categories.Models;
    
    [Serializable()]
    public partial class CategoriesGroupModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Categories.Models.Generated.CategoriesGroupModelValueNodeCollectionValueNodeGenerated {
        
        /// <summary>
        /// Overloaded default constructor
        /// </summary>
        public CategoriesGroupModelValueNodeCollectionValueNode() : 
                base() {
            
            // Warning, do not remove the previous line as this could lead to code generation errors
        }
    }
}
