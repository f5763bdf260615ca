#pragma warning disable 108

using AlneDex.Core.Common.Resources.Localization;
using AlneDex.Core.Multitenant.Client.Contracts;
using AlneDex.Core.Multitenant.Client.Contracts.Messages;
using AlneDex.CoreBusiness.Mvc;
using AlneDex.CoreBusiness.Mvc.Localization;
using AlneDex.CoreBusiness.Services.Contracts;
using AlneDex.CoreBusiness.Services.Contracts.DataStructures;
using AlneDex.CoreBusiness.Services.Contracts.Messages;
using AlneDex.Mvc.Community.Helpers.Controllers;
using AlneDex.Services.Community.Business.Implementation.DataStructures;
using AlneDex.Services.Community.Business.Implementation.Tendering.Choosers;
using AlneDex.Services.Community.Business.Implementation.Users.Choosers;
using AlneDex.Services.Community.Business.Implementation.Users.Texts;
using AlneDex.Services.Community.Contracts.DataStructures;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Services.Community.Exports;
using AlneDex.Mvc.Community.Tendering.CommonInfrastructure;
using AlneDex.Mvc.Community.Tendering.Controllers.Tendering;
using AlneDex.Mvc.Community.Tendering.CommonInfrastructure.Controls.Modal;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.v20200921.MvcPages.Resources.Localization;
using Newtonsoft.Json.Linq;
using Microsoft.Win32;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.Drawing.Imaging;
using AlneDex.CommonBusiness.Mvc.CommonInfrastructure.ModalDialog;
using System.ServiceModel;
using AlneDex.Services.Community.Business.Implementation.Tendering.Inspectors;
using AlneDex.Services.Community.Business.Implementation.Tendering.DataValidators;
using AlneDex.Services.Community.Business.Implementation.Tendering.PermissionsValidators;
using AlneDex.Mvc.Community.Tendering.Area.CommonInfrastructure.EndConfiguration;
using Fenlalio.CommonLibrary.MvcLib.General;
using Fenlalio.CommonLibrary.Mvc.Tags;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.EntityContextAbstraction;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Annotations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Annotations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.PGs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Table;
using Fenlalio.CommonLibrary.MvcLib.ViewActions;
using Fenlalio.CommonLibrary.MvcLib.Wizard;
using Fenlalio.CommonLibrary.MvcLib.CommonCore.Wizard;
using Fenlalio.CommonLibrary.MvcLib.CommonCore.Loaders;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class HolidayManagementControllerGenerated : AlneDex.Mvc.Community.Tendering.Controllers.CommunityManagementControllerBase<AlneDex.Mvc.Community.Tendering.Models.HolidayManagementModel>
    {
        /// <summary>
        /// Search fields shown on the page. These fields are never assigned in this class, so they
        /// stay null until something else sets them.
        /// </summary>
        protected MVCViewTextBox _txtPublicHolidayId;
        protected MVCViewTextBox _txtName;
        protected MVCViewSelect _selCountryCode;
        /// <summary>
        /// The field names are used as they stand, and the accessors below follow them.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbPublisDateTo;
        protected MVCViewDateTimeBox _dtmbModificationDateFrom;
        public HolidayManagementControllerGenerated()
        {
        }
    
        /*********************************************
         * Fields Accesors
         *********************************************/
    
        MVCViewElement GetPublicHolidayIdElement()
        {
            return _txtPublicHolidayId;
        }
    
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
        /// All four disabled conditions always return false. Anything gated on them is therefore
        /// never disabled through these methods.
        /// </summary>
        static bool FirstDisabledCondition()
        {
            return false;
        }
    
        /// <summary>
        /// Always false, the same as the first condition.
        /// </summary>
        static bool SecondDisabledCondition()
        {
            return false;
        }
    
        /// <summary>
        /// Always false, the same as the first condition.
        /// </summary>
        static bool ThirdDisabledCondition()
        {
            return false;
        }
    
        /// <summary>
        /// Always false, the same as the first condition.
        /// </summary>
        static bool FourthDisabledCondition()
        {
            return false;
        }
    }
}
