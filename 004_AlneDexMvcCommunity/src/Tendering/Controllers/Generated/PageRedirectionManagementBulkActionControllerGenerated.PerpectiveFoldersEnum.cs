/*
 * Supplies the perspective-folder enum, the service-call delegate and the small binding methods
 * used by the page redirection bulk-action controller. The binding methods return one of four
 * things: a view element, a constant flag, a label wrapper or a value read from Model. Most flag
 * bindings return a constant false. The two perspective checks and the close-popup URL read Model,
 * so they must be called only once Model has been set for the request.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ExtensionMethods;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.Receiver.Services.Contracts;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.ReferenceData.Services.Contracts.Entities;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Helpers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Helpers;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
    public abstract partial class PageRedirectionManagementBulkActionControllerGenerated : CommunityManagementControllerBase<PageRedirectionManagementBulkActionModel>{
        
        /// <summary>
        /// Each member is the previous one plus one, giving Back 0, TopDelete 1, TopCancel 2 and
        /// ClosePopUp 3. Inserting a member in the middle shifts the numbers of every member after
        /// it.
        /// </summary>
        protected enum PerpectiveFoldersEnum
         {
            Back = 0,
            TopDelete = Back+1,
            TopCancel = TopDelete+1,
            ClosePopUp = TopCancel+1
        }

        /// <summary>
        /// Takes an open service client and the ids picked in the grid. The derived controller
        /// keeps one lambda of this shape for bulk delete and one for bulk cancel, so both actions
        /// run their service call the same way.
        /// </summary>
        protected delegate void ServiceInvoker(TenderingServiceClient client, CustomList<long> selectedIds);
        
        /// <summary>
        /// Returns the status select element; Data_Binding_To_Title4 and Data_Binding_To_Title10
        /// return the same element.
        /// </summary>
        private MVCViewElement Data_Binding_To_Title() {
            //#Begin
            return _selStatus;
        }
        
        /// <summary>
        /// Constant false, so whatever this binding drives stays off.
        /// </summary>
        private static Boolean Find_String_Non_Empty_Value() {
            //#Begin
            return false;
        }
        
        private static Boolean Find_String_Value() {
            //#Begin
            return false;
        }
        
        private static Boolean Data_Binding_Hide_ClosePopUp() {
            //#Begin
            return false;
        }
        
        private static Boolean Data_Binding_To_Display_Popup() {
            //#Begin
            return false;
        }
        
        /// <summary>
        /// Returns the advanced all-words text box, which Data_Binding_To_Title5 returns as well.
        /// </summary>
        private MVCViewElement Data_Binding_To_Title2() {
            //#Begin
            return _txtAllWords2SearchAdvanced;
        }
        
        /// <summary>
        /// Returns the id text box, which Data_Binding_To_Title6 also returns.
        /// </summary>
        private MVCViewElement Data_Binding_To_ParentId() {
            //#Begin
            return _txtId;
        }
        
        //#Data binding to Title
        private MVCViewElement Data_Binding_To_Title3() {
            //#Begin
            return _txtTitle;
        }
        
        //#Data binding to ActiveFrom
        private MVCViewElement Data_Binding_To_ActiveFrom() {
            //#Begin
            return _dtmbActiveFrom;
        }
        
        //#Data binding to ActiveUntil
        private MVCViewElement Data_Binding_To_ActiveUntil() {
            //#Begin
            return _dtmbActiveUntil;
        }
        
        private MVCViewElement Data_Binding_To_Title4() {
            //#Begin
            return _selStatus;
        }
        
        /// <summary>
        /// Unlike the next two hide bindings, this one is typed Boolean?, but it still always
        /// returns a non-null false.
        /// </summary>
        private static Boolean? Data_Binding_Hide_Top_Title() {
            //#Begin
            return false;
        }
        
        private static Boolean Data_Binding_Hide_Top_Title2() {
            //#Begin
            return false;
        }
        
        private static Boolean Data_Binding_Hide_Top_Title3() {
            //#Begin
            return false;
        }
        
        //#Const true value
        private static Boolean? Const_true_value() {
            //#Begin
            return true;
        }
        
        /// <summary>
        /// Constant false for the visibility of the bulk actions options.
        /// </summary>
        private static Boolean Data_Binding_Bulk_Actions_Options_Visibility() {
            //#Begin
            return false;
        }
        
        private MVCViewElement Data_Binding_To_Title5() {
            //#Begin
            return _txtAllWords2SearchAdvanced;
        }
        
        private MVCViewElement Data_Binding_To_Title6() {
            //#Begin
            return _txtId;
        }
        
        //#Data binding to Title
        private MVCViewElement Data_Binding_To_Title7() {
            //#Begin
            return _txtTitle;
        }
        
        /// <summary>
        /// Returns the active-from date box under a Title-numbered name, matching
        /// Data_Binding_To_ActiveFrom.
        /// </summary>
        private MVCViewElement Data_Binding_To_Title8() {
            //#Begin
            return _dtmbActiveFrom;
        }
        
        /// <summary>
        /// Returns the active-until date box, matching Data_Binding_To_ActiveUntil.
        /// </summary>
        private MVCViewElement Data_Binding_To_Title9() {
            //#Begin
            return _dtmbActiveUntil;
        }
        
        private MVCViewElement Data_Binding_To_Title10() {
            //#Begin
            return _selStatus;
        }
        
        //#Data binding to Folder 'folderName' with 'folderLabel' label
        private static IValueWrapper<String> Data_Binding_Folder_To_FolderLabel(String folderName, String folderLabel) {
            //#Begin
            return new StringValueWrapper(folderLabel);
        }
        
        /// <summary>
        /// True only while the current perspective is Delete. Because this is a plain comparison,
        /// the result is never null despite the Boolean? return type.
        /// </summary>
        private Boolean? Data_Binding_Delete_Perspective_When_Delete_Perspective() {
            //#Begin
            return Model.CurrentPerspective == PageRedirectionManagementBulkActionPerspectiveEnum.Delete;
        }
        
        /// <summary>
        /// True only while the current perspective is Cancel, the counterpart of the Delete check
        /// above.
        /// </summary>
        private Boolean? Data_Binding_Delete_Folders_When_Cancel_Perspective() {
            //#Begin
            return Model.CurrentPerspective == PageRedirectionManagementBulkActionPerspectiveEnum.Cancel;
        }
        
        /// <summary>
        /// Constant false, so the element tied to this binding is never hidden in the Cancel
        /// perspective.
        /// </summary>
        private static Boolean Data_Binding_Hide_When_Cancel_Perspective() {
            //#Begin
            return false;
        }
        
        /// <summary>
        /// Points the close-popup link at the URL kept in Model.PreviousContextUrl.
        /// </summary>
        private UrlValueWrapper Data_Binding_ClosePopUpHref_Url() {
            //#Begin
            return Model.PreviousContextUrl;
        }
    }
}
