/*
 * Abstract value node wrapping a single VideoTutorialEditModel. Its two constructors pass through
 * to the base, one leaving the node empty and one taking an initial value.
 */
using System;
using AlneDex.Mvc.Community.Videotutorial.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Videotutorial.Models.Generated
{
    [Serializable]
    public abstract class VideoTutorialEditModelValueNodeGenerated : MVCModelValueNodeBase<VideoTutorialEditModel>
    {
        #region Construction

        public VideoTutorialEditModelValueNodeGenerated() : base() { }

        public VideoTutorialEditModelValueNodeGenerated(VideoTutorialEditModel value) : base(value)
        {
        }
        #endregion
    }
}
