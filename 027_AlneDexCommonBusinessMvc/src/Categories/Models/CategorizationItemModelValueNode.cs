namespace AlneDex.CommonBusiness.Mvc.Categories.Models {
    using System;
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    
    
    /// <summary>
    /// Value node class for CategorizationItemModel class.
    /// </summary>
    [System.SerializableAttribute()]
    public class CategorizationItemModelValueNode : Generated.CategorizationItemModelValueNodeGenerated {
        
        /// <summary>
        /// Initializes a new instance of the CategorizationItemModelValueNode.
        /// </summary>
        public CategorizationItemModelValueNode() : 
                base() {
        }
        
        /// <summary>
        /// Initializes a new instance of the CategorizationItemModelValueNode.
        /// </summary>
        /// <param name="value">Value to be initially set on the node.</param>
        public CategorizationItemModelValueNode(CategorizationItemModel value) : 
                base(value) {
        }
    }
}
