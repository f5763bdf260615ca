/*
 * Declares the abstract, serializable NodeBase over TypeOfDocumentsListModel that the concrete
 * collection class derives from.
 */
namespace AlneDex.Mvc.Community.SupportData.Models.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    
    [Serializable]
    public abstract class TypeOfDocumentsListModelCollectionGenerated : NodeBase<TypeOfDocumentsListModel> {
        
        protected TypeOfDocumentsListModelCollectionGenerated() {
            
        }
    }
}
