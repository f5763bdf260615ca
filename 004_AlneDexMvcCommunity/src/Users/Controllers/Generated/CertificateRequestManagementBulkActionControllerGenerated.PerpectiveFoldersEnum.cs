/*
 * Holds the abstract generated base for the certificate request bulk action controller, which the
 * hand-written partial class extends. It declares the perspective folder entries, each tagged with
 * FolderMetaData, and a delegate shape for calls that take a UsersServiceClient and the selected
 * ids. Most methods are small providers tagged with ControlMetaData or BindingMetaData that return
 * a fixed value, a model value or one of the form's view element fields. The Secondary methods
 * near the end return the same values as the primary ones above them. Each action's enabled state
 * is derived only from Model.CurrentPerspective.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Utilities;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.ExtensionMethods;
using Fenlalio.CommonLibrary.Managers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Translator;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib.Html;
using Fenlalio.CommonLibrary.MvcLib.Names;
using Fenlalio.CommonLibrary.MvcLib.Objects;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Mvc.Community.Helpers;
using Fenlalio.CommonLibrary.Constraints;
using Fenlalio.CommonLibrary.MvcLib.Application;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Common;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Newtonsoft.Json;
using System.Linq.Expressions;
using System.Web.Mvc;
using System.Security.Permissions;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.ReferenceData.Mvc.Controllers;
using System.Web;
using AlneDex.Services.Community.Contracts.Users;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    #region Controller

    /// <summary>
    /// Provides code with business logic for the CertificateRequestManagementBulkActionController controller.
    /// </summary>
    public abstract partial class CertificateRequestManagementBulkActionControllerGenerated 
        : CommunityManagementControllerBase<CertificateRequestManagementBulkActionModel>
    {
        #region Enums
        
            /// <summary>
            /// Enumeration with the possible values to be used with the <cref see="CertificateRequestManagementBulkActionControllerGenerated.PerpectiveFolders"/>
            /// control.
            /// </summary>
            protected enum PerpectiveFoldersEnum
            {
                /// <summary>
                /// Represents a < Back > entry.
                /// </summary>
                [FolderMetaData(FolderNames.Back)]
                Back,

                /// <summary>
                /// Represents a < Top > entry > ..
                /// </summary>
                [FolderMetaData(FolderNames.Top)]
                TopAcceptCertificateRequests,

                /// <summary>
                /// Represents a < Top > entry > ..
                /// </summary>
                [FolderMetaData(FolderNames.Top)]
                TopRejectCertificateRequests,

                /// <summary>
                /// Represents a < Top > entry > ..
                /// </summary>
                [FolderMetaData(FolderNames.Top)]
                TopRevokeCertificates,

                /// <summary>
                /// Represents a < Close Pop-Up > entry.
                /// </summary>
                [FolderMetaData(FolderNames.ClosePopUp)]
                ClosePopUp
            }

        #endregion

        #region Declarations

            #region Service requests

                    /// <summary>
                    /// A delegate for invoking the service method.
                    /// </summary>
                    /// <param name="client">The service client.</param>
                    protected delegate void ServiceInvoker(UsersServiceClient client, CustomList<long> selectedIds);

            #endregion

        #endregion

        #region Model values

            #region cntPerspectives

                    /// <summary>
                    /// Gets the selected value of the <cref see="CertificateRequestManagementBulkActionControllerGenerated.cntPerspectives"/> control.
                    /// </summary>
                    /// <returns>The identifier of the selected item.</returns>
                    [ControlMetaData("cntPerspectives")]
                    private PerpectiveFoldersEnum? PerpectiveFoldersSelectedItem()
                    {
                        // Returns whatever GetPerpectiveFoldersSelectedItem yields, unchanged. The
                        // nullable return type allows for no folder being selected.
                        return GetPerpectiveFoldersSelectedItem();
                    }
            #endregion

            #region cntPerspectives

                    /// <summary>
                    /// Sets the value of the <cref see="FolderInfo.Name"/> property of a <cref see="CertificateRequestManagementBulkActionControllerGenerated.cntPerspectives"/> item.
                    /// </summary>
                    /// <param name="folderName">The value of the Name attribute.</param>
                    /// <param name="folderLabel">The string representing the label.</param>
                    /// <returns>A functional string wrapper that can be used to inject code.</returns>
                    [ControlMetaData("cntPerspectives")]
                    private static IValueWrapper<string> SetPerpectiveFolderName(string folderName, string folderLabel)
                    {
            
                            // The folderName argument is ignored; the item's name is always the
                            // given label, wrapped as a string value.
                            return new StringValueWrapper(folderLabel);
                        
                    }
            #endregion

            #region cntActions

                    /// <summary>
                    /// Sets the enabled state of action <cref see="CertificateRequestManagementBulkActionModel.AcceptCertificateRequests"/>.
                    /// </summary>
                    /// <returns>True if the action is to be enabled, false otherwise.</returns>
                    [ControlMetaData("cntActions")]
                    [BindingMetaData("AcceptCertificateRequests")]
                    private bool? ActionControlAcceptCertificateRequestsEnabledState()
                    {
                        // Uses the static object Equals, so a null CurrentPerspective gives false
                        // instead of throwing. Accept is enabled only while the perspective is
                        // AcceptCertificateRequests.
                        return Equals(Model.CurrentPerspective, CertificateRequestManagementBulkActionPerspectiveEnum.AcceptCertificateRequests);
                    }

                    /// <summary>
                    /// Sets the enabled state of action <cref see="CertificateRequestManagementBulkActionActionsEnum.RejectCertificateRequests"/>.
                    /// </summary>
                    /// <returns>True if the action is to be enabled, false otherwise.</returns>
                    [ControlMetaData("cntActions")]
                    [BindingMetaData("RejectCertificateRequests")]
                    private bool? ActionControlRejectCertificateRequestsEnabledState()
                    {
                        // Reject is enabled only while the perspective is
                        // RejectCertificateRequests. For example, in that perspective this returns
                        // true and the Accept check above returns false.
                        return Equals(Model.CurrentPerspective, CertificateRequestManagementBulkActionPerspectiveEnum.RejectCertificateRequests);
                    }

                    /// <summary>
                    /// Sets the enabled state of action <cref see="CertificateRequestManagementBulkActionActionsEnum.RevokeCertificates"/>.
                    /// </summary>
                    /// <returns>True if the action is to be enabled, false otherwise.</returns>
                    [ControlMetaData("cntActions")]
                    [BindingMetaData("RevokeCertificates")]
                    private bool? ActionControlRevokeCertificatesEnabledState()
                    {
                        // Revoke is enabled only while the perspective is RevokeCertificates. It
                        // uses the same null-tolerant comparison as the other two actions.
                        return Equals(Model.CurrentPerspective, CertificateRequestManagementBulkActionPerspectiveEnum.RevokeCertificates);
                    }
            #endregion

        #endregion
        #region Internal methods

                #region Navigation Events and Services

                /// <summary>
                /// A constant false, so the selection menu for events and services is never shown
                /// by this provider.
                /// </summary>
                private static bool NavigateSelectionMenuEventsAndServicesVisibilityState()
                {
                    return false;
                }

                private UrlValueWrapper NavigateBackUrl()
                {
                    // The back navigation target is the URL stored in the model as the previous
                    // context; nothing is computed here.
                    return Model.PreviousContextUrl;
                }

                #endregion

                #region Simple search elements

                /// <summary>
                /// The simple search group returns the form's existing element fields, not new
                /// elements. It is the only group that includes _txtAllWords2Search.
                /// </summary>
                private MVCViewElement SimpleSearchAllWords2SearchElement()
                {
                    return _txtAllWords2Search;
                }

                /// <summary>
                /// The same _txtAllWords2SearchAdvanced instance is also returned by the advanced
                /// and secondary groups, so any change to that field affects all three.
                /// </summary>
                private MVCViewElement SimpleSearchAllWords2SearchAdvancedElement()
                {
                    return _txtAllWords2SearchAdvanced;
                }

                /// <summary>
                /// The name, usercode, request state and both date elements are shared across the
                /// simple, advanced and secondary groups in the same way.
                /// </summary>
                private MVCViewElement SimpleSearchNameElement()
                {
                    return _txtName;
                }

                private MVCViewElement SimpleSearchUsercodeElement()
                {
                    return _txtUsercode;
                }

                private MVCViewElement SimpleSearchRequestStateElement()
                {
                    return _selRequestState;
                }

                private MVCViewElement SimpleSearchDateFromElement()
                {
                    return _dtmbDateFrom;
                }

                private MVCViewElement SimpleSearchDateToElement()
                {
                    return _dtmbDateTo;
                }

                /// <summary>
                /// Both simple search option states are constant false.
                /// </summary>
                private static bool SimpleSearchOptionOneState()
                {
                    return false;
                }

                private static bool SimpleSearchOptionTwoState()
                {
                    return false;
                }

                #endregion

                #region Advanced search elements

                /// <summary>
                /// Both of these advanced option states are constant false, as are options three
                /// and four below.
                /// </summary>
                private static bool AdvancedSearchOptionOneState()
                {
                    return false;
                }

                private static bool AdvancedSearchOptionTwoState()
                {
                    return false;
                }

                /// <summary>
                /// Unlike the simple group, the advanced group starts with the advanced all-words
                /// element and has no _txtAllWords2Search entry.
                /// </summary>
                private MVCViewElement AdvancedSearchAllWords2SearchAdvancedElement()
                {
                    return _txtAllWords2SearchAdvanced;
                }

                private MVCViewElement AdvancedSearchNameElement()
                {
                    return _txtName;
                }

                private MVCViewElement AdvancedSearchUsercodeElement()
                {
                    return _txtUsercode;
                }

                private MVCViewElement AdvancedSearchRequestStateElement()
                {
                    return _selRequestState;
                }

                private MVCViewElement AdvancedSearchDateFromElement()
                {
                    return _dtmbDateFrom;
                }

                private MVCViewElement AdvancedSearchDateToElement()
                {
                    return _dtmbDateTo;
                }

                /// <summary>
                /// Declared as nullable, unlike its neighbours, but it always returns false and
                /// never null.
                /// </summary>
                private static bool? AdvancedSearchOptionThreeState()
                {
                    return false;
                }

                private static bool AdvancedSearchOptionFourState()
                {
                    return false;
                }

                #endregion

                #region Secondary search elements

                /// <summary>
                /// The only search option provider in this class that returns true.
                /// </summary>
                private static bool? SecondarySearchOptionOneState()
                {
                    return true;
                }

                /// <summary>
                /// Secondary option two stays false, matching option two of the simple and advanced
                /// groups.
                /// </summary>
                private static bool SecondarySearchOptionTwoState()
                {
                    return false;
                }

                /// <summary>
                /// The secondary group returns the same six element fields as the advanced group,
                /// in the same order.
                /// </summary>
                private MVCViewElement SecondarySearchAllWords2SearchAdvancedElement()
                {
                    return _txtAllWords2SearchAdvanced;
                }

                private MVCViewElement SecondarySearchNameElement()
                {
                    return _txtName;
                }

                private MVCViewElement SecondarySearchUsercodeElement()
                {
                    return _txtUsercode;
                }

                private MVCViewElement SecondarySearchRequestStateElement()
                {
                    return _selRequestState;
                }

                private MVCViewElement SecondarySearchDateFromElement()
                {
                    return _dtmbDateFrom;
                }

                private MVCViewElement SecondarySearchDateToElement()
                {
                    return _dtmbDateTo;
                }

                #endregion

                #region Secondary model values

                /// <summary>
                /// Same behaviour as SetPerpectiveFolderName: the folder name is ignored and the
                /// label is wrapped.
                /// </summary>
                private static IValueWrapper<string> SecondarySetPerpectiveFolderName(string folderName, string folderLabel)
                {
                    return new StringValueWrapper(folderLabel);
                }

                /// <summary>
                /// Mirrors the primary Accept check, so both give the same result for any
                /// perspective.
                /// </summary>
                private bool? SecondaryActionControlAcceptCertificateRequestsEnabledState()
                {
                    return Equals(Model.CurrentPerspective, CertificateRequestManagementBulkActionPerspectiveEnum.AcceptCertificateRequests);
                }

                /// <summary>
                /// Mirrors the primary Reject check; a change to one of the pair needs the same
                /// change in the other to keep them in step.
                /// </summary>
                private bool? SecondaryActionControlRejectCertificateRequestsEnabledState()
                {
                    return Equals(Model.CurrentPerspective, CertificateRequestManagementBulkActionPerspectiveEnum.RejectCertificateRequests);
                }

                /// <summary>
                /// Mirrors the primary Revoke check against RevokeCertificates.
                /// </summary>
                private bool? SecondaryActionControlRevokeCertificatesEnabledState()
                {
                    return Equals(Model.CurrentPerspective, CertificateRequestManagementBulkActionPerspectiveEnum.RevokeCertificates);
                }

                /// <summary>
                /// Constant false, like the primary selection menu visibility provider.
                /// </summary>
                private static bool SecondaryNavigateSelectionMenuEventsAndServicesVisibilityState()
                {
                    return false;
                }

                /// <summary>
                /// Returns the same PreviousContextUrl as NavigateBackUrl.
                /// </summary>
                private UrlValueWrapper SecondaryNavigateBackUrl()
                {
                    return Model.PreviousContextUrl;
                }

                #endregion

        #endregion
    }
    #endregion
}
