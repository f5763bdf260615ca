/*
 * Sets a buyer dossier workspace's search state from a folder code, joins user lists into
 * semicolon-separated code strings, translates procedure profile labels and serves AJAX-paged rows
 * for the dossier flat tree. Paging state lives on the model. GetTreeNodes fetches the chunk that
 * follows the tree's current end index, adds its size to NumberOfItemsToAdd and stores
 * HasMoreEntities. AddTreePagingData reads those same values and adds one extra record to the
 * total while more exist, so the pager keeps offering another page. On the last chunk an
 * end-of-results row is appended.
 */
using System;
using System.Linq;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.JavaScript;
using Fenlalio.CommonLibrary.MvcLib.JavaScript.Plugins;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.Collections;
using Newtonsoft.Json.Linq;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Archive;

using System.Web;
using System.Web.Mvc;
using System.Drawing.Imaging;
using AlneDex.BLTemplate.Mvc.Helpers;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using System.Transactions;
using AlneDex.DataSheetManager;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Workspace;
using AlneDex.Archive.Client;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Mvc.Marketplace.References.Models.Generated;
using AlneDex.Mvc.Marketplace.References.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class BuyerDossierWorkspaceController : BuyerDossierWorkspaceControllerGenerated, IMVCViewInfiniteScrollFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
    {

        private void FillAdvancedSearchFieldsWithSystemFolderArguments(string folderCode, bool extraFolderIsGuid, bool lockElements = false)
        {
            // Called before either branch, so the branches below only need to set StateToSearch.
            EnableAllSearchCriteriaModelAttributes();
            // folderCode must not be null, because Equals is called on it. Any code that is
            // neither the Instance fixed view nor a GUID folder is parsed as a state name,
            // ignoring case, and Enum.Parse throws if it names no BuyerDossierStateDataContract
            // member.
            if (!folderCode.Equals(BuyerDossierWorkspaceFixedViewsDataContract.Instance.ToString()) && !extraFolderIsGuid)
            {
                base.Model.StateToSearch.Value = (BuyerDossierStateDataContract)Enum.Parse(typeof(BuyerDossierStateDataContract), folderCode, true);
                // With lockElements true, the user cannot change the state the folder chose.
                base.Model.StateToSearch.IsEnabled = !lockElements;
            }
            else
            {
                // For the Instance view or a GUID folder there is no state filter, and the field
                // stays editable whatever lockElements says.
                base.Model.StateToSearch.Value = null;
                base.Model.StateToSearch.IsEnabled = true;
            }
        }

        /// <summary>
        /// Returns null for a missing or empty list. Otherwise each code is followed by a
        /// separator, so codes A and B give "A;B;" with a trailing semicolon.
        /// </summary>
        private string ConvertUserListToString(UserRefModelValueNodeCollectionValueNode userList)
        {
            string result = null;
            if (userList.HasValue && userList.Value.Count() > 0)
            {
                result = "";
                foreach (var aResponUserList in userList.Value)
                {
                    result += aResponUserList.Value.Code.Value + ";";
                }
            }
            return result;
        }

        /// <summary>
        /// Returns null when the node is null or has no children. Otherwise C# treats the initial
        /// null as empty when concatenating, so codes X and Y give "X;Y;".
        /// </summary>
        private string createJsonStringByUserRef(NodeBase<AlneDex.Mvc.Marketplace.References.Models.UserRefModelValueNode> userList)
        {
            string result = null;
            if (userList != null && userList.ChildNodesCount > 0)
            {
                foreach (var userRef in userList)
                {
                    result += userRef.Value.UserCode.Value + ";";
                }
            }
            return result;
        }

        #region Override



        /// <summary>
        /// Looks up the key "ProcedureProfile_{name}_Label" and falls back to the unique name
        /// itself when no translation exists.
        /// </summary>
        protected override StringValueWrapper GetTranslatedProcedureLabel(StringValueNode UniqueName)
        {
            var translator = new TranslatorValueWrapper
            {
                ScreenCode = string.Format("ProcedureProfile_{0}_Label", UniqueName.Value),
                ScopeCode = (SentenceTypeDataContract)BUYER_DOSSIERS_LIST_CHUNK_SIZE,
                DefaultValue = new StringValueWrapper(UniqueName.Value)
            };

            return new StringValueWrapper(translator.Value);
        }

        #endregion

        #region IInfiniteScrollFlatTreeResponse implementation

        /// <summary>
        /// Does nothing on a page change and returns an EmptyResult.
        /// </summary>
        public ActionResult OnPageChanged(MVCViewFlatTreeRowData rowData, string contextKey)
        {
            return new EmptyResult();
        }

        public void ConfigureTreePagingData(MVCViewFlatTreeData treeData)
        {
            // Turns on AJAX paging, with the pager shown only below the tree.
            treeData.UsePaging = BooleanValueWrapper.TRUE;
            treeData.PagingType = FlatTreePagingType.AJAX;
            treeData.PagingPosition = FlatTreePagingPosition.OnlyBelow;
        }

        public void AddTreePagingData(MVCViewFlatTreeData treeData)
        {
            treeData.PagingData.PageSize = BUYER_DOSSIERS_LIST_CHUNK_SIZE;

            // HasMoreEntities and NumberOfItemsToAdd must both hold values here, because .Value is
            // read on each. With 40 rows loaded and more pending, the total becomes 41, so the
            // pager sees a record beyond those loaded.
            if (Model.HasMoreEntities.Value.Value)
            {
                treeData.PagingData.TotalRecordsCount = Model.NumberOfItemsToAdd.Value.Value + 1;
            }
            else
            {
                treeData.PagingData.TotalRecordsCount = (Model.NumberOfItemsToAdd.Value.Value);
            }
            
            treeData.PagingData.HasMoreRecords = Model.HasMoreEntities.Value.Value;
        }

        public string GetNextBaseRowIdentifier()
        {
            // Always returns the same fixed identifier.
            return "nextRow";
        }

        public CustomList<IMVCViewFlatTreeRowCreator> GetTreeNodes(MVCViewFlatTreeData treeData)
        {
            // The next chunk starts one past the current page's end index, so an end index of 20
            // asks for records from 21.
            int virtualOffset = treeData.PagingData.GetEndIndex();
            CustomListDataContract<BuyerDossierWorkspaceSearchQueryResultSetDataContract> baseEntitiesFromDatabase = BuyerDossierWorkspaceModel.GetBuyerDossiersListToRender(Model.GetSearchParameters(CurrentUserContext, virtualOffset + 1, BUYER_DOSSIERS_LIST_CHUNK_SIZE));

            // An empty or null result returns null and leaves the model unchanged, so no end row
            // or count refresh is produced.
            if (baseEntitiesFromDatabase != null && baseEntitiesFromDatabase.Count > 0)
            {
                Model.HasMoreEntities.Value = baseEntitiesFromDatabase.HasMoreEntities;
                // The count builds up over chunks: 20 rows already loaded plus 15 new ones give
                // 35.
                Model.NumberOfItemsToAdd.Value = (Model.NumberOfItemsToAdd.Value + baseEntitiesFromDatabase.Count);

                // Same rule as AddTreePagingData: 35 rows with more pending gives a total of 36,
                // otherwise 35.
                treeData.PagingData.TotalRecordsCount = (Model.HasMoreEntities.Value.Value) ? Model.NumberOfItemsToAdd.Value.Value + 1 : Model.NumberOfItemsToAdd.Value.Value;
                treeData.PagingData.HasMoreRecords = Model.HasMoreEntities.Value.Value;

                CustomList<IMVCViewFlatTreeRowCreator> treeRowCreator = new CustomList<IMVCViewFlatTreeRowCreator>();
                // Rows get absolute 1-based indexes that continue from the offset, so after an end
                // index of 20 the rows are numbered 21, 22 and so on.
                int count = virtualOffset + 1;

                foreach (BuyerDossierWorkspaceSearchQueryResultSetDataContract resultSet in baseEntitiesFromDatabase.Items)
                {
                    // IsSelected marks the row matching the model's selected identifier, and
                    // CreatedByMe compares the creator's code with the current user's. The
                    // checkbox and radio button show only in delete and copy modes.
                    BuyerDossierTag tag = new BuyerDossierTag
                    {
                        Id = resultSet.Id,
                        UniqueIdentifier = resultSet.UniqueIdentifier,
                        Reference = resultSet.Reference,
                        State = resultSet.StateLabel,
                        BaseState = resultSet.BaseState,
                        BusinessOperation = resultSet.BO,
                        Description = resultSet.Description,
                        ProcedureProfileName = resultSet.ProcedureName,
                        ReceiveRepliesDueDate = resultSet.DeadlineForReply,
                        PublishDate = resultSet.LastPublished,
                        ReceivedRepliesCount = resultSet.TotalReplies,
                        IsNew = resultSet.IsNew ? resultSet.IsNew : false,
                        IsChanged = resultSet.IsChanged ? resultSet.IsChanged : false,
                        IsSelected = Model.SelectedBuyerDossierUniqueIdentifier.HasValue ? Model.SelectedBuyerDossierUniqueIdentifier.Value.Equals(resultSet.UniqueIdentifier) : false,
                        IsChecked = false,
                        CreatedByMe = resultSet.CreatedByUserCode == CurrentUserContext.UserCode,
                        ShowCheckBox = Model.ShowDeleteOptions.Value.Value,
                        ShowRadioButton = Model.ShowCopyOptions.Value.Value,
                        SearchParameters = Model.SearchParameters.Value,
                        Index = count++,
                        PageItemsCount = baseEntitiesFromDatabase.Count,
                        HasChildNodes =  false
                    };

                    BuyerDossierRowCreator rowCreator = new BuyerDossierRowCreator
                    {
                        Tag = tag
                    };

                    treeRowCreator.Add(rowCreator);
                }

                // After the final chunk, a "no more results" row is added. It uses the default
                // text when the translation is empty.
                if(!Model.HasMoreEntities.Value.Value)
                {
                    WorkspaceEntityEmptyRowCreator emptyRow = new WorkspaceEntityEmptyRowCreator
                    {
                        Tag = new WorkspaceEntityBaseTag() { UniqueIdentifier = "empty_row",noMoreResultsRow = true,Description = string.IsNullOrEmpty(TenderingMessages.NoMoreResults.Value) ? TenderingMessages.NoMoreResults.DefaultValue.Value : TenderingMessages.NoMoreResults.Value }
                    };
                    treeRowCreator.Add(emptyRow);
                }
                
                // Queues a JavaScript call to RefreshBuyerDossierCount for every non-empty chunk,
                // not just the last one.
                Fenlalio.CommonLibrary.MvcLib.JavaScript.Plugins.jQuery.ExecuteStaticMethodItem executeStaticMethodItem = new Fenlalio.CommonLibrary.MvcLib.JavaScript.Plugins.jQuery.ExecuteStaticMethodItem();
                executeStaticMethodItem.MethodName = "RefreshBuyerDossierCount";
                this.AddJavaScriptActionItem(executeStaticMethodItem);

                return treeRowCreator;
            }

            // Reached only when the query returned nothing.
            return null;
        }

        #endregion
    }
}
