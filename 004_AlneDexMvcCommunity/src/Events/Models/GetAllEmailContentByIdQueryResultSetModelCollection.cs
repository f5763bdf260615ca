/*
 * Concrete collection type for GetAllEmailContentByIdQueryResultSetModel; its public constructor
 * opens up the protected generated one and adds no state.
 */
namespace AlneDex.Mvc.Community.Events.Models {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    
    /// <summary>
    /// Model collection for GetAllEmailContentByIdQueryResultSetModel.
    /// 
    /// </summary>
    [System.SerializableAttribute()]
    public class GetAllEmailContentByIdQueryResultSetModelCollection : AlneDex.Mvc.Community.Events.Models.Generated.GetAllEmailContentByIdQueryResultSetModelCollectionGenerated {
        
        public GetAllEmailContentByIdQueryResultSetModelCollection() {
        }
    }
}
