/*
 * Declares an abstract, serializable collection base that pairs TypeOfDocumentsListModelValueNode
 * items with the TypeOfDocumentsListModel they wrap.
 */
namespace AlneDex.Mvc.Community.SupportData.Models.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    
    
    [Serializable]
    public abstract class TypeOfDocumentsListModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<TypeOfDocumentsListModelValueNode, TypeOfDocumentsListModel> {
        
        protected TypeOfDocumentsListModelValueNodeCollectionValueNodeGenerated() {
            
        }
    }
}
