using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
    /// <summary> 
    /// Generated model container for 'TSARuleSearchQueryParametersModel' (AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleSearchQueryParametersDataContract, AlneDex.Services.Community.Contracts.Tsaproxy)
    /// </summary>
    [Serializable]
    public abstract class TSARuleSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<TSARuleSearchQueryParametersModel>
    {
        #region Constructors
        
        /// <summary>
        /// Empty constructor
        /// </summary>
        public TSARuleSearchQueryParametersModelValueNodeGenerated() : base()
        {
        }

        /// <summary>
        /// Setting the value on the node
        /// </summary>
        public TSARuleSearchQueryParametersModelValueNodeGenerated(TSARuleSearchQueryParametersModel value):base(value)
        {
        }
        
        #endregion
    }
}
