using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Services.Community.Contracts.Constants;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Mvc.Models;
using Fenlalio.CommonLibrary.MvcLib.Clients;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wrappers;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    /// <summary>
    /// mvc API controller managing TSA providers
    /// </summary>
    public abstract partial class TSAProviderManagementControllerGenerated : CommunityManagementControllerBase<TSAProviderManagementModel>
    {
        /// <summary>
        /// Navigation folders of this management page: going back, the create button at the top of
        /// the list and closing a popup. Member names are what the rest of the controller refers
        /// to, so renaming or removing one breaks those references even though the numeric values
        /// are never used here.
        /// </summary>
        protected enum PerpectiveFoldersEnum
        {
            /// <summary>
            /// Back is the first member, so it is also the default value of the enum; code that
            /// tests a folder for its default value gets Back.
            /// </summary>
            Back,
            /// <summary>
            /// Opens the form for a new TSA provider, which is edited through the provider name,
            /// server URL and timestamp mode fields declared below.
            /// </summary>
            CreateTSAProviderTopButton,
            /// <summary>
            /// Keep the trailing comma: members can be appended after this one without touching
            /// this line.
            /// </summary>
            ClosePopUp,
        }

        /// <summary>
        /// Determines whether or not to look for a parent of an element
        /// </summary>
        /// <returns>Element from perspective or from the list of all elements</returns>
        private MVCViewElement GetProviderNameParent() { return _txtProviderName; }
        /// <summary>
        /// Determines whether or not to look for a parent of an element
        /// </summary>
        /// <returns>Element from perspective or from the list of all elements</returns>
        private MVCViewElement GetServerUrlParent() { return _txtServerURL; }
        /// <summary>
        /// Determines whether or not to look for a parent of an element
        /// </summary>
        /// <returns>Element from perspective or from the list of all elements</returns>
        private MVCViewElement GetTimeStampModeParent() { return _selTimeStampMode; }
        /// <summary>
        /// Determines whether or not to ignore the DataModel identifier in the form
        /// </summary>
        /// <returns>true or false depending on overrides inherited and local definition in the element</returns>
        private static bool? GetIgnoreDataModelIdentifier() { bool? ret = new bool?(true); return ret; }
        /// <summary>
        /// Determines whether or not to include the element in processing and also to ignore the error validation of no value submitted
        /// </summary>
        /// <returns>true or false depending on overrides inherited and local definition in the element</returns>
        private static bool GetIgnoreNoValueSubmitted() { bool ret = false; return ret; }
        /// <summary>
        /// Determines whether or not to look for a parent of an element
        /// </summary>
        /// <returns>Element from perspective or from the list of all elements</returns>
        private MVCViewElement GetAllWords2SearchAdvancedSearchParent() { return _txtAllWords2SearchAdvanced; }
        /// <summary>
        /// Determines whether or not to look for a parent of an element
        /// </summary>
        /// <returns>Element from perspective or from the list of all elements</returns>
        private MVCViewElement GetProviderNameSearchParent() { return _txtProviderName; }
        /// <summary>
        /// Determines whether or not to look for a parent of an element
        /// </summary>
        /// <returns>Element from perspective or from the list of all elements</returns>
        private MVCViewElement GetServerUrlSearchParent() { return _txtServerURL; }
        /// <summary>
        /// Determines whether or not to look for a parent of an element
        /// </summary>
        /// <returns>Element from perspective or from the list of all elements</returns>
        private MVCViewElement GetTimeStampModeSearchParent() { return _selTimeStampMode; }
        /// <summary>
        /// Determines whether or not to include the element in processing and also to ignore the error validation of no value submitted
        /// </summary>
        /// <returns>true or false depending on overrides inherited and local definition in the element</returns>
        private static bool GetIgnoreNoValueSubmitted01() { bool ret = false; return ret; }
        /// <summary>
        /// Determines whether or not to include the element in processing and also to ignore the error validation of no value submitted
        /// </summary>
        /// <returns>true or false depending on overrides inherited and local definition in the element</returns>
        private static bool GetIgnoreNoValueSubmitted02() { bool ret = false; return ret; }
        /// <summary>
        /// Determines whether or not to include the element in processing and also to ignore the error validation of no value submitted
        /// </summary>
        /// <returns>true or false depending on overrides inherited and local definition in the element</returns>
        private static bool GetIgnoreNoValueSubmitted03() { bool ret = false; return ret; }
        /// <summary>
        /// Determines whether or not to include the element in processing and also to ignore the error validation of no value submitted
        /// </summary>
        /// <returns>true or false depending on overrides inherited and local definition in the element</returns>
        private static bool GetIgnoreNoValueSubmitted04() { bool ret = false; return ret; }
        /// <summary>
        /// Determines whether or not to include the element in processing and also to ignore the error validation of no value submitted
        /// </summary>
        /// <returns>true or false depending on overrides inherited and local definition in the element</returns>
        private static bool GetIgnoreNoValueSubmitted05() { bool ret = false; return ret; }
        /// <summary>
        /// Determines whether or not to include the element in processing and also to ignore the error validation of no value submitted
        /// </summary>
        /// <returns>true or false depending on overrides inherited and local definition in the element</returns>
        private static bool GetIgnoreNoValueSubmitted06() { bool ret = false; return ret; }
        /// <summary>
        /// Determines whether or not to include the element in processing and also to ignore the error validation of no value submitted
        /// </summary>
        /// <returns>true or false depending on overrides inherited and local definition in the element</returns>
        private static bool GetIgnoreNoValueSubmitted07() { bool ret = false; return ret; }
        /// <summary>
        /// Determines whether or not to include the element in processing and also to ignore the error validation of no value submitted
        /// </summary>
        /// <returns>true or false depending on overrides inherited and local definition in the element</returns>
        private static bool GetIgnoreNoValueSubmitted08() { bool ret = false; return ret; }
        /// <summary>
        /// Determines whether or not to include the element in processing and also to ignore the error validation of no value submitted
        /// </summary>
        /// <returns>true or false depending on overrides inherited and local definition in the element</returns>
        private static bool GetIgnoreNoValueSubmitted09() { bool ret = false; return ret; }
        /// <summary>
        /// Determines whether or not to include the element in processing and also to ignore the error validation of no value submitted
        /// </summary>
        /// <returns>true or false depending on overrides inherited and local definition in the element</returns>
        private static bool GetIgnoreNoValueSubmitted10() { bool ret = false; return ret; }
    }
}
