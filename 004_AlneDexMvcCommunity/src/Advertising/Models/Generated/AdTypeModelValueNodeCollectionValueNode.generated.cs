using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Advertising.Models;

namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{
   	/// <summary>
    /// Represents generated part of an collection node encapsulating collection of Ad Type model.
    /// It is a collection specialization and it is serializable.   
	/// </summary>
    [Serializable]
    public abstract partial class AdTypeModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<AdTypeModelValueNode, AdTypeModel>
	{
	   #region Constructor
	   /// <summary>
	   /// Constructor
	   /// </summary>
       protected AdTypeModelValueNodeCollectionValueNodeGenerated() : base()
	   {
	   }
       #endregion Constructor
    }
}
