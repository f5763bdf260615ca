namespace AlneDex.Mvc.Community.Videotutorial.Models
{
    using System;
    using AlneDex.Mvc.Community.Videotutorial.Models.Generated;

#region Base Class

    /// <summary>
    /// Class which describes view model for collection of VideoTutorialEditModelValueNode objects 
    /// </summary>
    [Serializable]
    public class VideoTutorialEditModelValueNodeCollectionValueNode : VideoTutorialEditModelValueNodeCollectionValueNodeGenerated
    {
        #region Construction
        /// <summary>
        /// Concrete collection node with no extra members.
        /// </summary>
        public VideoTutorialEditModelValueNodeCollectionValueNode() { }
        #endregion
    }
    #endregion
}
