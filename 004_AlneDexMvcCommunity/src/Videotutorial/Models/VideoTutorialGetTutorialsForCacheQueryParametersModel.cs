/*
 * Concrete parameters model for fetching tutorials for the cache. It inherits the start index, end
 * index and order parameter children, the validator and the dirty tracking from the generated
 * base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Web.UI.WebControls;

namespace AlneDex.Mvc.Community.Videotutorial.Models
{

    using AlneDex.Mvc.Community.Videotutorial.Models.Generated;
using AlneDex.Services.Community.Contracts.Videotutorial;

#region Base Class

    /// <summary>
    /// View model class for Node VideoTutorialGetTutorialsForCacheQueryParametersModel
    /// </summary>
    [Serializable]
    public class VideoTutorialGetTutorialsForCacheQueryParametersModel : VideoTutorialGetTutorialsForCacheQueryParametersModelGenerated
    {
        #region Construction
        public VideoTutorialGetTutorialsForCacheQueryParametersModel() : base() { }
        #endregion
    }
    #endregion
}
