using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Validator.Result;
using Fenlalio.CommonLibrary.MVCClientMetaModel.Contract.BaseElements.Static;
using Fenlalio.CommonLibrary.MVCClientMetaModel.Contract.BaseElements.Static.DescriptionTags;
using Fenlalio.CommonLibrary.SolutionProperties;

using Fenlalio.CommonLibrary.MvcLib.DataContract;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.DataContract.Collection;
using Fenlalio.CommonLibrary.MvcLib.DataContract.ReferenceData;
using Fenlalio.CommonLibrary.MvcLib.Global.ActivityTracking;
using Fenlalio.CommonLibrary.MvcLib.Helper;
using Fenlalio.CommonLibrary.MvcLib.Helper.MessageBanner;
using Fenlalio.CommonLibrary.MvcLib.Helper.MISRequestParams;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.DataProvider;
using Fenlalio.CommonLibrary.MvcLib.ViewHelpers;
using Fenlalio.CommonLibrary.MvcLib.Views;


namespace AlneDex.BLTemplate.Mvc.OpportunityBudget.Models.Generated
{
    /// <summary>
    /// Collection of value nodes. Its first type argument must be the concrete
    /// OpportunityBudgetEditModelValueNode, paired with the model type it wraps.
    /// </summary>
    [Serializable]
    public abstract class OpportunityBudgetEditModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<OpportunityBudgetEditModelValueNode, OpportunityBudgetEditModel>
    {
        /// <summary>
        /// Protected, so only the concrete subclass can build one.
        /// </summary>
        protected OpportunityBudgetEditModelValueNodeCollectionValueNodeGenerated () : base ()
        {
        }
    }
}
