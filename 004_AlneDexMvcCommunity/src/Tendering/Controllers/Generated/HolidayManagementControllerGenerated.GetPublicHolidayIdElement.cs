/*
 * Exposes the holiday management form's public holiday id, name, country code, publish-to date and
 * modification-from date elements as MVCViewElement, each through a parameterless accessor that
 * returns the matching field. It also declares the PerpectiveFoldersEnum values and four static
 * disabled conditions. Warning 108, about members that hide inherited ones, is switched off for
 * the whole file.
 */
#pragma warning disable 108

using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Mvc.Community.Tendering.Models;
using Newtonsoft.Json.Linq;
using Microsoft.Win32;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.Drawing.Imaging;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Annotations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Table;
using Fenlalio.CommonLibrary.MvcLib.ViewActions;
using Fenlalio.CommonLibrary.MvcLib.Wizard;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class HolidayManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tendering.Models.HolidayManagementModel>
    {
    
        /*********************************************
         * Fields Accesors
         *********************************************/
    
        MVCViewElement GetPublicHolidayIdElement()
        {
            return _txtPublicHolidayId;
        }
    
        /// <summary>
        /// Each accessor returns its field unchanged, so callers get whatever element instance the
        /// field holds at call time, or null if it was never assigned.
        /// </summary>
        MVCViewElement GetNameElement()
        {
            return _txtName;
        }
    
        MVCViewElement GetCountryCodeElement()
        {
            return _selCountryCode;
        }
    
        MVCViewElement GetPublisDateToElement()
        {
            return _dtmbPublisDateTo;
        }
    
        MVCViewElement GetModificationDateFromElement()
        {
            return _dtmbModificationDateFrom;
        }
    
        /*********************************************
         * Methods
         *********************************************/
    
        protected enum PerpectiveFoldersEnum
        {
            Back,
            CreateTopButton,
            ClosePopUp,
        }
    
        /// <summary>
        /// Always returns false, so anything that checks this condition gets a not-disabled answer.
        /// </summary>
        static bool FirstDisabledCondition()
        {
            return false;
        }
    
        /// <summary>
        /// Always returns false, like the first condition.
        /// </summary>
        static bool SecondDisabledCondition()
        {
            return false;
        }
    
        /// <summary>
        /// Always returns false, like the first condition.
        /// </summary>
        static bool ThirdDisabledCondition()
        {
            return false;
        }
    
        /// <summary>
        /// Always returns false, like the first condition.
        /// </summary>
        static bool FourthDisabledCondition()
        {
            return false;
        }
    }
}
