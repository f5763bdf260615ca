using System;
using AlneDex.Mvc.Community.Videotutorial.Models.Generated;

namespace AlneDex.Mvc.Community.Videotutorial.Models
{
    /// <summary>
    /// Values collection of the VideoTutorialModelValueNode model
    /// </summary>
    [Serializable]
    public class VideoTutorialModelValueNodeCollectionValueNode : VideoTutorialModelValueNodeCollectionValueNodeGenerated
    {

    }
}
