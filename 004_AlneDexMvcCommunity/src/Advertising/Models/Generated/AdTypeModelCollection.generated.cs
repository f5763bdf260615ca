using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.Mvc.Community.Advertising.Models;

namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{
   	/// <summary>
    /// Represents generated part of an collection node encapsulating collection of Ad Type model.
    /// It is a collection specialization.   
	/// </summary>
    [Serializable]
    public abstract partial class AdTypeModelCollectionGenerated : NodeBase<AdTypeModel>
	{
	   #region Constructor
	   /// <summary>
	   /// Constructor
	   /// </summary>
       protected AdTypeModelCollectionGenerated() : base()
	   {
	   }
       #endregion Constructor
    }
}
