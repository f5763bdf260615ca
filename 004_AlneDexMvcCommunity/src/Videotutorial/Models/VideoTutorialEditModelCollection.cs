/*
 * Concrete node collection for video tutorial edit models. It only exposes a public parameterless
 * constructor over the generated base.
 */
namespace AlneDex.Mvc.Community.Videotutorial.Models
{
    using System;
    using AlneDex.Mvc.Community.Videotutorial.Models.Generated;

#region Base Class

    /// <summary>
    /// View model class for Node VideoTutorialEditModelCollection
    /// </summary>
    [Serializable]
    public class VideoTutorialEditModelCollection : VideoTutorialEditModelCollectionGenerated
    {
        public VideoTutorialEditModelCollection() : base() { }
    }
    #endregion
}
