// Stands in for the generated base of the ad zone management's model, which the model's file (src/Advertising/Models/AdZoneManagementModel.cs)
// derives from and no file holds: written as the other managements' generated bases are (the ad type management's), with the members
// the screen's generated controller reads.
using System;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Advertising.Models;

namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{
	/// <summary>
	/// Represents a generated part of the validator for the AdZone Management model.
	/// </summary>
    [Serializable]
    public abstract partial class AdZoneManagementModelValidatorGenerated : NodeValidator<AdZoneManagementModel>
	{
        #region Implemented Abstract NodeValidator After Node Was Initialized and Enclosed In Node Tree
        /// <summary>
        /// No rules are checked yet, so every AdZoneManagementModel passes validation.
        /// </summary>
        protected override bool OnValidate (AdZoneManagementModel node)
		{
			var retVal = true;
			
			return retVal;
		}
        #endregion Implemented Abstract NodeValidator After Node Was Initialized and Enclosed In Node Tree
    }
}
