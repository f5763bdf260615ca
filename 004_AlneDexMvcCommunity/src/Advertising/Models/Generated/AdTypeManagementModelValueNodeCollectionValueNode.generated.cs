using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Advertising.Models;

namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{
   	/// <summary>
    /// Represents generated part of an collection node encapsulating collection of Ad Type Management model.
    /// It is a collection specialization.   
	/// </summary>
    [Serializable]
    public abstract partial class AdTypeManagementModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<AdTypeManagementModelValueNode, AdTypeManagementModel>
	{
	   #region Constructor
	   /// <summary>
	   /// Constructor
	   /// </summary>
       protected AdTypeManagementModelValueNodeCollectionValueNodeGenerated() : base()
	   {
	   }
       #endregion Constructor
    }
}
