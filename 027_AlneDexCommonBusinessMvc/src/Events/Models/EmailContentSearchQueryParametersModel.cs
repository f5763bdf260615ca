/*
 * Concrete search-parameter model. All of its value nodes, dirty tracking and validator setup come
 * from EmailContentSearchQueryParametersModelGenerated, unchanged.
 */
using System;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    /// <summary>
    /// This class is the EmailContentSearchQueryParametersModel entity.
    /// </summary>
    [System.Serializable]
    public class EmailContentSearchQueryParametersModel : Generated.EmailContentSearchQueryParametersModelGenerated
    {
        #region ctor

        public EmailContentSearchQueryParametersModel() : base() { }
        
        #endregion
    }

}
