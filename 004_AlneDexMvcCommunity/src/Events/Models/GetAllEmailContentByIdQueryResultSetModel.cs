/*
 * Concrete result row for the email content query by Id; the Id, Name and Template nodes and the
 * validator all come from the generated base.
 */
namespace AlneDex.Mvc.Community.Events.Models {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    
    /// <summary>
    /// Model class GetAllEmailContentByIdQueryResultSetModel.
    /// 
    /// </summary>
    [System.SerializableAttribute()]
    public class GetAllEmailContentByIdQueryResultSetModel : AlneDex.Mvc.Community.Events.Models.Generated.GetAllEmailContentByIdQueryResultSetModelGenerated {
        
        public GetAllEmailContentByIdQueryResultSetModel() {
        }
    }
}
