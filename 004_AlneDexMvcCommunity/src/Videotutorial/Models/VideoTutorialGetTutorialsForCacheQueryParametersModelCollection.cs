/*
 * Concrete node collection for cache query parameter models. It only exposes a public
 * parameterless constructor over the generated base.
 */
namespace AlneDex.Mvc.Community.Videotutorial.Models
{
    using System;
    using AlneDex.Mvc.Community.Videotutorial.Models.Generated;

#region Base Class

    /// <summary>
    /// View model class for Node VideoTutorialGetTutorialsForCacheQueryParametersModelCollection
    /// </summary>
    [Serializable]
    public class VideoTutorialGetTutorialsForCacheQueryParametersModelCollection : VideoTutorialGetTutorialsForCacheQueryParametersModelCollectionGenerated
    {
        public VideoTutorialGetTutorialsForCacheQueryParametersModelCollection() : base() { }
    }
    #endregion
}
