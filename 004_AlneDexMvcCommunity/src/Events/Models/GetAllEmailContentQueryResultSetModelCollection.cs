/*
 * Concrete collection type for GetAllEmailContentQueryResultSetModel rows; it exposes a public
 * constructor over the protected generated one.
 */
namespace AlneDex.Mvc.Community.Events.Models {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    
    /// <summary>
    /// Model collection for GetAllEmailContentQueryResultSetModel.
    /// 
    /// </summary>
    [System.SerializableAttribute()]
    public class GetAllEmailContentQueryResultSetModelCollection : AlneDex.Mvc.Community.Events.Models.Generated.GetAllEmailContentQueryResultSetModelCollectionGenerated {
        
        public GetAllEmailContentQueryResultSetModelCollection() {
        }
    }
}
