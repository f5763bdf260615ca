namespace AlneDex.Mvc.Community.Categories.Models {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    
    using AlneDex.Mvc.Community.Categories.Models;
    
    [Serializable()]
    public partial class CategoriesGroupEditModelValueNode : AlneDex.Mvc.Community.Categories.Models.Generated.CategoriesGroupEditModelValueNodeGenerated {
        
        /// <summary>
        /// Empty node with no model set.
        /// </summary>
        public CategoriesGroupEditModelValueNode() : 
                base() {
            // *** DANGER ZONE *** - Do NOT remove this method, else this will likely break the automated code generation of the part.
        }
        
        /// <summary>
        /// Node that starts out holding the given model.
        /// </summary>
        public CategoriesGroupEditModelValueNode(CategoriesGroupEditModel value) : 
                base(value) {
            // *** DANGER ZONE *** - Do NOT remove this method, else this will likely break the automated code generation of the part.
        }
    }
}
