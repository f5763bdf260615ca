/*
 * Part of the abstract certificate-request management controller, built on the community
 * management base class with CertificateRequestManagementModel as its model. It adds a protected
 * enum of two folder choices and many private parameterless accessors. The element accessors
 * return view-element fields of this class, and sets 1, 2 and 3 return the same fields, so each
 * set yields the same instances. The flag accessors are static and return fixed constants with no
 * state.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using System.Web.Mvc;
    using AlneDex.Mvc.Community.Users.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements;
    
    public abstract partial class CertificateRequestManagementControllerGenerated : CommunityManagementControllerBase<CertificateRequestManagementModel>
    {
        /// <summary>
        /// Only this controller and classes derived from it can name these values; by default enum
        /// numbering Back is 0 and ClosePopUp is 1.
        /// </summary>
        protected enum PerpectiveFoldersEnum
        {
            Back,
            ClosePopUp
        }
        
        /// <summary>
        /// Sets 1, 2 and 3 all read the same date-from and date-to fields, so a change to either
        /// field shows through every set.
        /// </summary>
        private MVCViewElement GetDateFromElement1()
        {
            return _dtmbDateFrom;
        }
        
        private MVCViewElement GetDateToElement1()
        {
            return _dtmbDateTo;
        }
        
        /// <summary>
        /// Typed as bool? unlike the false flags, which return plain bool; the value is never null.
        /// </summary>
        private static bool? GetTrueFlag1()
        {
            return true;
        }
        
        private static bool GetFalseFlag1()
        {
            return false;
        }
        
        /// <summary>
        /// Set 1 returns the advanced all-words box, name, usercode and request-state selector, and
        /// set 2 returns those same four fields.
        /// </summary>
        private MVCViewElement GetAllWordsElement1()
        {
            return _txtAllWords2SearchAdvanced;
        }
        
        private MVCViewElement GetNameElement1()
        {
            return _txtName;
        }
        
        private MVCViewElement GetUsercodeElement1()
        {
            return _txtUsercode;
        }
        
        private MVCViewElement GetRequestStateElement1()
        {
            return _selRequestState;
        }
        
        private MVCViewElement GetDateFromElement2()
        {
            return _dtmbDateFrom;
        }
        
        private MVCViewElement GetDateToElement2()
        {
            return _dtmbDateTo;
        }
        
        private static bool? GetTrueFlag2()
        {
            return true;
        }
        
        private static bool GetFalseFlag2()
        {
            return false;
        }
        
        private MVCViewElement GetAllWordsElement2()
        {
            return _txtAllWords2SearchAdvanced;
        }
        
        private MVCViewElement GetNameElement2()
        {
            return _txtName;
        }
        
        private MVCViewElement GetUsercodeElement2()
        {
            return _txtUsercode;
        }
        
        private MVCViewElement GetRequestStateElement2()
        {
            return _selRequestState;
        }
        
        private MVCViewElement GetDateFromElement3()
        {
            return _dtmbDateFrom;
        }
        
        private MVCViewElement GetDateToElement3()
        {
            return _dtmbDateTo;
        }
        
        /// <summary>
        /// Set 3 has only date accessors, and false flags 3 to 12 each return the constant false.
        /// </summary>
        private static bool GetFalseFlag3()
        {
            return false;
        }
        
        private static bool GetFalseFlag4()
        {
            return false;
        }
        
        private static bool GetFalseFlag5()
        {
            return false;
        }
        
        private static bool GetFalseFlag6()
        {
            return false;
        }
        
        private static bool GetFalseFlag7()
        {
            return false;
        }
        
        private static bool GetFalseFlag8()
        {
            return false;
        }
        
        private static bool GetFalseFlag9()
        {
            return false;
        }
        
        private static bool GetFalseFlag10()
        {
            return false;
        }
        
        private static bool GetFalseFlag11()
        {
            return false;
        }
        
        private static bool GetFalseFlag12()
        {
            return false;
        }
    }
}
