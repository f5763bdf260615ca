using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Advertising.Models;

namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{
    /// <summary>
    /// Represents generated part of a model value node. Container for custom model - AdType Management.
    /// </summary>
    [Serializable]
    public abstract partial class AdTypeManagementModelValueNodeGenerated : MVCModelValueNodeBase<AdTypeManagementModel>
	{
		#region Constructor
   	    /// <summary>
        /// Constructor.
	    /// </summary>
        public AdTypeManagementModelValueNodeGenerated() : base() 
		{
		}

        /// <summary>
        /// Constructor.
	    /// </summary>
        /// <param name="value">Initial value for the node.</param>
        public AdTypeManagementModelValueNodeGenerated(AdTypeManagementModel value) : base(value) 
		{
		}
		#endregion Constructor
	}
}
