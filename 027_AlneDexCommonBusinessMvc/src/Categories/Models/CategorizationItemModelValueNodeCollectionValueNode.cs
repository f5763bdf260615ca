namespace AlneDex.CommonBusiness.Mvc.Categories.Models {
    using System;
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Tree;
    
    
    /// <summary>
    /// Collection class for CategorizationItemModelCollection class.
    /// </summary>
    [System.SerializableAttribute()]
    public class CategorizationItemModelValueNodeCollectionValueNode : Generated.CategorizationItemModelValueNodeCollectionValueNodeGenerated {
    }
}
