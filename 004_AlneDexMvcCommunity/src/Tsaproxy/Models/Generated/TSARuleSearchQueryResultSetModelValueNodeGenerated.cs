using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
    /// <summary> 
    /// Generated model container for 'TSARuleSearchQueryResultSetModel' (AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleSearchQueryResultSetDataContract, AlneDex.Services.Community.Contracts.Tsaproxy)
    /// </summary>
    [Serializable]
    public abstract class TSARuleSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<TSARuleSearchQueryResultSetModel>
    {
        #region Constructors
        
        /// <summary>
        /// Empty constructor
        /// </summary>
        public TSARuleSearchQueryResultSetModelValueNodeGenerated() : base()
        {
        }

        /// <summary>
        /// Setting the value on the node
        /// </summary>
        public TSARuleSearchQueryResultSetModelValueNodeGenerated(TSARuleSearchQueryResultSetModel value):base(value)
        {
        }
        
        #endregion
    }
}
