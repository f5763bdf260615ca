/*
 * Provides the concrete search-parameter model, which gets all nodes and its validator from the
 * generated base through the parameterless constructor.
 */
using System;
using AlneDex.Mvc.Community.Rides.Models.Generated;

namespace AlneDex.Mvc.Community.Rides.Models
{   
    [Serializable]
    public class PublicOperationRidesSearchQueryParametersModel
        : PublicOperationRidesSearchQueryParametersModelGenerated
        
    {  
        #region Constructor
        
        /// <summary>
        /// Calling base() runs the generated constructor, which builds and registers all fourteen
        /// nodes.
        /// </summary>
        public PublicOperationRidesSearchQueryParametersModel() : base()
        {

        }
        #endregion
    }
}
