/*
 * Supplies the concrete value node wrapping a TypeOfDocumentsListModel, handing any initial model
 * to its generated base.
 */
namespace AlneDex.Mvc.Community.SupportData.Models {
    using System;
    using AlneDex.Mvc.Community.SupportData.Models.Generated;
    
    
    [Serializable]
    public class TypeOfDocumentsListModelValueNode : TypeOfDocumentsListModelValueNodeGenerated {
        public TypeOfDocumentsListModelValueNode() {
        }

        public TypeOfDocumentsListModelValueNode(TypeOfDocumentsListModel value) : base(value) { }
    }
}
