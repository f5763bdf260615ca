/*
 * Declares one part of the abstract partial controller base, typed on the dossier template
 * management model. This part holds a single protected enum of three perspective folder values for
 * derived controllers.
 */
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    public abstract partial class AdministrativeDossierTemplateManagementControllerGenerated : CommunityManagementControllerBase<AdministrativeDossierTemplateManagementModel>
    {
        #region Protected Members
        #endregion
        #region Perspective folders

        /// <summary>
        /// Being protected, the enum can be named only inside this base and its subclasses.
        /// Declared order gives Back 0, CreateTopButton 1 and ClosePopUp 2.
        /// </summary>
        protected enum PerpectiveFoldersEnum
        {
            Back,
            CreateTopButton,
            ClosePopUp
        }

        #endregion

    }
}
