/*
 * Holds the generated part of the ad type bulk-action controller: a helper that turns the model's
 * selected ad type ids into a list and takes the matching rows out of the search results, small
 * callbacks that give view elements their visibility, labels, return URL and input controls, and
 * static actions that send activate, deactivate or delete requests. The id list the helper builds
 * has the type the three action methods take, and all three match the ServiceInvoker signature.
 * The instance callbacks read only this.Model or controller fields, so their results follow the
 * current model state.
 */
using System.Configuration;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Services.Community.Contracts.Advertising;
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Validation;
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    public abstract partial class AdTypeManagementBulkActionControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AdTypeManagementBulkActionModel>
{
    /// <summary>
    /// Five members; the default-value resolver below returns a nullable value of this type for the
    /// perspective folder selector.
    /// </summary>
    protected enum PerpectiveFoldersEnum
            {
            	Back,
            	TopActivate,
            	TopDeactivate,
            	TopDelete,
            	ClosePopUp,
            	
            }

    /// <summary>
    /// Matches the shape of the three static action methods below: a service client plus the ids to
    /// act on.
    /// </summary>
    protected delegate void ServiceInvoker(AdvertisingServiceClient client, CustomList<long> selectedIds);

    /// <summary>
    /// Both outputs are always assigned, even when nothing is selected: selectedIds is then empty
    /// and remainingResults holds the full result set.
    /// </summary>
    protected virtual void GetSelectedAdTypes(out CustomList<long> selectedIds, out NodeBase<AdTypeSearchQueryResultSetModelValueNode> remainingResults)
        {
            selectedIds = new CustomList<long>();
            // Casts the model's result node to reach its child collection; each match found below
            // is passed to RemoveChildNode on this collection.
            remainingResults  = ((ValueNodeBase<NodeBase<AdTypeSearchQueryResultSetModelValueNode>, NodeBase<AdTypeSearchQueryResultSetModelValueNode>>)this.Model.MatchingResult).Value;
            // Count() is re-evaluated on every pass, so the loop runs once per selected entry in
            // the order they are stored.
            for (int i = 0; i < ((ValueNodeBase<NodeBase<Int64ValueNode>, NodeBase<Int64ValueNode>>)this.Model.AdTypesSelected).Value.Count(); i++)
            {
                int currentPageNumber = this.Model.PageNumber.Value.Value;
                int pageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
                int listIndex = i;
                
                // Unwraps the nullable long held by the i-th selected node and adds it, so
                // duplicate selections give duplicate ids.
                selectedIds.Add(((ValueNodeBase<long?, INode>)((ValueNodeBase<NodeBase<Int64ValueNode>, NodeBase<Int64ValueNode>>)this.Model.AdTypesSelected).Value[i]).Value.Value);
                // Looks up the first result whose Id equals the same selected id and removes it;
                // for example, with selections 5 and 9 and results 3, 5 and 9, selectedIds becomes
                // 5, 9 and the rows for 5 and 9 go to RemoveChildNode. With no match, null is
                // passed.
                remainingResults.RemoveChildNode(((ValueNodeBase<NodeBase<AdTypeSearchQueryResultSetModelValueNode>, NodeBase<AdTypeSearchQueryResultSetModelValueNode>>)this.Model.MatchingResult).Value.FirstOrDefault(obj => ((ValueNodeBase<long?, INode>)((ValueNodeBase<AdTypeSearchQueryResultSetModel, INode>)obj).Value.Id).Value == ((ValueNodeBase<long?, INode>)((ValueNodeBase<NodeBase<Int64ValueNode>, NodeBase<Int64ValueNode>>)this.Model.AdTypesSelected).Value[i]).Value.Value));
            }
        }

    /// <summary>
    /// Passes on whatever GetPerpectiveFoldersSelectedItem returns, null included, as the
    /// selector's default value.
    /// </summary>
    private PerpectiveFoldersEnum? mvcviewselectPerpectiveFoldersField_DefaultValueResolverFunction()
        {
            return GetPerpectiveFoldersSelectedItem();
        }

    /// <summary>
    /// folderName is ignored; the item text comes only from folderLabel.
    /// </summary>
    private static IValueWrapper<string> mvcviewselectPerpectiveFoldersField_FindItemsFunction(string folderName, string folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }

    /// <summary>
    /// True only while the model's perspective is Activate; object.Equals compares the boxed enum
    /// values, so the result is never null despite the nullable return type.
    /// </summary>
    private bool? mvcviewselectPerpectiveFoldersField_VisibilityFunc()
        {
             	return object.Equals(this.Model.CurrentPerspective, AdTypeManagementBulkActionPerspectiveEnum.Activate);
        }

    /// <summary>
    /// Same test as above, for the Deactivate perspective.
    /// </summary>
    private bool? mvcviewselectPerpectiveFoldersField_VisibilityFunc1()
        {
             	return object.Equals(this.Model.CurrentPerspective, AdTypeManagementBulkActionPerspectiveEnum.Deactivate);
        }

    /// <summary>
    /// Same test, for the Delete perspective.
    /// </summary>
    private bool? mvcviewselectPerpectiveFoldersField_VisibilityFunc2()
        {
             	return object.Equals(this.Model.CurrentPerspective, AdTypeManagementBulkActionPerspectiveEnum.Delete);
        }

    /// <summary>
    /// Constant false, so an element using it is never shown.
    /// </summary>
    private static bool mvclblPopupSearchInputLabelSearchField_VisibilityFunc()
        {
             	return false;
        }

    /// <summary>
    /// Hands back the model's stored URL unchanged, so the back button goes wherever the model
    /// recorded.
    /// </summary>
    private UrlValueWrapper mvclblgoBackButtonSearchField_ReturnUrlFunc()
        {
             	return this.Model.PreviousContextUrl;
        }

    /// <summary>
    /// The input-control callbacks each return one fixed controller field, letting a search field
    /// point at a specific input element.
    /// </summary>
    private MVCViewElement mvctxtAllWords2SearchSearchField_InputControlFunction3()
        {
             	return this._txtAllWords2Search;
        }

    private MVCViewElement mvctxtAllWords2SearchSearchField_InputControlFunction()
        {
             	return this._txtAllWords2SearchAdvanced;
        }

    private MVCViewElement mvctxtAllWords2SearchSearchField_InputControlFunction1()
        {
             	return this._txtName;
        }

    private MVCViewElement mvctxtAllWords2SearchSearchField_InputControlFunction2()
        {
             	return this._selFormat;
        }

    private MVCViewElement mvctxtAllWords2SearchSearchField_InputControlFunction4()
        {
             	return this._rdbgDisplayTextOnly;
        }

    /// <summary>
    /// Constant settings for the search button: it neither closes the dialog nor forces a submit,
    /// and both visibility checks say hidden.
    /// </summary>
    private static bool mvcbtnSearchSearchField_CloseDialogOnClickFunc()
        {
             	return false;
        }

    private static bool mvcbtnSearchSearchField_ForceFormSubmissionFunc()
        {
             	return false;
        }

    private static bool mvcbtnSearchSearchField_VisibilityFunc()
        {
             	return false;
        }

    private static bool mvcbtnSearchSearchField_VisibilityFunc1()
        {
             	return false;
        }

    private MVCViewElement mvctxtAllWords2SearchField_InputControlFunction3()
        {
             	return this._txtAllWords2SearchAdvanced;
        }

    private MVCViewElement mvctxtAllWords2SearchField_InputControlFunction()
        {
            return this._txtName;
        }

    private MVCViewElement mvctxtAllWords2SearchField_InputControlFunction1()
        {
             	return this._selFormat;
        }

    private MVCViewElement mvctxtAllWords2SearchField_InputControlFunction2()
        {
             	return this._rdbgDisplayTextOnly;
        }

    /// <summary>
    /// Gives the same value as the next method but as bool?, the form a nullable-typed property
    /// takes.
    /// </summary>
    private static bool? mvcbtnAdvSearchSearchField_CloseDialogOnClickFunc()
        {
             	return false;
        }

    private static bool mvcbtnAdvSearchSearchField_CloseDialogOnClickFunc1()
        {
             	return false;
        }

    private static bool mvcbtnAdvSearchSearchField_ForceFormSubmissionFunc()
        {
             	return false;
        }

    /// <summary>
    /// Only visibility callback in the search group that returns true.
    /// </summary>
    private static bool? mvcbtnAdvSearchSearchField_VisibilityFunc()
        {
             	return true;
        }

    private static bool mvcbtnAdvSearchSearchField_VisibilityFunc1()
        {
             	return false;
        }

    /// <summary>
    /// Repeats the field mapping above under further indexed names, each again returning one fixed
    /// field.
    /// </summary>
    private MVCViewElement mvctxtAllWords2SearchSearchField_InputControlFunction5()
        {
             	return this._txtAllWords2SearchAdvanced;
        }

    private MVCViewElement mvctxtAllWords2SearchSearchField_InputControlFunction6()
        {
            return this._txtName;
        }

    private MVCViewElement mvctxtAllWords2SearchSearchField_InputControlFunction7()
        {
             	return this._selFormat;
        }

    private MVCViewElement mvctxtAllWords2SearchSearchField_InputControlFunction8()
        {
             	return this._rdbgDisplayTextOnly;
        }

    /// <summary>
    /// Same as the earlier find-items callback: folderName is ignored and only the label is
    /// wrapped.
    /// </summary>
    private static IValueWrapper<string> mvcviewselectPerpectiveFoldersField_FindItemsFunction1(string folderName, string folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }

    /// <summary>
    /// Repeats the three perspective checks above, each true only for its own perspective.
    /// </summary>
    private bool? mvcviewselectPerpectiveFoldersField_VisibilityFunc3()
        {
             	return object.Equals(this.Model.CurrentPerspective, AdTypeManagementBulkActionPerspectiveEnum.Activate);
        }

    private bool? mvcviewselectPerpectiveFoldersField_VisibilityFunc4()
        {
             	return object.Equals(this.Model.CurrentPerspective, AdTypeManagementBulkActionPerspectiveEnum.Deactivate);
        }

    private bool? mvcviewselectPerpectiveFoldersField_VisibilityFunc5()
        {
             	return object.Equals(this.Model.CurrentPerspective, AdTypeManagementBulkActionPerspectiveEnum.Delete);
        }

    private static bool mvclblPopupSearchInputLabelSearchField_VisibilityFunc1()
        {
             	return false;
        }

    /// <summary>
    /// Same as the earlier return-URL callback.
    /// </summary>
    private UrlValueWrapper mvclblgoBackButtonSearchField_ReturnUrlFunc1()
        {
             	return this.Model.PreviousContextUrl;
        }

    /// <summary>
    /// Wraps the ids in an id-list record, stamps the request with the current user context and
    /// sends one activate call for the whole batch.
    /// </summary>
    private static void mvceeactivateButtonMVCEventAction(AdvertisingServiceClient client, CustomList<long> selectedIds)
        {
            var request = new AdTypeActivateRequestMessage(UserContext.CurrentUserContext) {AdTypesToActivate = new EntityIdListDataRecord(selectedIds)};
        				
            client.AdTypeActivate(request);
        }

    /// <summary>
    /// Same pattern as activate, sending the ids through a single deactivate request.
    /// </summary>
    private static void mvceedeactivateButtonMVCEventAction(AdvertisingServiceClient client, CustomList<long> selectedIds)
        {
            var request = new AdTypeDeactivateRequestMessage(UserContext.CurrentUserContext) {AdTypesToDeactivate = new EntityIdListDataRecord(selectedIds)};
        				
            client.AdTypeDeactivate(request);
        }

    /// <summary>
    /// Deletion goes through the combined create/update/delete request, with the ids placed only in
    /// its delete list.
    /// </summary>
    private static void mvceedeleteButtonMVCEventAction(AdvertisingServiceClient client, CustomList<long> selectedIds)
        {
            var request = new CUDAdTypeRequestMessage(UserContext.CurrentUserContext) {EntitiesToDelete = new CustomListDataContract<long>(selectedIds)};
        				
            client.CUDAdType(request);
        }

		}
}
