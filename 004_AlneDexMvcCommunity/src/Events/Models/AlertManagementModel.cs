/*
 * Concrete alert management model whose constructor forwards its arguments to the generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Events.Models
{    
    /// <summary>
    /// Represents the Model for the AlertManagement
	/// </summary>
    [Serializable]
    public partial class AlertManagementModel : Generated.AlertManagementModelGenerated
    {
        /// <summary>
        /// Either argument may be null; the base then falls back to Index and Default.
        /// </summary>
        public AlertManagementModel(AlertManagementInitActionEnum? initAction, AlertManagementPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        {
        }
    }
}
