namespace AlneDex.Mvc.Community.Common.Models.Generated
{
    using System;
    
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    /// <summary>
    /// QueryModel
    /// </summary>
    [Serializable()]
    public abstract class ExternalIntegrationMessageSearchQueryParametersModelCollectionGenerated : NodeBase<ExternalIntegrationMessageSearchQueryParametersModel>
    {
        #region Constructors

        /// <summary>       
        ///  Initializes a new instance of the <see cref="ExternalIntegrationMessageSearchQueryParametersModelCollection"/> class.        
        /// </summary>
        protected ExternalIntegrationMessageSearchQueryParametersModelCollectionGenerated()
        {
        }

        #endregion
    }
}
