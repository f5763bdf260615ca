namespace AlneDex.Mvc.Community.Videotutorial.Models
{
    using System;
    using AlneDex.Mvc.Community.Videotutorial.Models.Generated;

#region Base Class

    /// <summary>
    /// Class which describes view model node for VideoTutorialEditModel object. This class should be reference from the parent object if the parent node should accommodate for a single VideoTutorialEditModel object 
    /// </summary>
    [Serializable]
    public class VideoTutorialEditModelValueNode : VideoTutorialEditModelValueNodeGenerated
    {
        #region Construction
        /// <summary>
        /// Empty node with no model assigned yet.
        /// </summary>
        public VideoTutorialEditModelValueNode() : base() { }
        /// <summary>
        /// Node wrapping the given model from the start.
        /// </summary>
        public VideoTutorialEditModelValueNode(VideoTutorialEditModel value) : base(value) { }
        #endregion
    }
    #endregion
}
