/*
 * Handles bulk activation, deactivation and deletion of the video tutorials selected in a
 * management grid. Activation checks each selected id one at a time. IsVideoValidToActivate loads
 * the video and rejects it if another selected video already claims the same page, portal and
 * language, which is tracked in the videoHashes field. It also rejects it if an active video with
 * that page and language already exists on its portals. Only accepted ids reach the activate
 * service through a ServiceInvoker delegate, after which the grid and message panel are refreshed,
 * and every bulk action ends by clearing the local video tutorial cache and queuing invalidation
 * of all its instances on a pool thread.
 */
using System.Linq;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Caching;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator.Services.Contracts.Core;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.Mvc.Community.Videotutorial.Controllers.Generated;
using AlneDex.Mvc.Community.Videotutorial.Models;
using AlneDex.Services.Community.Contracts.Videotutorial;
using System.Configuration;
using System.Text;
using System.Web.Mvc;
using System.Threading;
using System;
using System.Collections.Generic;

namespace AlneDex.Mvc.Community.Videotutorial.Controllers
{
    /// <summary>
    ///  Extension class that transports and processes user inputs to Videotutorial Management.
    /// </summary> 
    public class VideoTutorialManagementBulkActionController : VideoTutorialManagementBulkActionControllerGenerated
    {
        /// <summary>
        /// Holds keys of the form pageId|portalId|languageCode filled by IsDuplicateVideoInBulk;
        /// nothing here clears it, so within one activation run each video is compared with the
        /// keys of every video checked before it.
        /// </summary>
        List<string> videoHashes = new List<string>();
        protected override ActionResult ActivateVideoTutorialsInternal()
        {
            // The delegate receives only the ids that passed validation; it is called even when
            // none passed, and then sends a null id list instead of an empty record.
            ServiceInvoker activateServices = new ServiceInvoker(delegate (VideotutorialServiceClient client, CustomList<long> selectedIds)
            {
                VideoTutorialActivateRequestMessage request = new VideoTutorialActivateRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
                request.VideoTutorialsToActivate = (selectedIds.Count > 0) ? new EntityIdListDataRecord(selectedIds)
                    : null;
                client.VideoTutorialActivate(request);
            });

            // The success text is shown only when at least one video was activated; the warning
            // built here is shown only when nothing was selected, because the helper replaces it
            // otherwise.
            var translatedSuccessMsg = new TranslatorValueWrapper
            {
                ScreenCode = "Global.Notifications.VideosActivatedSuccessfuly",
                ScopeCode = SentenceTypeDataContract.PageSentence,
                DefaultValue = new StringValueWrapper(CommunitySentences.VideoTutorialMessages.TXT_VIDEO_TUTORIALS_ACTIVATED_SUCCESSFULY.Value)
            };
            var translatedWarningMsg = new TranslatorValueWrapper
            {
                ScreenCode = "Global.Notifications.SelectVideosForActivation",
                ScopeCode = SentenceTypeDataContract.PageSentence,
                DefaultValue = new StringValueWrapper(CommunitySentences.VideoTutorialMessages.TXT_SELECT_VIDEO_TUTORIALS_FOR_ACTIVATION.Value)
            };

            return InvokeMultipleVideoTutorialServiceForActivation(activateServices, translatedSuccessMsg.Value, translatedWarningMsg.Value);
        }

        /// <summary>
        /// Validates the selection, activates the accepted ids through del and reports the outcome
        /// through the message panel, so the returned EmptyResult carries nothing.
        /// </summary>
        protected ActionResult InvokeMultipleVideoTutorialServiceForActivation(ServiceInvoker del, string successMsg, string warningMsg)
        {

            if (Model.VideoTutorialsSelected.HasValue)
            {
             
                var matchingOptions = Model.MatchingResult.Value;
                var selectedIds = new CustomList<long>();
                
                var TXT_warningMsg = new TranslatorValueWrapper
                {
                    ScreenCode = "Global.Notifications.WarningVideosNotActivated",
                    ScopeCode = SentenceTypeDataContract.PageSentence,
                    DefaultValue = new StringValueWrapper(CommunitySentences.VideoTutorialMessages.TXT_WARN_VIDEOS_NOT_ACTIVATED.Value)
                };
                // The caller's warning is replaced by the not-activated text, and the page id of
                // each rejected video is appended to it below.
                warningMsg = TXT_warningMsg.Value;
               
                bool isDuplicateVideoSelected = false;
                VideoTutorialDataContract videoTutorial = null;
                
                for (int i = 0; i <Model.VideoTutorialsSelected.Value.Count(); i++)
                {
                    int currentPageSize = 0;

                    var pgNumber = Model.PageNumber.Value.Value;

                    currentPageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
                    
                    // Validation makes service calls for each id, and its order matters: the first
                    // video with a given page, portal and language is accepted and later ones
                    // count as duplicates.
                    if (IsVideoValidToActivate(Model.VideoTutorialsSelected.Value[i].Value.Value, out videoTutorial))
                        selectedIds.Add(Model.VideoTutorialsSelected.Value[i].Value.Value);
                    else
                    {
                        // Example: rejected videos with PageId 12 and 15 turn the warning into the
                        // text followed by 12;15; and the trailing semicolon is cut before
                        // display.
                        warningMsg = warningMsg + videoTutorial.PageId + ';';
                        isDuplicateVideoSelected = true;
                    }
                }
                for (int i = 0; i < selectedIds.Count; i++)
                {
                    // Accepted rows are removed from the matching results before the selection is
                    // cleared and the search is rerun.
                    matchingOptions.RemoveChildNode(Model.MatchingResult.Value.FirstOrDefault(obj => obj.Value.Id.Value == selectedIds[i]));
                }
                using (var client = new VideotutorialServiceClient())
                {
                    del(client, selectedIds);
                   
                }

               
                Model.VideoTutorialsSelected.Value.ClearChildNodes();
                this.PerformSearch(false);

                // The current page is kept only while more rows remain than one page holds; with a
                // page size of 10, 25 remaining rows keep the page and 8 rows go back to page 0.
                var newIndex = (matchingOptions.ChildNodesCount > DEFAULT_GRID_PAGE_SIZE) ? Model.PageNumber.Value.Value : 0;
                RefreshMatchingResultsGrid(newIndex);

                if (selectedIds.Count > 0)
                {
                    RefreshMessagePanel(Fenlalio.CommonLibrary.Messages.MessageType.Confirmation, successMsg);
                }
                if (isDuplicateVideoSelected)
                {
                    // Drops the semicolon left after the last appended page id.
                    warningMsg = warningMsg.Remove(warningMsg.Length - 1);
                    RefreshMessagePanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, warningMsg);
                }
            }
            else
            {
                RefreshMessagePanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, warningMsg);
            }
            // Runs on every path, including when nothing was selected.
            VideoTutorialCache.Instance.ClearCache();
            // Other cache instances are invalidated on a pool thread, so the response does not
            // wait for that work.
            ThreadPool.QueueUserWorkItem(obj => CacheInvalidationManager.InvalidateAllCacheInstances("Fenlalio.CommonLibrary.MvcBase.Caching.VideoTutorialCache, Fenlalio.CommonLibrary.MvcBase", null));
            return new EmptyResult();
        }

        /// <summary>
        /// Loads the video and returns it through videoTutorial even when it is rejected, so the
        /// caller can read its PageId; it is accepted only if it is not a duplicate within this
        /// bulk run and no active video with the same page and language exists on the same portals.
        /// </summary>
        private bool IsVideoValidToActivate(long videoId, out VideoTutorialDataContract videoTutorial)
        {
            bool isValid = true;

            VideotutorialServiceClient client = null;
            VideoTutorialGetByIdResponseMessage res = null;

            using (client = new VideotutorialServiceClient())
            {
                var req1 = new VideoTutorialGetByIdRequestMessage(CurrentUserContext);
                req1.Id = videoId;
                res = client.VideoTutorialGetById(req1);
                videoTutorial = res.QueryResult;
            }
            // The duplicate check runs first, so a duplicate skips the search call.
            if (!IsDuplicateVideoInBulk(res.QueryResult))
            {
                VideoTutorialByPortalsSearchResponseMessage resp2 = null;
                using (client = new VideotutorialServiceClient())
                {
                    var req2 = new VideoTutorialByPortalsSearchRequestMessage(CurrentUserContext);
                    req2.QueryParameters = new VideoTutorialByPortalsSearchQueryParametersDataContract();
                    req2.QueryParameters.State = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.ACTIVE;
                    req2.QueryParameters.PageId = res.QueryResult.PageId;
                    req2.QueryParameters.Language = res.QueryResult.LanguageCode;
                    // With portals, the search is limited to them, passed as strings; without any,
                    // CheckPortals is set to "False" instead.
                    if (videoTutorial.PortalsIds != null && videoTutorial.PortalsIds.ExistingAggregationIds != null && videoTutorial.PortalsIds.ExistingAggregationIds.Count > 0)
                    {
                        req2.QueryParameters.Portals = new StringListDataRecord();
                        foreach (long tmpPortalId in videoTutorial.PortalsIds.ExistingAggregationIds)
                        {
                            req2.QueryParameters.Portals.Add(tmpPortalId.ToString());
                        }
                    }
                    else
                    {
                        req2.QueryParameters.CheckPortals = bool.FalseString;
                    }
                    resp2 = client.VideoTutorialByPortalsSearch(req2);
                }
                // A single match is enough to reject the video; a null result counts as no match.
                if (resp2.QueryResult != null && resp2.QueryResult.Count > 0)
                {
                    isValid = false;
                }
            }
            else
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Records a key of page id, portal id and language code for each portal of the video in
        /// videoHashes and reports true as soon as one key was already recorded by an earlier video
        /// in this request. The parts of a key are separated by '|', so different ids cannot
        /// produce the same key.
        /// </summary>
        private bool IsDuplicateVideoInBulk(VideoTutorialDataContract video)
        {

            bool isDuplicate = false;
            // A video without portal data is never treated as a duplicate and adds no keys.
            if (video.PortalsIds == null || video.PortalsIds.ExistingAggregationIds == null)
            {
                return isDuplicate;
            }
            var sb = new StringBuilder();
            foreach (var portalId in video.PortalsIds.ExistingAggregationIds)
            {
                sb.Clear();
                sb.Append(video.PageId).Append('|').Append(portalId).Append('|').Append(video.LanguageCode);
                if (videoHashes.Contains(sb.ToString()))
                {
                    isDuplicate = true;
                    // Stopping here leaves the remaining portals of this video unrecorded.
                    break;
                }
                else
                {
                    videoHashes.Add(sb.ToString());
                }
            }

            return isDuplicate;

        }
        /// <summary>
        /// Deactivation reuses the generated base behavior, ignores its result and adds the same
        /// cache clearing as activation.
        /// </summary>
        protected override ActionResult DeactivateVideoTutorialsInternal()
        {
            base.DeactivateVideoTutorialsInternal();
            VideoTutorialCache.Instance.ClearCache();
            ThreadPool.QueueUserWorkItem(obj => CacheInvalidationManager.InvalidateAllCacheInstances("Fenlalio.CommonLibrary.MvcBase.Caching.VideoTutorialCache, Fenlalio.CommonLibrary.MvcBase", null));
            return new EmptyResult();
        }

        /// <summary>
        /// Deletion follows the same pattern: the base result is ignored and both caches are
        /// cleared afterwards.
        /// </summary>
        protected override ActionResult DeleteVideoTutorialsInternal()
        {
            base.DeleteVideoTutorialsInternal();
            VideoTutorialCache.Instance.ClearCache();
            ThreadPool.QueueUserWorkItem(obj => CacheInvalidationManager.InvalidateAllCacheInstances("Fenlalio.CommonLibrary.MvcBase.Caching.VideoTutorialCache, Fenlalio.CommonLibrary.MvcBase", null));
            return new EmptyResult();
        }
    }
}
