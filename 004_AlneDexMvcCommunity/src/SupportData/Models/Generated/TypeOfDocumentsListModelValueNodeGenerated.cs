/*
 * Declares an abstract value-node base wrapping a TypeOfDocumentsListModel; one constructor leaves
 * it empty, the other hands an initial model to the base.
 */
namespace AlneDex.Mvc.Community.SupportData.Models.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    
    
    [Serializable]
    public abstract class TypeOfDocumentsListModelValueNodeGenerated : MVCEntityModelValueNodeBase<TypeOfDocumentsListModel> {
        
        public TypeOfDocumentsListModelValueNodeGenerated() {
            
        }

        public TypeOfDocumentsListModelValueNodeGenerated(TypeOfDocumentsListModel value) : base(value) { }
    }
}
