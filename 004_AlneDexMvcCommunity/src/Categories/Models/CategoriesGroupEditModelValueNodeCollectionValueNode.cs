namespace AlneDex.Mvc.Community.Categories.Models {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models.Collections;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Mvc.Community.Categories.Models;
    
    [Serializable()]
    public partial class CategoriesGroupEditModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Categories.Models.Generated.CategoriesGroupEditModelValueNodeCollectionValueNodeGenerated {
        
        /// <summary>
        /// Overloaded default constructor
        /// </summary>
        public CategoriesGroupEditModelValueNodeCollectionValueNode() : 
                base() {
        }
    }
}
