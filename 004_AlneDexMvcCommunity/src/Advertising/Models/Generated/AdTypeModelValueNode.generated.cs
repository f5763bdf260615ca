using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Advertising.Models;

namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{
    /// <summary>
    /// Represents generated part of a model value node. Container for custom model - Ad Type.
    /// </summary>
    [Serializable]
    public abstract partial class AdTypeModelValueNodeGenerated : MVCEntityModelValueNodeBase<AdTypeModel>
	{
		#region Constructor
   	    /// <summary>
        /// Constructor.
	    /// </summary>
        public AdTypeModelValueNodeGenerated() : base() 
		{
		}

        /// <summary>
        /// Constructor.
	    /// </summary>
        /// <param name="value">Initial value for the node.</param>
        public AdTypeModelValueNodeGenerated(AdTypeModel value) : base(value) 
		{
		}
		#endregion Constructor
	}
}
