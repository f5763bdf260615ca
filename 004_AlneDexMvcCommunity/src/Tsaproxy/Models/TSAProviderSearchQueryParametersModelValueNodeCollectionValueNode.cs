using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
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
	public class TSAProviderSearchQueryParametersModelValueNodeCollectionValueNode : TSAProviderSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
	{		
        #region Ctors.

        /// <summary>
        /// 
        /// Initializes an instance of TSAProviderSearchQueryParametersModelValueNodeCollectionValueNode.
        /// 
        /// </summary>
        public TSAProviderSearchQueryParametersModelValueNodeCollectionValueNode() 
            : base()
		{
		}
        #endregion
    }
}
