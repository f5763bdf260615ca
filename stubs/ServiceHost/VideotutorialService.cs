// Stand-in for the Community Videotutorial backend (AlneDex.Services.Community.Contracts.Videotutorial.IVideotutorialService),
// which no part ships: the video tutorials of part 004's video tutorial edit, kept in memory. Creating a video tutorial stores it
// under a new id (one with an id replaces the stored one), answering it as stored; a page already holding a tutorial in the same
// language is refused (Success false, the code of the sentence that says so). The init of the edit model answers, for Update and
// Detail, the tutorial of the id asked for (an id it does not hold is refused with a fault), with no portals or languages to choose
// from (the Administration backend's portals and the translator's vertical languages are not kept here); the read by id answers
// the stored tutorial (none for an id it does not hold). The search (and the management's init, on its opening search) answers the
// tutorials whose page id, message, description and language match the patterns given (SQL LIKE) and that hold every word typed,
// of the state and portal asked, the last saved first or in the order asked, in the window asked. The other operations answer empty.
namespace ServiceHost.Community
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel;
    using AlneDex.Services.Community.Contracts.Videotutorial;
    using Fenlalio.CommonLibrary.SOA;

    public class VideotutorialService
    {
        private static readonly List<VideoTutorialDataContract> tutorials = new List<VideoTutorialDataContract>();
        private static long lastId;

        public CreateVideoTutorialResponseMessage CreateVideoTutorial(CreateVideoTutorialRequestMessage request)
        {
            VideoTutorialDataContract tutorial = request.VideoTutorial;
            lock (tutorials)
            {
                if (tutorials.Any(t => t.Id != tutorial.Id && t.PageId == tutorial.PageId && t.LanguageCode == tutorial.LanguageCode))
                    return new CreateVideoTutorialResponseMessage { Success = false, ErrorMessage = "TXT_PAGE_ALREADY_HAS_A_VIDEO_WITH_THIS_CONFIGURATION" };
                if (tutorial.Id > 0)
                    tutorials.Remove(Find(tutorial.Id));
                else
                    tutorial.Id = ++lastId;
                tutorials.Add(tutorial);
            }
            return new CreateVideoTutorialResponseMessage { Success = true, VideoTutorialUpdated = tutorial };
        }

        public InitVideoTutorialEditModelResponseMessage InitVideoTutorialEditModel(InitVideoTutorialEditModelRequestMessage request)
        {
            var response = new InitVideoTutorialEditModelResponseMessage();
            if (request.VideoTutorialId != null)
                lock (tutorials)
                    response.CurrentVideoTutorial = Find(request.VideoTutorialId.Value);
            return response;
        }

        public VideoTutorialGetByIdResponseMessage VideoTutorialGetById(VideoTutorialGetByIdRequestMessage request)
        {
            lock (tutorials)
                return new VideoTutorialGetByIdResponseMessage { QueryResult = tutorials.FirstOrDefault(t => t.Id == request.Id) };
        }

        public VideoTutorialSearchResponseMessage VideoTutorialSearch(VideoTutorialSearchRequestMessage request)
        {
            return new VideoTutorialSearchResponseMessage { QueryResult = Found(request.QueryParameters) };
        }

        // The management's first page lists what its opening search finds.
        public InitVideoTutorialManagementModelResponseMessage InitVideoTutorialManagementModel(InitVideoTutorialManagementModelRequestMessage request)
        {
            return new InitVideoTutorialManagementModelResponseMessage { MatchingResult = Found(request.InitialSearchParameters) };
        }

        private static CustomListDataContract<VideoTutorialSearchQueryResultSetDataContract> Found(VideoTutorialSearchQueryParametersDataContract q)
        {
            q = q ?? new VideoTutorialSearchQueryParametersDataContract();
            lock (tutorials)
            {
                IEnumerable<VideoTutorialDataContract> found = tutorials.Where(t => Search.HasWords(q.AllWords2Search, t.PageId, t.Message, t.Description) && Search.Like(t.PageId, q.PageId)
                    && Search.Like(t.Message, q.Message) && Search.Like(t.Description, q.Description) && Search.Like(t.LanguageCode, q.Language) && (q.State == null || t.ActivationState == q.State)
                    && (q.Portal == null || t.PortalsIds?.ExistingAggregationIds?.Contains(q.Portal.Value) == true)).Reverse();
                switch (q.OrderParam)
                {
                    case VideoTutorialSearchOrderParamDataContract.PageIdAsc: found = found.OrderBy(t => t.PageId); break;
                    case VideoTutorialSearchOrderParamDataContract.PageIdDesc: found = found.OrderByDescending(t => t.PageId); break;
                    case VideoTutorialSearchOrderParamDataContract.ActivationStateAsc: found = found.OrderBy(t => t.ActivationState); break;
                    case VideoTutorialSearchOrderParamDataContract.ActivationStateDesc: found = found.OrderByDescending(t => t.ActivationState); break;
                }
                return Search.Window(found.Select(t => new VideoTutorialSearchQueryResultSetDataContract
                {
                    InternalUID = Search.Uid(typeof(VideoTutorialDataContract), t.Id), Id = t.Id, Message = t.Message, PageId = t.PageId, Description = t.Description, State = t.ActivationState, Language = t.LanguageCode,
                }), q.StartIdx, q.EndIdx);
            }
        }

        private static VideoTutorialDataContract Find(long id)
        {
            VideoTutorialDataContract tutorial = tutorials.FirstOrDefault(t => t.Id == id);
            if (tutorial == null)
                throw new FaultException("VideoTutorial " + id + " does not exist.");
            return tutorial;
        }
    }
}
