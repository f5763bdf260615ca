using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.App.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.App.Models
{
    /// <summary>
    /// Represents a generated class to use for passing multiple instances of AccessDeniedViewModelValueNode
    /// from controller to the front end.
    /// </summary>
    [Serializable]
    public class AccessDeniedViewModelValueNodeCollectionValueNode : AccessDeniedViewModelValueNodeCollectionValueNodeGenerated
    {
        #region Constructors
        /// <summary>
        /// Creates an empty collection of AccessDeniedViewModelValueNode items.
        /// </summary>
        public AccessDeniedViewModelValueNodeCollectionValueNode()
            : base()
        {

        }
        #endregion
    }
}
