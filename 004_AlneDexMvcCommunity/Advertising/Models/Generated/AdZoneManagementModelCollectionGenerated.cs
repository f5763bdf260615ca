// Stands in for the generated base of the ad zone management's model, which the model's file (src/Advertising/Models/AdZoneManagementModel.cs)
// derives from and no file holds: written as the other managements' generated bases are (the ad type management's), with the members
// the screen's generated controller reads.
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.Mvc.Community.Advertising.Models;

namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{
   	/// <summary>
    /// Represents generated part of an collection node encapsulating collection of Ad Zone Management model.
    /// It is a collection specialization.   
	/// </summary>
    [Serializable]
    public abstract partial class AdZoneManagementModelCollectionGenerated : NodeBase<AdZoneManagementModel>
	{
	   #region Constructor
	   /// <summary>
	   /// Constructor
	   /// </summary>
       protected AdZoneManagementModelCollectionGenerated() : base()
	   {
	   }
       #endregion Constructor
    }
}
