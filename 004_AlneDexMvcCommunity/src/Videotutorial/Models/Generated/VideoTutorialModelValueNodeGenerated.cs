using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Videotutorial.Models.Generated
{
    /// <summary>
    /// Entity class for the VideoTutorialModel model
    /// 
    /// IMPORTANT: This is a generated class. The purpose of generated classes is to provide an easy way to update the definition of the
    /// node from the underlying data (for example new feature needs to be added and the service contract was updated with a new properties).
    /// In such a case the immediate generated class is regenerated and changes are updated in this class as well. This means that
    /// **you should never manually change this file** as it will break the regeneration process!! A better option is to modify the inheriting
    /// class (VideoTutorialModelValueNode) where you can override the constructor or other parts as well.
    /// </summary>
    [Serializable]
    public abstract class VideoTutorialModelValueNodeGenerated : MVCEntityModelValueNodeBase<VideoTutorialModel>
    {
        /// <summary>
        /// The parameterless constructor leaves the node without a model value.
        /// </summary>
        public VideoTutorialModelValueNodeGenerated() : base() {}
        /// <summary>
        /// Wraps an existing model in a value node; what is stored is decided by the base class.
        /// </summary>
        public VideoTutorialModelValueNodeGenerated(VideoTutorialModel value) : base(value) { }
    }
}
