/*
 * Pairs the name, description and input-type elements, plus the advanced all-words search box,
 * with fixed visibility and read-only rules for the relative evaluation scale controller. Each
 * getter returns one element field unchanged, and the static predicates take no input and return
 * constants. Elements are visible by default, and every visibility and read-only condition returns
 * false. A nested enum numbers three perspective folders from 0 to 2.
 */
namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers.Generated
{
    using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models;
    using AlneDex.EvaluationManagement.Services.Contracts.Models;
    using System;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common.OperationResult;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewDataInitializer;
    
    
    public abstract partial class RelativeEvaluationScaleManagementControllerGenerated : EvaluationManagementManagementControllerBase<RelativeEvaluationScaleManagementModel>
    {
        
        #region Logic Visibility Conditions
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetNameVisibilityElement()
        {
            return this._txtName;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetDescriptionVisibilityElement()
        {
            return this._txtDescription;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetInputTypeVisibilityElement()
        {
            return this._selInputType;
        }
        
        /// <summary>
        /// Returns a nullable that always holds true, so it always has a value and the default is
        /// never left undecided.
        /// </summary>
        private static System.Nullable<bool> IsVisibleByDefault()
        {
            return new System.Nullable<bool>(true);
        }
        
        /// <summary>
        /// Static with no inputs, so the result is false on every call whatever the model holds.
        /// </summary>
        private static bool IsVisibilityConditionMet()
        {
            return false;
        }
        #endregion
        
        #region Logic Readonly Conditions
        
        #region Visibility of elements
        /// <summary>
        /// The read-only group lists the advanced all-words search box as well as the same three
        /// elements the visibility group returns.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetAllWordsSearchAdvancedReadonlyElement()
        {
            return this._txtAllWords2SearchAdvanced;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetNameReadonlyElement()
        {
            return this._txtName;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetDescriptionReadonlyElement()
        {
            return this._txtDescription;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetInputTypeReadonlyElement()
        {
            return this._selInputType;
        }
        
        /// <summary>
        /// Both read-only predicates are constant false, whether they apply to the listed elements
        /// or to the whole view.
        /// </summary>
        private static bool IsElementsReadonlyConditionMet()
        {
            return false;
        }
        #endregion
        
        private static bool IsReadonlyConditionMet()
        {
            return false;
        }
        #endregion
        
        /// <summary>
        /// Explicit values keep Back, CreateTopButton and ClosePopUp at 0, 1 and 2 even if the
        /// members are reordered.
        /// </summary>
        protected enum PerpectiveFoldersEnum : int
        {
            
            Back = 0,
            
            CreateTopButton = 1,
            
            ClosePopUp = 2,
        }
    }
}
