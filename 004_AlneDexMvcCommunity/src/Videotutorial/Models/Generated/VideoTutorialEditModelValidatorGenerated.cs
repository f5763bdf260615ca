/*
 * Declares the abstract validator base for the video tutorial edit model. OnValidate ignores the
 * node and always returns true, so any checks must come from an override in a subclass.
 */
using AlneDex.Mvc.Community.Videotutorial.Models;
using System;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Models;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.CommonLibrary.MvcLib;

namespace AlneDex.Mvc.Community.Videotutorial.Models.Generated
{
    [Serializable]
    public abstract class VideoTutorialEditModelValidatorGenerated : NodeValidator<VideoTutorialEditModel>
    {

        protected override bool OnValidate(VideoTutorialEditModel node)
        {
            bool result = true;
            return result;
        }
    }
}
