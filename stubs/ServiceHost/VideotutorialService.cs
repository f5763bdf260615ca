// Stand-in for the Community Videotutorial backend (AlneDex.Services.Community.Contracts.Videotutorial.IVideotutorialService),
// which no part ships: the video tutorials of part 004's video tutorial edit, kept in memory. Creating a video tutorial stores it
// under a new id (one with an id replaces the stored one), answering it as stored; a page already holding a tutorial in the same
// language is refused (Success false, the code of the sentence that says so). The init of the edit model answers, for Update and
// Detail, the tutorial of the id asked for (an id it does not hold is refused with a fault), with no portals or languages to choose
// from (the Administration backend's portals and the translator's vertical languages are not kept here); the read by id answers
// the stored tutorial (none for an id it does not hold). The other operations answer empty.
namespace ServiceHost.Community
{
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel;
    using AlneDex.Services.Community.Contracts.Videotutorial;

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

        private static VideoTutorialDataContract Find(long id)
        {
            VideoTutorialDataContract tutorial = tutorials.FirstOrDefault(t => t.Id == id);
            if (tutorial == null)
                throw new FaultException("VideoTutorial " + id + " does not exist.");
            return tutorial;
        }
    }
}
