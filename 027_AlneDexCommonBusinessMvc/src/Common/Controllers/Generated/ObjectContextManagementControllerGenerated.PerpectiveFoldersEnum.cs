/*
 * Adds protected and private members to the generated controller for ObjectContext items: a
 * three-member enum and parameterless private helpers with fixed results. One group of helpers
 * returns constant flags. The other returns the text-field view elements held in the class's
 * fields. No helper takes input or changes state, so the order of calls does not matter.
 */
namespace AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated
{
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    /// \brief Controller for managing ObjectContext items. If you wish to extend this code, please do work in class ObjectContextManagementController, which extends this class.
    public abstract partial class ObjectContextManagementControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementModel>
    {
        /// <summary>
        /// With no explicit values the members number from zero in declaration order (Back 0,
        /// CreateTopButton 1, ClosePopUp 2), so reordering or inserting a member changes any value
        /// cast to or from int.
        /// </summary>
        protected enum PerpectiveFoldersEnum
        {
            Back,
            
            CreateTopButton,
            
            ClosePopUp,
        }
        
        /// <summary>
        /// Declared as nullable, but it returns true in every case and never null or false.
        /// </summary>
        private static bool? TriState()
        {
            return true;
        }
        
        private static bool False()
        {
            return false;
        }
        
        /// <summary>
        /// Returns the field as is with no check, so the result is null whenever the field is null.
        /// </summary>
        private MVCViewElement AccessTxtAllWords2SearchAdvanced()
        {
            return _txtAllWords2SearchAdvanced;
        }
        
        private MVCViewElement AccessTxtName()
        {
            return _txtName;
        }
        
        private MVCViewElement AccessTxtFieldName()
        {
            return _txtFieldName;
        }
        
        private MVCViewElement AccessTxtObjectClassName()
        {
            return _txtObjectClassName;
        }
        
        /// <summary>
        /// This helper and the nine DefaultAutoPermitsFor helpers after it each return false
        /// unconditionally, so changing one alters only that helper's result.
        /// </summary>
        private static bool DefaultAutoPermitsForSearchDetail()
        {
            return false;
        }
        
        private static bool DefaultAutoPermitsForDetails()
        {
            return false;
        }
        
        private static bool DefaultAutoPermitsForProposedResults()
        {
            return false;
        }
        
        private static bool DefaultAutoPermitsForPreview()
        {
            return false;
        }
        
        private static bool DefaultAutoPermitsForOverview()
        {
            return false;
        }
        
        private static bool DefaultAutoPermitsForEditing()
        {
            return false;
        }
        
        private static bool DefaultAutoPermitsForResults()
        {
            return false;
        }
        
        private static bool DefaultAutoPermitsForCreating()
        {
            return false;
        }
        
        private static bool DefaultAutoPermitsForPickList()
        {
            return false;
        }
        
        private static bool DefaultAutoPermitsForNewForm()
        {
            return false;
        }
    }
}
