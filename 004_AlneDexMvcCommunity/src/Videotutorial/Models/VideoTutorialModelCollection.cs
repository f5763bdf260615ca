using System;
using AlneDex.Mvc.Community.Videotutorial.Models.Generated;

namespace AlneDex.Mvc.Community.Videotutorial.Models
{
    /// <summary>
    /// Entity class for the VideoTutorialModel model
    /// </summary>
    [Serializable]
    public class VideoTutorialModelCollection : VideoTutorialModelCollectionGenerated
    {

    }
}
