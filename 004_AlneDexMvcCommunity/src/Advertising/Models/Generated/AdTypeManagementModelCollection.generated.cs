using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.Mvc.Community.Advertising.Models;

namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{
   	/// <summary>
    /// Represents generated part of an collection node encapsulating collection of Ad Type Management model.
    /// It is a collection specialization.   
	/// </summary>
    [Serializable]
    public abstract partial class AdTypeManagementModelCollectionGenerated : NodeBase<AdTypeManagementModel>
	{
	   #region Constructor
	   /// <summary>
	   /// Constructor
	   /// </summary>
       protected AdTypeManagementModelCollectionGenerated() : base()
	   {
	   }
       #endregion Constructor
    }
}
