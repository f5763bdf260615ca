// Stand-in for the business-line Tendering backend (AlneDex.BLTemplate.Services.Contracts.Tendering.ITenderingService), which no part
// ships: the init of the bidders replies list items screen. The replies lists are kept by the Community tendering backend, which no
// part ships either, so no list holds replies here: the list asked for answers none, so none replied to a lot and the user is not in it.
// The init of the tasks widget of a dossier: the dossiers and their tasks are kept by the marketplace backend, which no part ships, so
// no dossier is held here: the widget's dossier answers no task, and no task can be created on it.
// The backend's other operations answer empty.
namespace ServiceHost.BLTemplate
{
    using AlneDex.BLTemplate.Services.Contracts.Tendering;

    public class TenderingService
    {
        /// <summary>Answers the replies of the list asked for (none), for the buyer's process code asked for.</summary>
        public InitBiddersRepliesListItemsModelResponseMessage InitBiddersRepliesListItemsModel(InitBiddersRepliesListItemsModelRequestMessage request)
        {
            return new InitBiddersRepliesListItemsModelResponseMessage
            {
                HasLots = false,
                IsInBiddersRepliesList = false,
                ProcessCodeBuyer = request.ProcessCodeBuyer
            };
        }

        /// <summary>Answers the dossier and side asked for, with no task and no right to create one (no dossier is held).</summary>
        public InitWidgetTasksModelResponseMessage InitWidgetTasksModel(InitWidgetTasksModelRequestMessage request)
        {
            return new InitWidgetTasksModelResponseMessage
            {
                DossierUniqueIdentifier = request.DossierUniqueIdentifier,
                IsBuyerSide = request.IsBuyerSide,
                CanCreateTask = false
            };
        }
    }
}
