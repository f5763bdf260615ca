/*
 * Concrete validator for the cache query parameters. It adds no rules to its generated base, so
 * OnValidate accepts every node, including one whose start index is greater than its end index.
 */
using AlneDex.Mvc.Community.Videotutorial.Models;
using AlneDex.Mvc.Community.Videotutorial.Models.Generated;
using System;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Videotutorial.Models
{
    using AlneDex.Services.Community.Contracts.Videotutorial;

#region Base Class

    /// <summary>
    /// View model class for Node VideoTutorialGetTutorialsForCacheQueryParametersModel
    /// </summary>
    [Serializable]
    public class VideoTutorialGetTutorialsForCacheQueryParametersModelValidator : VideoTutorialGetTutorialsForCacheQueryParametersModelValidatorGenerated
    {
        #region Construction
        public VideoTutorialGetTutorialsForCacheQueryParametersModelValidator() : base() { }
        #endregion
    }
    #endregion
}
