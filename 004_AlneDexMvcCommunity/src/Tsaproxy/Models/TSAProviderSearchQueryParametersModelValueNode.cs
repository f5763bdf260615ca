using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.Tsaproxy.Models.Generated;

namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
	/// <summary>
	/// Class generated from its XML model specification.
	/// </summary>
	[Serializable]
	public class TSAProviderSearchQueryParametersModelValueNode : TSAProviderSearchQueryParametersModelValueNodeGenerated
	{		
        #region Ctors.

        /// <summary>
        /// 
        /// Initializes an instance of TSAProviderSearchQueryParametersModelValueNode.
        /// 
        /// </summary>
        public TSAProviderSearchQueryParametersModelValueNode() 
            : base()
		{
		}
        
        /// <summary>
        /// 
        /// Initializes an instance of TSAProviderSearchQueryParametersModelValueNode.
        /// 
        /// </summary>
        /// <param name="value">Initial value of this node <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.INode{T}.Value" /></param>
        public TSAProviderSearchQueryParametersModelValueNode(TSAProviderSearchQueryParametersModel value) 
            : base(value)
		{
		}
        #endregion
    }
}
