/*
 * Holds per-field state helpers for the ad instance management controller's editor. Each of six
 * fields gets two predicates and three accessors: the predicates always return false, and the
 * accessors all return that field's single view element. Because every predicate is a constant,
 * none of these helpers ever puts a field into a words-only mode; to change one field's behaviour,
 * edit its predicate here. The Editor state group fixes the editor-wide defaults, and a protected
 * enum at the end names three perspective folders.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Settings;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcLib.Navigator;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Columns;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MetaModels.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Newtonsoft.Json;
	using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Action;

	public abstract partial class AdInstanceManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Advertising.Models.AdInstanceManagementModel>
	{

        #region Helpers

        #region GetAllWords2SearchAdvancedfield


        /// <summary>
        /// The body holds no qualifying cases, so this always returns false and never puts the
        /// all-words search field into the combined output-and-processing words-only state.
        /// </summary>
        private bool CanOutputAndProcessingWordsOnly_AllWords2SearchAdvancedfield()
        {

            
            // Other cases didn't qualified, must be disabled
            return false;
        }

 
        /// <summary>
        /// Also always false; with no case qualifying, this helper never reduces the field to
        /// words-only output.
        /// </summary>
        private bool CanOutputWordsOnly_AllWords2SearchAdvancedfield()
        {
            

            // Other cases didn't qualified, must be hidden
            return false;
        }

        /// <summary>
        /// This getter and the two below all return the same _txtAllWords2SearchAdvanced instance,
        /// so the plain, enable and visibility lookups act on one element; pointing one of them
        /// elsewhere would split those concerns.
        /// </summary>
        private MVCViewElement GetAllWords2SearchAdvancedField()
        {
            return _txtAllWords2SearchAdvanced;
        }

        private MVCViewElement GetAllWords2SearchAdvancedfieldForEnable()
        {
            return _txtAllWords2SearchAdvanced;
        }

        private MVCViewElement GetAllWords2SearchAdvancedfieldForVisibility()
        {
            return _txtAllWords2SearchAdvanced;
        }




        #endregion

        #region GetNamefield


        /// <summary>
        /// Same always-false pattern as the all-words field, here for the name text box.
        /// </summary>
        private bool CanOutputAndProcessingWordsOnly_Namefield()
        {

            
            // Other cases didn't qualified, must be disabled
            return false;
        }

 
        private bool CanOutputWordsOnly_Namefield()
        {
            

            // Other cases didn't qualified, must be hidden
            return false;
        }

        private MVCViewElement GetNamefield()
        {
            return _txtName;
        }

        private MVCViewElement GetNamefieldForEnable()
        {
            return _txtName;
        }

        private MVCViewElement GetNamefieldForVisibility()
        {
            return _txtName;
        }




        #endregion

        #region GetContentfield


        /// <summary>
        /// The content field follows the same always-false rule, so it is neither disabled nor
        /// limited to words-only output by this check.
        /// </summary>
        private bool CanOutputAndProcessingWordsOnly_Contentfield()
        {

            
            // Other cases didn't qualified, must be disabled
            return false;
        }

 
        private bool CanOutputWordsOnly_Contentfield()
        {
            

            // Other cases didn't qualified, must be hidden
            return false;
        }

        private MVCViewElement GetContentfield()
        {
            return _txtContent;
        }

        private MVCViewElement GetContentfieldForEnable()
        {
            return _txtContent;
        }

        private MVCViewElement GetContentfieldForVisibility()
        {
            return _txtContent;
        }




        #endregion

        #region GetTargetURLfield


        private bool CanOutputAndProcessingWordsOnly_TargetURLfield()
        {

            
            // Other cases didn't qualified, must be disabled
            return false;
        }

 
        private bool CanOutputWordsOnly_TargetURLfield()
        {
            

            // Other cases didn't qualified, must be hidden
            return false;
        }

        /// <summary>
        /// As with the other fields, the target URL's plain, enable and visibility getters all hand
        /// back _txtTargetURL.
        /// </summary>
        private MVCViewElement GetTargetURLfield()
        {
            return _txtTargetURL;
        }

        private MVCViewElement GetTargetURLfieldForEnable()
        {
            return _txtTargetURL;
        }

        private MVCViewElement GetTargetURLfieldForVisibility()
        {
            return _txtTargetURL;
        }




        #endregion

        #region GetOwnerCompanyfield


        /// <summary>
        /// The owner company field gets the same constant false as every other field's predicate in
        /// this file.
        /// </summary>
        private bool CanOutputAndProcessingWordsOnly_OwnerCompanyfield()
        {

            
            // Other cases didn't qualified, must be disabled
            return false;
        }

 
        private bool CanOutputWordsOnly_OwnerCompanyfield()
        {
            

            // Other cases didn't qualified, must be hidden
            return false;
        }

        private MVCViewElement GetOwnerCompanyfield()
        {
            return _txtOwnerCompany;
        }

        private MVCViewElement GetOwnerCompanyfieldForEnable()
        {
            return _txtOwnerCompany;
        }

        private MVCViewElement GetOwnerCompanyfieldForVisibility()
        {
            return _txtOwnerCompany;
        }




        #endregion

        #region GetStatefield


        private bool CanOutputAndProcessingWordsOnly_Statefield()
        {

            
            // Other cases didn't qualified, must be disabled
            return false;
        }

 
        private bool CanOutputWordsOnly_Statefield()
        {
            

            // Other cases didn't qualified, must be hidden
            return false;
        }

        /// <summary>
        /// The state field is backed by _selState rather than a _txt element, but its three getters
        /// still return that one instance.
        /// </summary>
        private MVCViewElement GetStatefield()
        {
            return _selState;
        }

        private MVCViewElement GetStatefieldForEnable()
        {
            return _selState;
        }

        private MVCViewElement GetStatefieldForVisibility()
        {
            return _selState;
        }




        #endregion

        #region Editor state

        /// <summary>
        /// Returns true as a nullable bool, so the editor is enabled by default; this body never
        /// returns null.
        /// </summary>
        private static bool? IsEditorEnabledByDefault()
        {
            return true;
        }

        /// <summary>
        /// Likewise always true, so the editor is visible by default.
        /// </summary>
        private static bool? IsEditorVisibleByDefault()
        {
            return true;
        }

        /// <summary>
        /// Always false, in line with the enabled and visible defaults above, so the editor is
        /// never read-only through this helper.
        /// </summary>
        private static bool IsEditorReadOnly()
        {
            return false;
        }

        /// <summary>
        /// Always false, so this helper never hides the editor.
        /// </summary>
        private static bool IsEditorHidden()
        {
            return false;
        }

        /// <summary>
        /// The editor-wide words-only checks are static and always false, matching the per-field
        /// predicates.
        /// </summary>
        private static bool CanOutputAndProcessingWordsOnly_Editor()
        {
            return false;
        }

        private static bool CanOutputWordsOnly_Editor()
        {
            return false;
        }

        #endregion




        #endregion

		#region IndexInternal

        /// <summary>
        /// The members take their values from declaration order: Back is 0, CreateTopButton is 1
        /// and ClosePopUp is 2. Reordering the members would change those numbers.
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
