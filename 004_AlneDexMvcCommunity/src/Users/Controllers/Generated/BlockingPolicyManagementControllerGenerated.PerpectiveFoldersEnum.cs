/*
 * Adds a set of small private accessors and constant predicates to the generated blocking policy
 * controller. The accessors return the same few view element fields: the state selector, the
 * all-words search box, the policy name, and the company hidden and text inputs. Several of them
 * come as numbered duplicates that read the identical field. The predicates return fixed results,
 * either false or a nullable true, and read no state, so every call gives the same answer.
 */
using System; 
using System.Web; 
using System.Web.Mvc; 
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements; 

using AlneDex.CommonBusiness.Mvc; 
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Results;

using Fenlalio.CommonLibrary.Common; 
using System.ComponentModel.DataAnnotations; 

using AlneDex.Services.Community.Contracts;

using Fenlalio.ReferenceData.Services.Contracts;

using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.Receiver.Services.Contracts;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated 
{
    public abstract partial class BlockingPolicyManagementControllerGenerated : CommunityManagementControllerBase<BlockingPolicyManagementModel>
    {
        /// <summary>
        /// Three folder identifiers. Their declared order gives Back the value 0,
        /// CreateBlockingPolicyTopButton 1 and ClosePopUp 2.
        /// </summary>
        protected enum PerpectiveFoldersEnum
        {
            Back, CreateBlockingPolicyTopButton, ClosePopUp
        }

        /// <summary>
        /// GetStateElement, GetStateElement2 and GetStateElement3 all read the same _selState
        /// field.
        /// </summary>
        MVCViewElement GetStateElement()
        {
            return _selState;
        }

        static Boolean GetFalseCondition1() => false;

        static Boolean GetFalseCondition2() => false;

        /// <summary>
        /// Nullable Boolean fixed to true, never null.
        /// </summary>
        static Boolean? GetTrueCondition1() => true;

        static Boolean GetFalseCondition3() => false;

        MVCViewElement GetAllWordsSearchElement()
        {
            return _txtAllWords2SearchAdvanced;
        }

        MVCViewElement GetPolicyNameElement()
        {
            return _txtPolicyName;
        }

        MVCViewElement GetCompanyHiddenElement()
        {
            return _hdnCompanyHidden;
        }

        MVCViewElement GetCompanyTextElement()
        {
            return _txtCompanyText;
        }

        MVCViewElement GetStateElement2()
        {
            return _selState;
        }

        static Boolean? GetTrueCondition2() => true;

        static Boolean GetFalseCondition4() => false;

        /// <summary>
        /// Reads the same field as GetAllWordsSearchElement.
        /// </summary>
        MVCViewElement GetAllWordsSearchElement2()
        {
            return _txtAllWords2SearchAdvanced;
        }

        MVCViewElement GetPolicyNameElement2()
        {
            return _txtPolicyName;
        }

        MVCViewElement GetCompanyHiddenElement2()
        {
            return _hdnCompanyHidden;
        }

        MVCViewElement GetCompanyTextElement2()
        {
            return _txtCompanyText;
        }

        MVCViewElement GetStateElement3()
        {
            return _selState;
        }

        /// <summary>
        /// Like the other numbered false conditions, this ignores all input and state.
        /// </summary>
        static Boolean GetFalseCondition5() => false;

        static Boolean GetFalseCondition6() => false;

        static Boolean GetFalseCondition7() => false;

        static Boolean GetFalseCondition8() => false;

        static Boolean GetFalseCondition9() => false;

        static Boolean GetFalseCondition10() => false;

        static Boolean GetFalseCondition11() => false;
    }


}
