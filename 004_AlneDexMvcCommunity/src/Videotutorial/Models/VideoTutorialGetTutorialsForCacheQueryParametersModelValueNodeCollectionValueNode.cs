/*
 * Concrete collection value node for cache query parameter models. It only supplies a public
 * parameterless constructor over the generated base.
 */
namespace AlneDex.Mvc.Community.Videotutorial.Models
{
    using System;
    using AlneDex.Mvc.Community.Videotutorial.Models.Generated;

#region Base Class

    /// <summary>
    /// Class which describes view model for collection of VideoTutorialGetTutorialsForCacheQueryParametersModelValueNode objects 
    /// </summary>
    [Serializable]
    public class VideoTutorialGetTutorialsForCacheQueryParametersModelValueNodeCollectionValueNode : VideoTutorialGetTutorialsForCacheQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        #region Construction
        public VideoTutorialGetTutorialsForCacheQueryParametersModelValueNodeCollectionValueNode() { }
        #endregion
    }
    #endregion
}
