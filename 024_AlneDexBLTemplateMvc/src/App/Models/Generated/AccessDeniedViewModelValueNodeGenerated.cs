using System;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validation;


namespace AlneDex.BLTemplate.Mvc.App.Models.Generated
{
    /// <summary>
    /// This class is generated automatically and should never be modified manually.
    /// In order to extend this class, use its derived class - AccessDeniedViewModelValueNode class.
    /// </summary>
    [Serializable]
    public abstract class AccessDeniedViewModelValueNodeGenerated : MVCModelValueNodeBase<AccessDeniedViewModel>
    {
        #region Constructors
        /// <summary>
        /// Creates a value node with no model assigned.
        /// </summary>
        public AccessDeniedViewModelValueNodeGenerated()
            :base()
        {
        }
        /// <summary>
        /// Wraps the given view model instance as this node's value.
        /// </summary>
        public AccessDeniedViewModelValueNodeGenerated(AccessDeniedViewModel value)
            : base(value)
        {
        }
        #endregion
    }
}
