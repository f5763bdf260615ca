// Stands in for the generated base of the ad zone management's model, which the model's file (src/Advertising/Models/AdZoneManagementModel.cs)
// derives from and no file holds: written as the other managements' generated bases are (the ad type management's), with the members
// the screen's generated controller reads.
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Advertising.Models;

namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{
    /// <summary>
    /// Represents generated part of a model value node. Container for custom model - AdZone Management.
    /// </summary>
    [Serializable]
    public abstract partial class AdZoneManagementModelValueNodeGenerated : MVCModelValueNodeBase<AdZoneManagementModel>
	{
		#region Constructor
   	    /// <summary>
        /// Constructor.
	    /// </summary>
        public AdZoneManagementModelValueNodeGenerated() : base() 
		{
		}

        /// <summary>
        /// Constructor.
	    /// </summary>
        /// <param name="value">Initial value for the node.</param>
        public AdZoneManagementModelValueNodeGenerated(AdZoneManagementModel value) : base(value) 
		{
		}
		#endregion Constructor
	}
}
