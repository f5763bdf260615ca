/*
 * Value node holding a VideoTutorialModel. Both constructors only forward to the generated base.
 */
using System;
using AlneDex.Mvc.Community.Videotutorial.Models.Generated;

namespace AlneDex.Mvc.Community.Videotutorial.Models
{
    /// <summary>
    /// Entity class for the VideoTutorialModel model
    /// </summary>
    [Serializable]
    public class VideoTutorialModelValueNode : AlneDex.Mvc.Community.Videotutorial.Models.Generated.VideoTutorialModelValueNodeGenerated
    {
        public VideoTutorialModelValueNode() : base() {}
        /// <summary>
        /// Passes the given model on to the base constructor unchanged.
        /// </summary>
        public VideoTutorialModelValueNode(VideoTutorialModel value) : base(value) { }
    }
}
