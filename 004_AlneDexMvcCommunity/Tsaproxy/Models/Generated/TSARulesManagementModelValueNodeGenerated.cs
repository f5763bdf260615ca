// Stands in for the generated base of the TSA rules management's model, which the model's file (src/Tsaproxy/Models/TSARulesManagementModel.cs)
// derives from and no file holds: written as the other managements' generated bases are (the ad zone management's), with the members
// the screen's generated controller reads.
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Tsaproxy.Models;

namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
    /// <summary>
    /// Represents generated part of a model value node. Container for custom model - TSA Rules Management.
    /// </summary>
    [Serializable]
    public abstract partial class TSARulesManagementModelValueNodeGenerated : MVCModelValueNodeBase<TSARulesManagementModel>
	{
		#region Constructor
   	    /// <summary>
        /// Constructor.
	    /// </summary>
        public TSARulesManagementModelValueNodeGenerated() : base() 
		{
		}

        /// <summary>
        /// Constructor.
	    /// </summary>
        /// <param name="value">Initial value for the node.</param>
        public TSARulesManagementModelValueNodeGenerated(TSARulesManagementModel value) : base(value) 
		{
		}
		#endregion Constructor
	}
}
