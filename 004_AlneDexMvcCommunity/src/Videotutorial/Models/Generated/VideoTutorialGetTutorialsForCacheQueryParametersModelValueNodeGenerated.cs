/*
 * Abstract value node wrapping one VideoTutorialGetTutorialsForCacheQueryParametersModel. Its
 * constructors pass through to the base, either leaving the node empty or starting it with the
 * given model.
 */
using System;
using AlneDex.Mvc.Community.Videotutorial.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Services.Community.Contracts.Videotutorial;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Videotutorial.Models.Generated
{
    [Serializable]
    public abstract class VideoTutorialGetTutorialsForCacheQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<VideoTutorialGetTutorialsForCacheQueryParametersModel>
    {
        #region Construction

        public VideoTutorialGetTutorialsForCacheQueryParametersModelValueNodeGenerated() : base() { }

        public VideoTutorialGetTutorialsForCacheQueryParametersModelValueNodeGenerated(VideoTutorialGetTutorialsForCacheQueryParametersModel value) : base(value)
        {
        }
        #endregion
    }
}
