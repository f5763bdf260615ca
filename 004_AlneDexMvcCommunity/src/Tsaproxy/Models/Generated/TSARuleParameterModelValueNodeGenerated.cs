using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
    /// <summary> 
    /// Generated model container for 'TSARuleParameterModel' (AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleParameterDataContract, AlneDex.Services.Community.Contracts.Tsaproxy)
    /// </summary>
    [Serializable]
    public abstract class TSARuleParameterModelValueNodeGenerated : MVCEntityModelValueNodeBase<TSARuleParameterModel>
    {
        #region Constructors
        
        /// <summary>
        /// Empty constructor
        /// </summary>
        public TSARuleParameterModelValueNodeGenerated() : base()
        {
        }

        /// <summary>
        /// Setting the value on the node
        /// </summary>
        public TSARuleParameterModelValueNodeGenerated(TSARuleParameterModel value):base(value)
        {
        }
        
        #endregion
    }
}
