/*
 * Supplies the concrete, serializable TypeOfDocumentsListModelCollection, adding nothing to its
 * generated base.
 */
namespace AlneDex.Mvc.Community.SupportData.Models {
    using System;
    using AlneDex.Mvc.Community.SupportData.Models.Generated;
    
    
    [Serializable]
    public class TypeOfDocumentsListModelCollection : TypeOfDocumentsListModelCollectionGenerated {
        public TypeOfDocumentsListModelCollection() {
        }
    }
}
