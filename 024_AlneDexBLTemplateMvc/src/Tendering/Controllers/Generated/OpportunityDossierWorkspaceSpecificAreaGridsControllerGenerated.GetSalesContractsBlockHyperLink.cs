#region Disclaimer
/*
 * This class is generated.
 * Changes shall be done in the inherited defined subclass [OpportunityDossierWorkspaceSpecificAreaGridsController]
 * Build - [0.0.0.0]
*/
#endregion // Disclaimer

using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using System.Web.UI;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDossierWorkspaceSpecificAreaGridsControllerGenerated : BusinessLineControllerBase<OpportunityDossierWorkspaceSpecificAreaGridsModel>
    {
        protected virtual String GetSalesContractsBlockHyperLink()
        {
            // The link is built in one StringBuilder and returned as a plain string. The caller
            // gets a relative path with no leading slash, and nothing here resolves it against the
            // application root.
            System.Text.StringBuilder url = new System.Text.StringBuilder();
            url.Append("Tendering/OpportunityDossierWorkspaceSpecificAreaGrids/SalesContractsBlock");
            // Perspective is written first and on every call, so it is the one parameter that
            // takes the '?'. CurrentPerspective is formatted through AppendFormat without
            // encoding.
            url.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            
            // This flag starts false and is only ever set to false again. Every filter below
            // therefore gets '&', which is correct because '?' was already used for Perspective.
            // For example, with only SelectedSort set, the result is
            // ".../SalesContractsBlock?Perspective=P&SelectedSort=S".
            bool isFirstParameter = false;
            // Each filter is appended only when it has a value, so unset filters leave no empty
            // "Name=" pairs in the link. The value is written through AppendFormat, meaning its
            // ToString output goes into the URL as is, except the free-text keyword and name,
            // which are URL-encoded.
            if (Model.FindingInSelectedFolderCode.HasValue)
            {
                // Each filter block repeats the same pattern. It appends the separator, then the
                // "Name=value" pair, then resets the flag. Blocks run in a fixed order, so the
                // parameter order in the link follows the order of these if statements.
                url.Append(isFirstParameter ? '?' : '&');
                // The model property object itself is passed to AppendFormat. The text that
                // appears is whatever that object's ToString returns, not necessarily the inner
                // Value.
                url.AppendFormat("FindingInSelectedFolderCode={0}", Model.FindingInSelectedFolderCode);
                isFirstParameter = false;
            }
            if (Model.SelectedSort.HasValue)
            {
                url.Append(isFirstParameter ? '?' : '&');
                url.AppendFormat("SelectedSort={0}", Model.SelectedSort);
                isFirstParameter = false;
            }
            if (Model.ShowAdvancedSearch.HasValue)
            {
                url.Append(isFirstParameter ? '?' : '&');
                url.AppendFormat("ShowAdvancedSearch={0}", Model.ShowAdvancedSearch);
                isFirstParameter = false;
            }
            if (Model.ShowAdvancedSearchFields.HasValue)
            {
                url.Append(isFirstParameter ? '?' : '&');
                url.AppendFormat("ShowAdvancedSearchFields={0}", Model.ShowAdvancedSearchFields);
                isFirstParameter = false;
            }
            if (Model.SelectedFilter.HasValue)
            {
                url.Append(isFirstParameter ? '?' : '&');
                url.AppendFormat("SelectedFilter={0}", Model.SelectedFilter);
                isFirstParameter = false;
            }
            if (Model.SelectedFolderCode.HasValue)
            {
                url.Append(isFirstParameter ? '?' : '&');
                url.AppendFormat("SelectedFolderCode={0}", Model.SelectedFolderCode);
                isFirstParameter = false;
            }
            if (Model.GlobalKeyword.HasValue)
            {
                url.Append(isFirstParameter ? '?' : '&');
                // ToString is called on the model property and the result is URL-encoded. Spaces,
                // '&' and '=' in the keyword then cannot split or break the query string.
                url.AppendFormat("GlobalKeyword={0}", HttpUtility.UrlEncode(Model.GlobalKeyword.ToString()));
                isFirstParameter = false;
            }
            if (Model.NameToSearch.HasValue)
            {
                url.Append(isFirstParameter ? '?' : '&');
                // Same encoding as GlobalKeyword, applied to the name filter's ToString output.
                url.AppendFormat("NameToSearch={0}", HttpUtility.UrlEncode(Model.NameToSearch.ToString()));
                isFirstParameter = false;
            }
            if (Model.BuyerToSearch.HasValue)
            {
                url.Append(isFirstParameter ? '?' : '&');
                url.AppendFormat("BuyerToSearch={0}", Model.BuyerToSearch);
                isFirstParameter = false;
            }
            if (Model.ProcedureProfileToSearchUniqueName.HasValue)
            {
                url.Append(isFirstParameter ? '?' : '&');
                url.AppendFormat("ProcedureProfileToSearchUniqueName={0}", Model.ProcedureProfileToSearchUniqueName);
                isFirstParameter = false;
            }
            if (Model.CreateDateFromToSearch.HasValue)
            {
                url.Append(isFirstParameter ? '?' : '&');
                // Date filters are written through ToString like the other filters. The text in
                // the link is their default formatting, with no explicit format or culture chosen
                // here.
                url.AppendFormat("CreateDateFromToSearch={0}", Model.CreateDateFromToSearch);
                isFirstParameter = false;
            }
            if (Model.CreateDateToToSearch.HasValue)
            {
                url.Append(isFirstParameter ? '?' : '&');
                url.AppendFormat("CreateDateToToSearch={0}", Model.CreateDateToToSearch);
                isFirstParameter = false;
            }
            if (Model.ReplyDeadlineFromToSearch.HasValue)
            {
                url.Append(isFirstParameter ? '?' : '&');
                url.AppendFormat("ReplyDeadlineFromToSearch={0}", Model.ReplyDeadlineFromToSearch);
                isFirstParameter = false;
            }
            if (Model.ReplyDeadlineToToSearch.HasValue)
            {
                url.Append(isFirstParameter ? '?' : '&');
                url.AppendFormat("ReplyDeadlineToToSearch={0}", Model.ReplyDeadlineToToSearch);
                isFirstParameter = false;
            }
            if (Model.ReferenceToSearch.HasValue)
            {
                url.Append(isFirstParameter ? '?' : '&');
                url.AppendFormat("ReferenceToSearch={0}", Model.ReferenceToSearch);
                isFirstParameter = false;
            }
            if (Model.LocationToSearch.HasValue)
            {
                url.Append(isFirstParameter ? '?' : '&');
                url.AppendFormat("LocationToSearch={0}", Model.LocationToSearch);
                isFirstParameter = false;
            }
            if (Model.ViewedByUserList.HasValue)
            {
                url.Append(isFirstParameter ? '?' : '&');
                url.AppendFormat("ViewedByUserList={0}", Model.ViewedByUserList);
                isFirstParameter = false;
            }
            if (Model.ViewedByUserListJSON.HasValue)
            {
                url.Append(isFirstParameter ? '?' : '&');
                url.AppendFormat("ViewedByUserListJSON={0}", Model.ViewedByUserListJSON);
                isFirstParameter = false;
            }
            if (Model.StateToSearch.HasValue)
            {
                url.Append(isFirstParameter ? '?' : '&');
                url.AppendFormat("StateToSearch={0}", Model.StateToSearch);
                isFirstParameter = false;
            }
            if (Model.FolderViewState.HasValue)
            {
                url.Append(isFirstParameter ? '?' : '&');
                url.AppendFormat("FolderViewState={0}", Model.FolderViewState);
                isFirstParameter = false;
            }
            if (Model.DescriptionToSearch.HasValue)
            {
                url.Append(isFirstParameter ? '?' : '&');
                url.AppendFormat("DescriptionToSearch={0}", Model.DescriptionToSearch);
                isFirstParameter = false;
            }
            if (Model.RepliedByUserList.HasValue)
            {
                url.Append(isFirstParameter ? '?' : '&');
                url.AppendFormat("RepliedByUserList={0}", Model.RepliedByUserList);
                isFirstParameter = false;
            }
            if (Model.RepliedByUserListJSON.HasValue)
            {
                url.Append(isFirstParameter ? '?' : '&');
                url.AppendFormat("RepliedByUserListJSON={0}", Model.RepliedByUserListJSON);
                isFirstParameter = false;
            }
            
            // When no filter has a value, the result is just the path plus "?Perspective=P".
            return url.ToString();
        }
        /// <summary>
        /// This GET action receives the workspace filters as query-string or route arguments bound
        /// by name. The date filters arrive as strings and the sort, filter and state arrive as
        /// nullable values. It stashes them in fields, optionally rebuilds the model from them,
        /// then runs the before-action check, the block itself and the after-action hook.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult EAuctionInvitationsBlock(string opportunityDossierUniqueIdentifier,string findingInSelectedFolderCode,Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.OpportunityDossierWorkspaceSortingDataContract> selectedSort,Nullable<bool> showAdvancedSearch,Nullable<bool> showAdvancedSearchFields,Nullable<int> selectedFilter,string selectedFolderCode,string globalKeyword,string nameToSearch,string buyerToSearch,string procedureProfileToSearchUniqueName,string createDateFromToSearch,string createDateToToSearch,string replyDeadlineFromToSearch,string replyDeadlineToToSearch,string referenceToSearch,string locationToSearch,string viewedByUserList,string viewedByUserListJSON,Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierStateDataContract> stateToSearch,string folderViewState,string descriptionToSearch,string repliedByUserList,string repliedByUserListJSON)
        {
            // The arguments are kept in instance fields rather than written straight into the
            // model. The model may not exist yet at this point.
            // ProcessEAuctionInvitationsBlockBoundArguments copies them in later, after the model
            // is created.
            _eAuctionInvitationsBlockOpportunityDossierUniqueIdentifier = opportunityDossierUniqueIdentifier;
            _eAuctionInvitationsBlockFindingInSelectedFolderCode = findingInSelectedFolderCode;
            _eAuctionInvitationsBlockSelectedSort = selectedSort;
            _eAuctionInvitationsBlockShowAdvancedSearch = showAdvancedSearch;
            _eAuctionInvitationsBlockShowAdvancedSearchFields = showAdvancedSearchFields;
            _eAuctionInvitationsBlockSelectedFilter = selectedFilter;
            _eAuctionInvitationsBlockSelectedFolderCode = selectedFolderCode;
            _eAuctionInvitationsBlockGlobalKeyword = globalKeyword;
            _eAuctionInvitationsBlockNameToSearch = nameToSearch;
            _eAuctionInvitationsBlockBuyerToSearch = buyerToSearch;
            _eAuctionInvitationsBlockProcedureProfileToSearchUniqueName = procedureProfileToSearchUniqueName;
            // Each date string goes through DateTime.TryParse, which uses the current culture. A
            // null, empty or unparsable value such as "abc" makes TryParse return false. That
            // leaves the field null rather than raising an error, so bad dates silently become "no
            // filter".
            DateTime parsedCreateDateFromToSearch;
            if (DateTime.TryParse(createDateFromToSearch, out parsedCreateDateFromToSearch))
            {
                _eAuctionInvitationsBlockCreateDateFromToSearch = parsedCreateDateFromToSearch;
            }
            else
            {
                // A failed parse yields null, not DateTime.MinValue, so the model can tell "not
                // given" apart from a real date.
                _eAuctionInvitationsBlockCreateDateFromToSearch = null;
            }
            DateTime parsedCreateDateToToSearch;
            if (DateTime.TryParse(createDateToToSearch, out parsedCreateDateToToSearch))
            {
                _eAuctionInvitationsBlockCreateDateToToSearch = parsedCreateDateToToSearch;
            }
            else
            {
                _eAuctionInvitationsBlockCreateDateToToSearch = null;
            }
            DateTime parsedReplyDeadlineFromToSearch;
            if (DateTime.TryParse(replyDeadlineFromToSearch, out parsedReplyDeadlineFromToSearch))
            {
                _eAuctionInvitationsBlockReplyDeadlineFromToSearch = parsedReplyDeadlineFromToSearch;
            }
            else
            {
                _eAuctionInvitationsBlockReplyDeadlineFromToSearch = null;
            }
            DateTime parsedReplyDeadlineToToSearch;
            if (DateTime.TryParse(replyDeadlineToToSearch, out parsedReplyDeadlineToToSearch))
            {
                _eAuctionInvitationsBlockReplyDeadlineToToSearch = parsedReplyDeadlineToToSearch;
            }
            else
            {
                _eAuctionInvitationsBlockReplyDeadlineToToSearch = null;
            }
            _eAuctionInvitationsBlockReferenceToSearch = referenceToSearch;
            _eAuctionInvitationsBlockLocationToSearch = locationToSearch;
            _eAuctionInvitationsBlockViewedByUserList = viewedByUserList;
            _eAuctionInvitationsBlockViewedByUserListJSON = viewedByUserListJSON;
            _eAuctionInvitationsBlockStateToSearch = stateToSearch;
            _eAuctionInvitationsBlockFolderViewState = folderViewState;
            _eAuctionInvitationsBlockDescriptionToSearch = descriptionToSearch;
            _eAuctionInvitationsBlockRepliedByUserList = repliedByUserList;
            _eAuctionInvitationsBlockRepliedByUserListJSON = repliedByUserListJSON;
            // When ModelStorageEnabled is false, the fields above are still set. This method then
            // neither creates a model nor copies the arguments into one, and the rest of the
            // action works with whatever Model already holds.
            if (ModelStorageEnabled)
            {
                // The Before/After hooks surround the construction so subclasses can act on either
                // side of it. The model's init action is set to EAuctionInvitationsBlock.
                BeforeModelInstanciation();
                // When no current perspective is known, the integer 0 is cast to the perspective
                // enum. The model then starts with whichever perspective has the underlying value
                // 0.
                Model = new OpportunityDossierWorkspaceSpecificAreaGridsModel(OpportunityDossierWorkspaceSpecificAreaGridsInitActionEnum.EAuctionInvitationsBlock, (OpportunityDossierWorkspaceSpecificAreaGridsPerspectiveEnum)(_currentPerspective.HasValue ? (int)_currentPerspective : 0));
                AfterModelInstanciation();
                 
                // Order matters. Attributes are initialised first, then the bound arguments are
                // copied over them, then defaults are set, and finally the current-context URL is
                // updated from the resulting model state.
                InitializeModelAttributes();
                ProcessEAuctionInvitationsBlockBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            // EmptyResult is the fallback returned when the before-action check fails on an Ajax
            // request.
            ActionResult actionResult = new EmptyResult();
            // The action name string is passed so the meta-action checks can identify which action
            // is running. The block body and the after-action hook run only when this check
            // returns true.
            if (ExecuteBeforeActionMetaAction("EAuctionInvitationsBlock"))
            {
                // The after-action hook runs only after the internal method returns. It also runs
                // when the internal method returned an EmptyResult because of a redirect.
                actionResult = EAuctionInvitationsBlockInternal();
                ExecuteAfterActionMetaAction("EAuctionInvitationsBlock");
            }
            else
            {
                // A failure message is recorded for the action before deciding what to render.
                AddExecuteBeforeActionFailedMessage("EAuctionInvitationsBlock");
                
                //It's only required to refill elements for regular requests as for ajax
                //the sections that needs to be replaced are replaced in the end.
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    // On a regular request with a failed check, the page is still rendered with
                    // freshly initialised elements, so the user sees the message on a complete
                    // view.
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        
        /// <summary>
        /// This is the part of the action that does the work once the before-action check has
        /// passed. It is virtual so a subclass can replace the rendering while the argument
        /// handling above stays unchanged.
        /// </summary>
        protected virtual ActionResult EAuctionInvitationsBlockInternal()
        {
            // The model is initialised before the redirect check, so InitModel is the step that
            // can cause IsRequestBeingRedirected to become true.
            InitModel();
            // When a redirect is already under way, element setup and view rendering are skipped.
            // An empty result is returned so the redirect response is not overwritten by a view.
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            
            // Setting AvoidInitializingElements skips both element and view-action initialisation.
            // The view is then rendered with the model as it stands.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }

            // ViewName is used rather than the action name, so the rendered view is whatever that
            // property selects.
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// This copies each stored argument into the matching model property's Value, one for one
        /// and unconditionally. A null argument therefore overwrites the property with null. It is
        /// meant to run after the model has been constructed, because it writes through Model.
        /// </summary>
        protected virtual void ProcessEAuctionInvitationsBlockBoundArguments()
        {
            // FindingInSelectedFolderCode is stored as the raw string received. No parsing or
            // validation happens before it reaches the model.
            Model.FindingInSelectedFolderCode.Value = _eAuctionInvitationsBlockFindingInSelectedFolderCode;
            
            Model.SelectedSort.Value = _eAuctionInvitationsBlockSelectedSort;
            
            Model.ShowAdvancedSearch.Value = _eAuctionInvitationsBlockShowAdvancedSearch;
            
            Model.ShowAdvancedSearchFields.Value = _eAuctionInvitationsBlockShowAdvancedSearchFields;
            
            Model.SelectedFilter.Value = _eAuctionInvitationsBlockSelectedFilter;
            
            Model.SelectedFolderCode.Value = _eAuctionInvitationsBlockSelectedFolderCode;
            
            // Keyword and name go in unmodified. URL-encoding happens only when a link is built
            // from them.
            Model.GlobalKeyword.Value = _eAuctionInvitationsBlockGlobalKeyword;
            
            Model.NameToSearch.Value = _eAuctionInvitationsBlockNameToSearch;
            
            Model.BuyerToSearch.Value = _eAuctionInvitationsBlockBuyerToSearch;
            
            Model.ProcedureProfileToSearchUniqueName.Value = _eAuctionInvitationsBlockProcedureProfileToSearchUniqueName;
            
            // The date properties receive the parsed DateTime or null from the action. An input
            // that failed to parse arrives here as null.
            Model.CreateDateFromToSearch.Value = _eAuctionInvitationsBlockCreateDateFromToSearch;
            
            Model.CreateDateToToSearch.Value = _eAuctionInvitationsBlockCreateDateToToSearch;
            
            Model.ReplyDeadlineFromToSearch.Value = _eAuctionInvitationsBlockReplyDeadlineFromToSearch;
            
            Model.ReplyDeadlineToToSearch.Value = _eAuctionInvitationsBlockReplyDeadlineToToSearch;
            
            Model.ReferenceToSearch.Value = _eAuctionInvitationsBlockReferenceToSearch;
            
            Model.LocationToSearch.Value = _eAuctionInvitationsBlockLocationToSearch;
            
            Model.ViewedByUserList.Value = _eAuctionInvitationsBlockViewedByUserList;
            
            Model.ViewedByUserListJSON.Value = _eAuctionInvitationsBlockViewedByUserListJSON;
            
            // StateToSearch keeps its nullable enum form, so a missing state argument clears the
            // model's state filter.
            Model.StateToSearch.Value = _eAuctionInvitationsBlockStateToSearch;
            
            Model.FolderViewState.Value = _eAuctionInvitationsBlockFolderViewState;
            
            Model.DescriptionToSearch.Value = _eAuctionInvitationsBlockDescriptionToSearch;
            
            Model.RepliedByUserList.Value = _eAuctionInvitationsBlockRepliedByUserList;
            
            // This is the last of the copied values. The opportunity dossier identifier stored by
            // the action is not among the values copied into the model here.
            Model.RepliedByUserListJSON.Value = _eAuctionInvitationsBlockRepliedByUserListJSON;
        }
    }
}
