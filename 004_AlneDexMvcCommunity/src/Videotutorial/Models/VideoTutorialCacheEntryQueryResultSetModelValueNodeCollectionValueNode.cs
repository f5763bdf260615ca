namespace AlneDex.Mvc.Community.Videotutorial.Models
{
    using System;
    using AlneDex.Mvc.Community.Videotutorial.Models.Generated;

#region Base Class

    /// <summary>
    /// Class which describes view model for collection of VideoTutorialCacheEntryModelValueNode objects 
    /// </summary>
    [Serializable]
    public class VideoTutorialCacheEntryQueryResultSetModelValueNodeCollectionValueNode : VideoTutorialCacheEntryQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        #region Construction
        /// <summary>
        /// Parameterless constructor; the collection behaviour comes from the generated base class.
        /// </summary>
        public VideoTutorialCacheEntryQueryResultSetModelValueNodeCollectionValueNode() { }
        #endregion
    }
    #endregion
}
