/*
 * Supplies the concrete collection of TypeOfDocumentsListModelValueNode items, with only a
 * parameterless constructor over the generated base.
 */
namespace AlneDex.Mvc.Community.SupportData.Models {
    using System;
    using AlneDex.Mvc.Community.SupportData.Models.Generated;
    
    
    [Serializable]
    public class TypeOfDocumentsListModelValueNodeCollectionValueNode : TypeOfDocumentsListModelValueNodeCollectionValueNodeGenerated {
        public TypeOfDocumentsListModelValueNodeCollectionValueNode() {
        }
    }
}
