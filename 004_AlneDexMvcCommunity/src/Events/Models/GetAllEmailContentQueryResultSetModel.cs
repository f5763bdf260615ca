/*
 * Concrete email content listing row whose Id and Name nodes come from the generated base; the
 * public constructor adds no setup of its own.
 */
namespace AlneDex.Mvc.Community.Events.Models {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    
    /// <summary>
    /// Model class GetAllEmailContentQueryResultSetModel.
    /// 
    /// </summary>
    [System.SerializableAttribute()]
    public class GetAllEmailContentQueryResultSetModel : AlneDex.Mvc.Community.Events.Models.Generated.GetAllEmailContentQueryResultSetModelGenerated {
        
        public GetAllEmailContentQueryResultSetModel() {
        }
    }
}
