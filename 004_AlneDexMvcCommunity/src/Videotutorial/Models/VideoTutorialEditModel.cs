namespace AlneDex.Mvc.Community.Videotutorial.Models
{
    using System;
    using AlneDex.Mvc.Community.Videotutorial.Models.Generated;

#region Base Class

    /// <summary>
    /// View model class for Node VideoTutorialEditModel
    /// </summary>
    [Serializable]
    public class VideoTutorialEditModel : VideoTutorialEditModelGenerated
    {
        #region Construction

        /// <summary>
        /// Constructor
        /// </summary>
        public VideoTutorialEditModel(VideoTutorialEditInitActionEnum? initAction, VideoTutorialEditPerspectiveEnum? initPerspective) : base(initAction, initPerspective) { }
        #endregion
    }
    #endregion
}
