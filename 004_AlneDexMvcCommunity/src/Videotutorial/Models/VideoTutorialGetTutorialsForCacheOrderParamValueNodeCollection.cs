/*
 * Concrete collection of order parameter value nodes whose items carry a nullable order parameter
 * enum. It only adds a public parameterless constructor.
 */
namespace AlneDex.Mvc.Community.Videotutorial.Models
{
    using System;
    using AlneDex.Services.Community.Contracts.Videotutorial;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

#region Base Class

    [Serializable]
    public class VideoTutorialGetTutorialsForCacheOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<VideoTutorialGetTutorialsForCacheOrderParamValueNode, System.Nullable<AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialGetTutorialsForCacheOrderParamDataContract>>
    {
        public VideoTutorialGetTutorialsForCacheOrderParamValueNodeCollection() : base() { }
    }
    #endregion
}
