/*
 * Concrete search result-set model. Its seven value nodes, dirty tracking and validator assignment
 * all come from EmailContentSearchQueryResultSetModelGenerated.
 */
using System;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    /// <summary>
    /// This class is the EmailContentSearchQueryResultSetModel entity.
    /// </summary>
    [System.Serializable]
    public class EmailContentSearchQueryResultSetModel : Generated.EmailContentSearchQueryResultSetModelGenerated
    {
        #region ctor

        public EmailContentSearchQueryResultSetModel() : base() { }
        
        #endregion
    }

}
