/*
 * Concrete validator for the video tutorial edit model. It adds nothing to its generated base, so
 * OnValidate still returns true for every node and validation never fails here.
 */
using AlneDex.Mvc.Community.Videotutorial.Models.Generated;
using System;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Videotutorial.Models
{
    /// <summary>
    /// View model class for Node VideoTutorialEditModel
    /// </summary>
    [Serializable]
    public class VideoTutorialEditModelValidator : VideoTutorialEditModelValidatorGenerated
    {
        #region Construction
        public VideoTutorialEditModelValidator() : base() { }
        #endregion
    }
}
