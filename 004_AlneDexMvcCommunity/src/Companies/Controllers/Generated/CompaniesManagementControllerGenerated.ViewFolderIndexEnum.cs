/*
 * Declares, in one part of the abstract companies management controller class, a protected nested
 * enum with two explicitly numbered folder values.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts.Extensions;
using Fenlalio.Receiver.Services.Contracts;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MetaModels;
#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    /// <summary>
    /// Companies Management controller Generated CLASS
    /// </summary>    
    public abstract partial class CompaniesManagementControllerGenerated : CommunityManagementControllerBase<CompaniesManagementModel>
    {
        #region View Folder Index enum

        /// <summary>
        /// Being protected, the enum is usable only from this class and classes derived from it;
        /// explicit numbers keep values fixed if members are reordered.
        /// </summary>
        protected enum PerpectiveFoldersEnum
        {
			/// <summary>
			/// Zero is the default of any unset variable of this enum, so such a value reads as
			/// Back.
			/// </summary>
			Back = 0,
			ClosePopUp = 1
        }

        #endregion
    }
}
#pragma warning restore 1591
