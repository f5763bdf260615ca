namespace AlneDex.Mvc.Community.Categories.Models {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Mvc.Community.Categories.Models;
    
    [Serializable()]
    public partial class CategoriesGroupModelValueNode : AlneDex.Mvc.Community.Categories.Models.Generated.CategoriesGroupModelValueNodeGenerated {
        
        /// <summary>
        /// Empty node with no group set.
        /// </summary>
        public CategoriesGroupModelValueNode() : 
                base() {
            
            // Warning, do not remove the previous line as this could lead to code generation errors
        }
        
        /// <summary>
        /// Node that starts out holding the given group.
        /// </summary>
        public CategoriesGroupModelValueNode(CategoriesGroupModel entity) : 
                base(entity) {
        }
    }
}
