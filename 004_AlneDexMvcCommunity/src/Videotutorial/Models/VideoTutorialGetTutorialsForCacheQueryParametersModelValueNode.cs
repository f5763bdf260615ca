namespace AlneDex.Mvc.Community.Videotutorial.Models
{
    using System;
    using AlneDex.Mvc.Community.Videotutorial.Models.Generated;

#region Base Class

    /// <summary>
    /// Class which describes view model node for VideoTutorialGetTutorialsForCacheQueryParametersModel object. 
    /// This class should be reference from the parent object if the parent node should accommodate for a single 
    /// VideoTutorialGetTutorialsForCacheQueryParametersModel object 
    /// </summary>
    [Serializable]
    public class VideoTutorialGetTutorialsForCacheQueryParametersModelValueNode : VideoTutorialGetTutorialsForCacheQueryParametersModelValueNodeGenerated
    {
        #region Construction
        /// <summary>
        /// Empty node with no model assigned.
        /// </summary>
        public VideoTutorialGetTutorialsForCacheQueryParametersModelValueNode() : base() { }
        /// <summary>
        /// Node wrapping the given parameters model.
        /// </summary>
        public VideoTutorialGetTutorialsForCacheQueryParametersModelValueNode(VideoTutorialGetTutorialsForCacheQueryParametersModel value) : base(value) { }
        #endregion
    }
    #endregion
}
