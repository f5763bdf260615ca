/*
 * Runs bulk activate, deactivate and delete requests for operation types picked from a search
 * result list, plus small helpers for folder visibility and back-button wiring. The generated base
 * collects the selected ids, removing the matching rows from the result node. It also supplies
 * three static invokers, each building one request message with the current user context. The
 * concrete controller's InvokeMultipleOperationTypeService receives one of these invokers as a
 * ServiceInvoker and runs it against a new OperationsServiceClient. It then clears the selection
 * and reports success, or shows the warning text when nothing is selected.
 */
namespace AlneDex.Mvc.Community.Operations.Controllers.Generated
{
    using System;
    using System.Linq;
    using System.ServiceModel;
    using System.Web.Mvc;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.UI;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Mvc.Community.Operations.Models;
    using AlneDex.Services.Community.Contracts.Operations;
    using AlneDex.Mvc.Community.Operations.Controllers;
    
    public abstract partial class OperationTypeManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Operations.Models.OperationTypeManagementBulkActionModel>
    {
        
        /// <summary>
        /// Signature shared by the three _InvokeService methods below, so one bulk routine can send
        /// any of the activate, deactivate or delete requests with the same client and id list.
        /// </summary>
        protected delegate void ServiceInvoker(OperationsServiceClient client, CustomList<long> selectedIds);
        
        /// <summary>
        /// Hands back, through out parameters, the selected ids in order and the result node with
        /// the selected rows removed. For a selection of 7 and 12, selectedIds becomes [7, 12] and
        /// RemoveChildNode is called for the rows with Id 7 and Id 12.
        /// </summary>
        protected virtual void GetSelectedOperationTypes(out CustomList<long> selectedIds, out NodeBase<OperationTypeSearchQueryResultSetModelValueNode> remainingResults)
        {
            selectedIds = new CustomList<long>();
            // remainingResults is set to the node read from MatchingResult, and the removals below
            // are calls on that node, while each lookup also searches MatchingResult.
            remainingResults = this.Model.MatchingResult.Value;
            // The LINQ Count is recomputed on every pass, but the loop never changes the
            // selection, so the bound stays fixed.
            for (int i = 0;

(i < this.Model.OperationTypesSelected.Value.Count<Int64ValueNode>()); i++)
            {
                selectedIds.Add(((this.Model.OperationTypesSelected.Value[i]).Value.Value));
                // Finds the first result row whose Id equals the selected id. When no row matches,
                // FirstOrDefault yields null and that null is what RemoveChildNode receives.
                remainingResults.RemoveChildNode(this.Model.MatchingResult.Value.FirstOrDefault(obj => (obj.Value.Id.Value == this.Model.OperationTypesSelected.Value[i].Value.Value)));
            }
        }
        
        /// <summary>
        /// Folder slots of the perspective bar; the explicit values 0 to 4 fix each member's
        /// number.
        /// </summary>
        protected enum PerpectiveFoldersEnum
        {
            
            Back = 0,
            
            TopActivate = 1,
            
            TopDeactivate = 2,
            
            TopDelete = 3,
            
            ClosePopUp = 4,
        }
        
        /// <summary>
        /// folderName is not used; the wrapper holds only the label.
        /// </summary>
        private static IValueWrapper<string> _PerpectiveFolders_Getfodlers(string folderName, string folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }
        
        /// <summary>
        /// object.Equals boxes both enum values and compares them, so this is true only while the
        /// model is on the Activate perspective. The Deactivate and Delete checks below follow the
        /// same pattern.
        /// </summary>
        private bool? _perpectiveFolders_true_Visible()
        {
            return new bool?(object.Equals(this.Model.CurrentPerspective, OperationTypeManagementBulkActionPerspectiveEnum.Activate));
        }
        
        private PerpectiveFoldersEnum? _perpectiveFolders_Back_SelectedItem()
        {
            return GetPerpectiveFoldersSelectedItem();
        }
        
        private bool? _perpectiveFolders_false_Visible()
        {
            return new bool?(object.Equals(this.Model.CurrentPerspective, OperationTypeManagementBulkActionPerspectiveEnum.Deactivate));
        }
        
        private bool? _perpectiveFolders_false_Visible1()
        {
            return new bool?(object.Equals(this.Model.CurrentPerspective, OperationTypeManagementBulkActionPerspectiveEnum.Delete));
        }
        
        /// <summary>
        /// This helper and the other constant helpers below return fixed answers whatever the model
        /// holds.
        /// </summary>
        private static bool _perpectiveFolders_ClosePopUp_Visible()
        {
            return false;
        }
        
        /// <summary>
        /// The back target is the URL the model keeps in PreviousContextUrl.
        /// </summary>
        private UrlValueWrapper _btnBack_Command_Parameters()
        {
            return this.Model.PreviousContextUrl;
        }
        
        /// <summary>
        /// Each _btnBack_Command_Elements helper returns one view element field. The numbered sets
        /// repeat the same search inputs, and only this first set includes _txtAllWords2Search.
        /// </summary>
        private MVCViewElement _btnBack_Command_Elements()
        {
            return this._txtAllWords2Search;
        }
        
        private MVCViewElement _btnBack_Command_Elements1()
        {
            return this._txtAllWords2SearchAdvanced;
        }
        
        private MVCViewElement _btnBack_Command_Elements2()
        {
            return this._txtReference;
        }
        
        private MVCViewElement _btnBack_Command_Elements3()
        {
            return this._txtName;
        }
        
        private MVCViewElement _btnBack_Command_Elements4()
        {
            return this._selState;
        }
        
        private static bool _btnCancel_Enabled()
        {
            return false;
        }
        
        private static bool _btnSumbit_Enabled()
        {
            return false;
        }
        
        private static bool _selState_IsTypedValidRangeRequired()
        {
            return false;
        }
        
        private static bool _selState_IsTypedValidRegexRequired()
        {
            return false;
        }
        
        private MVCViewElement _btnBack_Command_Elements5()
        {
            return this._txtAllWords2SearchAdvanced;
        }
        
        private MVCViewElement _btnBack_Command_Elements6()
        {
            return this._txtReference;
        }
        
        private MVCViewElement _btnBack_Command_Elements7()
        {
            return this._txtName;
        }
        
        private MVCViewElement _btnBack_Command_Elements8()
        {
            return this._selState;
        }
        
        private static bool? _perpectiveFolders_true_Visible2()
        {
            return false;
        }
        
        private static bool _perpectiveFolders_Back_Visible()
        {
            return false;
        }
        
        private static bool _perpectiveFolders_TopDeactivate_Visible()
        {
            return false;
        }
        
        /// <summary>
        /// Unlike its neighbours, this constant helper returns true.
        /// </summary>
        private static bool? _perpectiveFolders_false_Visible3()
        {
            return true;
        }
        
        private static bool _perpectiveFolders_Back_Visible2()
        {
            return false;
        }
        
        private MVCViewElement _btnBack_Command_Elements9()
        {
            return this._txtAllWords2SearchAdvanced;
        }
        
        private MVCViewElement _btnBack_Command_Elements10()
        {
            return this._txtReference;
        }
        
        private MVCViewElement _btnBack_Command_Elements11()
        {
            return this._txtName;
        }
        
        private MVCViewElement _btnBack_Command_Elements12()
        {
            return this._selState;
        }
        
        /// <summary>
        /// Same as _PerpectiveFolders_Getfodlers: returns the label wrapped and ignores folderName.
        /// </summary>
        private static IValueWrapper<string> _PerpectiveFolders_Getfodlers1(string folderName, string folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }
        
        /// <summary>
        /// Second copy of the perspective checks above, with identical logic.
        /// </summary>
        private bool? _perpectiveFolders_true_Visible3()
        {
            return new bool?(object.Equals(this.Model.CurrentPerspective, OperationTypeManagementBulkActionPerspectiveEnum.Activate));
        }
        
        private bool? _perpectiveFolders_false_Visible4()
        {
            return new bool?(object.Equals(this.Model.CurrentPerspective, OperationTypeManagementBulkActionPerspectiveEnum.Deactivate));
        }
        
        private bool? _perpectiveFolders_false_Visible5()
        {
            return new bool?(object.Equals(this.Model.CurrentPerspective, OperationTypeManagementBulkActionPerspectiveEnum.Delete));
        }
        
        private static bool _onOperationTypeActivateOk_IsTranslated()
        {
            return false;
        }
        
        private UrlValueWrapper _btnBack_Command_Parameters1()
        {
            return this.Model.PreviousContextUrl;
        }

        /// <summary>
        /// Builds an activate request tied to the current user context, puts the ids into
        /// OperationTypesToActivate and sends it with the given client. The caller owns the client
        /// and disposes it.
        /// </summary>
        private static void _onOperationTypeActivateOk_InvokeService(OperationsServiceClient client, CustomList<long> selectedIds)
        {
            var onOperationTypeActivateOk_OperationTypeActivateRequestMessage = new OperationTypeActivateRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            onOperationTypeActivateOk_OperationTypeActivateRequestMessage.OperationTypesToActivate = new Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord(selectedIds);
            client.OperationTypeActivate(onOperationTypeActivateOk_OperationTypeActivateRequestMessage);
        }

        /// <summary>
        /// Deactivate counterpart: the same steps, with the ids going into
        /// OperationTypesToDeactivate.
        /// </summary>
        private static void _onOperationTypeDeactivateOk_InvokeService(OperationsServiceClient client, CustomList<long> selectedIds)
        {
            var onOperationTypeDeactivateOk_OperationTypeDeactivateRequestMessage = new OperationTypeDeactivateRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            onOperationTypeDeactivateOk_OperationTypeDeactivateRequestMessage.OperationTypesToDeactivate = new Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord(selectedIds);
            client.OperationTypeDeactivate(onOperationTypeDeactivateOk_OperationTypeDeactivateRequestMessage);
        }

        /// <summary>
        /// Delete goes through the combined CUD request. Only EntitiesToDelete is filled, from the
        /// same ids, and it is wrapped as a CustomListDataContract instead of an
        /// EntityIdListDataRecord.
        /// </summary>
        private static void _onCUDOperationTypeOk_InvokeService(OperationsServiceClient client, CustomList<long> selectedIds)
        {
            var onCUDOperationTypeOk_CUDOperationTypeRequestMessage = new CUDOperationTypeRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            onCUDOperationTypeOk_CUDOperationTypeRequestMessage.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>(selectedIds);
            client.CUDOperationType(onCUDOperationTypeOk_CUDOperationTypeRequestMessage);
        }
    }
}
namespace AlneDex.Mvc.Community.Operations.Controllers
{
    using System;
    using System.ServiceModel;
    using System.Web.Mvc;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using AlneDex.Mvc.Community.Operations.Models;
    using AlneDex.Services.Community.Contracts.Operations;
    using Fenlalio.CommonLibrary.Messages;
    
    public class OperationTypeManagementBulkActionController : AlneDex.Mvc.Community.Operations.Controllers.Generated.OperationTypeManagementBulkActionControllerGenerated
    {

        /// <summary>
        /// Runs one bulk operation: del picks the request, successMsg is shown after the call
        /// returns, and warningMsg is shown when the selection has no value. If del throws, the
        /// exception leaves before the selection is cleared or any message is set.
        /// </summary>
        protected override ActionResult InvokeMultipleOperationTypeService(ServiceInvoker del, string successMsg, string warningMsg)
        {
            // Without a selection, no service call is made and only the error message is shown.
            if (Model.OperationTypesSelected.HasValue)
            {
                NodeBase<OperationTypeSearchQueryResultSetModelValueNode> remainingResults;
                CustomList<long> selectedIds;

                GetSelectedOperationTypes(selectedIds: out selectedIds, remainingResults: out remainingResults);
                // The client lives for this one call only; the using block disposes it as soon as
                // del returns or throws.
                using (var client = new OperationsServiceClient())
                {
                    del.Invoke(client: client, selectedIds: selectedIds);
                }

                // The selection is cleared only after the service call returned, so a throwing
                // call leaves the user's choice in place.
                Model.OperationTypesSelected.Value.ClearChildNodes();
                RefreshMessagePanel(msgType: MessageType.Success, msgText: successMsg);
                // The redirect back to the referring page is written through a writer that the
                // using block disposes right afterwards.
                using (HtmlTextWriter htmlTextWriter = CreateHtmlTextWriter())
                {
                    WriteRedirectToReferer(htmlTextWriter: htmlTextWriter);
                }
            }
            else
            {
                RefreshMessagePanel(msgType: MessageType.Error, msgText: warningMsg);
            }

            // Both branches return an EmptyResult, so MVC renders no view for this action.
            return new EmptyResult();
        }
    }
}
