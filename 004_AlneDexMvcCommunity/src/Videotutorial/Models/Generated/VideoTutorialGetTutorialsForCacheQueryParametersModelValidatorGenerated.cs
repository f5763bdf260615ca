/*
 * Declares the abstract validator base for the cache query parameters. OnValidate ignores the node
 * and always returns true, so no check on the indexes or the order parameter happens here.
 */
using AlneDex.Mvc.Community.Videotutorial.Models;
using System;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Videotutorial;

namespace AlneDex.Mvc.Community.Videotutorial.Models.Generated
{
    [Serializable]
    public abstract class VideoTutorialGetTutorialsForCacheQueryParametersModelValidatorGenerated : NodeValidator<VideoTutorialGetTutorialsForCacheQueryParametersModel>
    {

        protected override bool OnValidate(VideoTutorialGetTutorialsForCacheQueryParametersModel node)
        {
            bool result = true;
            return result;
        }
    }
}
