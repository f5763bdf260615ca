/*
 * The concrete management model for the help manager. It adds nothing of its own and exists as the
 * instantiable subclass of the generated management model, forwarding both optional settings
 * unchanged.
 */
using System;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.CollectionNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace AlneDex.Mvc.Community.Help.Models
{
    /// <summary>
    /// Represents the Model class for Management objects.
    /// </summary>
    [Serializable]
    public class HelpManagerManagementModel : Generated.HelpManagerManagementModelGenerated
    {
        #region Constructors
		/// <summary>
		/// Both arguments are nullable and are handed straight to the generated base, which decides
		/// what a null action or perspective means.
		/// </summary>
		public HelpManagerManagementModel(HelpManagerManagementInitActionEnum? initAction, HelpManagerManagementPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
        {
        }
        #endregion Constructors
    }
}
