// Stands in for the generated base of the TSA rules management's model, which the model's file (src/Tsaproxy/Models/TSARulesManagementModel.cs)
// derives from and no file holds: written as the other managements' generated bases are (the ad zone management's), with the members
// the screen's generated controller reads.
using System;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Tsaproxy.Models;

namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
	/// <summary>
	/// Represents a generated part of the validator for the TSA Rules Management model.
	/// </summary>
    [Serializable]
    public abstract partial class TSARulesManagementModelValidatorGenerated : NodeValidator<TSARulesManagementModel>
	{
        #region Implemented Abstract NodeValidator After Node Was Initialized and Enclosed In Node Tree
        /// <summary>
        /// No rules are checked yet, so every TSARulesManagementModel passes validation.
        /// </summary>
        protected override bool OnValidate (TSARulesManagementModel node)
		{
			var retVal = true;
			
			return retVal;
		}
        #endregion Implemented Abstract NodeValidator After Node Was Initialized and Enclosed In Node Tree
    }
}
