/*
 * Exposes the controller's search form view element fields through three sets of private getters:
 * Interaction, Instance and Search. Each getter returns a field directly, so the sets overlap. For
 * example, GetInteractionRegulation, GetInstanceRegulation and GetSearchRegulation all return
 * _txtRegulation, so reassigning that field changes what all three give. The Instance and Search
 * sets cover the same nineteen fields in the same order, and the Interaction set covers only the
 * last ten of them, from Regulation to OpenDateTo. Static option methods in each set return fixed
 * boolean values that do not depend on instance state. The nested PerpectiveFoldersEnum numbers
 * its members from zero, so Back is 0 and ClosePopUp is 1.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    #region Usings

    using System.Security.Cryptography.X509Certificates;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Security;
    using Newtonsoft.Json;
    using AlneDex.Archive.Client;
    using AlneDex.CertificateValidator.Client;
    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.Mvc.Helpers;
    using AlneDex.Services.Community.Contracts;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Models;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Services.Contracts.Contracts;
    using AlneDex.CommonBusiness.Mvc.Controllers;
    using AlneDex.CommonBusiness.Mvc.Models;
    using Fenlalio.Receiver.Services.Contracts;
    using Fenlalio.Translator.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Communication;

    #endregion

    public abstract partial class ContractNoticeManagementIFrameControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeManagementIFrameModel>
    {
        /// <summary>
        /// Generated enumerator with keys range
        /// </summary>
        /// 
        protected enum PerpectiveFoldersEnum
        {
            /// <summary>
            /// Current Value equal to stringified : Back
            /// </summary>
            /// 
            Back = 0,
            /// <summary>
            /// Current Value equal to stringified : ClosePopUp
            /// </summary>
            /// 
            ClosePopUp,
        }

        /// <summary>
        /// Interaction getters start here, with Regulation; the nine fields before it in the
        /// Instance and Search order have no Interaction getter. Each getter returns the field's
        /// current value without checks, so a field that was never assigned yields its default.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetInteractionRegulation()
        {
            return _txtRegulation;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetInteractionRequestType()
        {
            return _txtRequestType;
        }

        /// <summary>
        /// RequestStatus is the only entry in this set whose field has the sel prefix; the fields
        /// around it have the txt or dtmb prefix.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetInteractionRequestStatus()
        {
            return _selRequestStatus;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetInteractionProcedureType()
        {
            return _txtProcedureType;
        }

        /// <summary>
        /// The dates come in From/To pairs, each returned by its own getter. Nothing here relates
        /// the two bounds, so a From value later than its To value passes through unchanged.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetInteractionPublishDateFrom()
        {
            return _dtmbPublishDateFrom;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetInteractionPublishDateTo()
        {
            return _dtmbPublishDateTo;
        }

        /// <summary>
        /// The TendersDeadline pair follows the same pattern as PublishDate: two separate fields,
        /// one getter per bound.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetInteractionTendersDeadlineFrom()
        {
            return _dtmbTendersDeadlineFrom;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetInteractionTendersDeadlineTo()
        {
            return _dtmbTendersDeadlineTo;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetInteractionOpenDateFrom()
        {
            return _dtmbOpenDateFrom;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetInteractionOpenDateTo()
        {
            return _dtmbOpenDateTo;
        }

        /// <summary>
        /// The option methods are static and return constants, so they can be called without a
        /// controller instance and give the same answer on every call. The first Interaction option
        /// is always false.
        /// </summary>
        private static bool GetInteractionFirstOption()
        {
            return false;
        }

        /// <summary>
        /// Although the return type is bool?, this method returns true on every call and never
        /// null.
        /// </summary>
        private static bool? GetInteractionSecondOption()
        {
            return true;
        }

        /// <summary>
        /// The third Interaction option mirrors the first and always returns false.
        /// </summary>
        private static bool GetInteractionThirdOption()
        {
            return false;
        }

        /// <summary>
        /// Instance getters start here and cover all nineteen fields, beginning with the nine that
        /// the Interaction set lacks. The order matches the Search set exactly.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetInstanceAllWords2SearchAdvanced()
        {
            return _txtAllWords2SearchAdvanced;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetInstanceAuthorityName()
        {
            return _txtAuthorityName;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetInstanceReference()
        {
            return _txtReference;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetInstanceDescription()
        {
            return _txtDescription;
        }

        /// <summary>
        /// MainCategoryHidden and MainCategoryText are backed by two distinct fields,
        /// _hdnMainCategoryHidden and _txtMainCategoryText. Changing one does not affect what the
        /// other getter returns.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetInstanceMainCategoryHidden()
        {
            return _hdnMainCategoryHidden;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetInstanceMainCategoryText()
        {
            return _txtMainCategoryText;
        }

        /// <summary>
        /// CategorizationSystemCode is held in an hdn-prefixed field, the same prefix as
        /// MainCategoryHidden.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetInstanceCategorizationSystemCode()
        {
            return _hdnCategorizationSystemCode;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetInstanceCountry()
        {
            return _selCountry;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetInstanceRegion()
        {
            return _txtRegion;
        }

        /// <summary>
        /// From here on, the Instance getters return the same fields as the Interaction getters of
        /// the same suffix. For example, GetInstanceRequestStatus and GetInteractionRequestStatus
        /// both return _selRequestStatus.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetInstanceRegulation()
        {
            return _txtRegulation;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetInstanceRequestType()
        {
            return _txtRequestType;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetInstanceRequestStatus()
        {
            return _selRequestStatus;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetInstanceProcedureType()
        {
            return _txtProcedureType;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetInstancePublishDateFrom()
        {
            return _dtmbPublishDateFrom;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetInstancePublishDateTo()
        {
            return _dtmbPublishDateTo;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetInstanceTendersDeadlineFrom()
        {
            return _dtmbTendersDeadlineFrom;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetInstanceTendersDeadlineTo()
        {
            return _dtmbTendersDeadlineTo;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetInstanceOpenDateFrom()
        {
            return _dtmbOpenDateFrom;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetInstanceOpenDateTo()
        {
            return _dtmbOpenDateTo;
        }

        /// <summary>
        /// The Instance options reverse the pattern of the first two Interaction options: here the
        /// first is a nullable true and the second a plain false, while there the first is a plain
        /// false and the second a nullable true.
        /// </summary>
        private static bool? GetInstanceFirstOption()
        {
            return true;
        }

        /// <summary>
        /// The second Instance option always returns false.
        /// </summary>
        private static bool GetInstanceSecondOption()
        {
            return false;
        }

        /// <summary>
        /// Search getters repeat the Instance set field for field, so GetSearchX and GetInstanceX
        /// return the same field for every shared suffix. A change to one backing field shows up in
        /// both sets.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetSearchAllWords2SearchAdvanced()
        {
            return _txtAllWords2SearchAdvanced;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetSearchAuthorityName()
        {
            return _txtAuthorityName;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetSearchReference()
        {
            return _txtReference;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetSearchDescription()
        {
            return _txtDescription;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetSearchMainCategoryHidden()
        {
            return _hdnMainCategoryHidden;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetSearchMainCategoryText()
        {
            return _txtMainCategoryText;
        }

        /// <summary>
        /// Like its Instance counterpart, this returns _hdnCategorizationSystemCode, the hidden
        /// field, not a txt-prefixed one.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetSearchCategorizationSystemCode()
        {
            return _hdnCategorizationSystemCode;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetSearchCountry()
        {
            return _selCountry;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetSearchRegion()
        {
            return _txtRegion;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetSearchRegulation()
        {
            return _txtRegulation;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetSearchRequestType()
        {
            return _txtRequestType;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetSearchRequestStatus()
        {
            return _selRequestStatus;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetSearchProcedureType()
        {
            return _txtProcedureType;
        }

        /// <summary>
        /// The Search date getters return the same six dtmb fields as the other two sets, again one
        /// getter per bound with no check between From and To.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetSearchPublishDateFrom()
        {
            return _dtmbPublishDateFrom;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetSearchPublishDateTo()
        {
            return _dtmbPublishDateTo;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetSearchTendersDeadlineFrom()
        {
            return _dtmbTendersDeadlineFrom;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetSearchTendersDeadlineTo()
        {
            return _dtmbTendersDeadlineTo;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetSearchOpenDateFrom()
        {
            return _dtmbOpenDateFrom;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetSearchOpenDateTo()
        {
            return _dtmbOpenDateTo;
        }

        /// <summary>
        /// The Search set has a single option method, which returns false on every call; its return
        /// type is a plain bool, unlike the nullable options in the other sets.
        /// </summary>
        private static bool GetSearchOption()
        {
            return false;
        }
    }
}
