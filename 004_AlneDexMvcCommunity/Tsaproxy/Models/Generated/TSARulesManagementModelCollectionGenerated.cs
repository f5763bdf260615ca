// Stands in for the generated base of the TSA rules management's model, which the model's file (src/Tsaproxy/Models/TSARulesManagementModel.cs)
// derives from and no file holds: written as the other managements' generated bases are (the ad zone management's), with the members
// the screen's generated controller reads.
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.Mvc.Community.Tsaproxy.Models;

namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
   	/// <summary>
    /// Represents generated part of an collection node encapsulating collection of TSA Rules Management model.
    /// It is a collection specialization.   
	/// </summary>
    [Serializable]
    public abstract partial class TSARulesManagementModelCollectionGenerated : NodeBase<TSARulesManagementModel>
	{
	   #region Constructor
	   /// <summary>
	   /// Constructor
	   /// </summary>
       protected TSARulesManagementModelCollectionGenerated() : base()
	   {
	   }
       #endregion Constructor
    }
}
