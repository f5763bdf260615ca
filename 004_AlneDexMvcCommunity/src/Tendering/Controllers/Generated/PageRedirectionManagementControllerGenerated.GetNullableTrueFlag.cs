/*
 * Supplies fixed flag values and a navigation enum to the abstract partial base controller for
 * page redirection management, which builds on CommunityManagementControllerBase with
 * PageRedirectionManagementModel. Each helper takes no input and returns a constant, so every call
 * gives the same answer.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
    using System;
    using System.Web;
    using System.Web.Mvc;
    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.CommonBusiness.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Common.DataContract;
    using AlneDex.ProcurementManagement.Users;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.Services.Contracts.Generated.Common;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using AlneDex.Services.Community.Contracts.Tendering;
    using AlneDex.Services.Community.Contracts;
    
    
    public abstract partial class PageRedirectionManagementControllerGenerated : CommunityManagementControllerBase<PageRedirectionManagementModel> {
        
        /// <summary>
        /// Returns a Nullable&lt;bool&gt; that holds a value, so HasValue is true and Value is
        /// true, unlike a null, which has no value at all.
        /// </summary>
        private static System.Nullable<bool> GetNullableTrueFlag() {
            return new System.Nullable<bool>(true);
        }
        
        /// <summary>
        /// Like GetFalseFlag2 through GetFalseFlag10, this returns a plain non-nullable false.
        /// </summary>
        private static bool GetFalseFlag1() {
            return false;
        }
        
        
        
        
        
        
        
        private static bool GetFalseFlag2() {
            return false;
        }
        
        private static bool GetFalseFlag3() {
            return false;
        }
        
        private static bool GetFalseFlag4() {
            return false;
        }
        
        private static bool GetFalseFlag5() {
            return false;
        }
        
        private static bool GetFalseFlag6() {
            return false;
        }
        
        private static bool GetFalseFlag7() {
            return false;
        }
        
        private static bool GetFalseFlag8() {
            return false;
        }
        
        private static bool GetFalseFlag9() {
            return false;
        }
        
        private static bool GetFalseFlag10() {
            return false;
        }
        
        /// <summary>
        /// The values are set explicitly to 0, 1 and 2, so reordering or inserting names does not
        /// change the integer each existing name converts to.
        /// </summary>
        protected enum PerpectiveFoldersEnum {
            
            Back = 0,
            
            CreateTopButton = 1,
            
            ClosePopUp = 2,
        }
    }
}
