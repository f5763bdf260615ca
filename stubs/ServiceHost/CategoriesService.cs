// Stand-in for the Community Categories backend (AlneDex.Services.Community.Contracts.Categories.ICategoriesService), which no
// part ships: the categories groups of part 004's Categories screens, kept in memory. The init of the group edit answers the
// categorization system that groups follow (the setting CategoriesGroupsCategorizationSystem) and, for Edit and View, the stored
// group (its name, id and virtual category); the save stores a new group (active, with the next id) or replaces the name and
// virtual category of the group it names; a group it does not hold is refused with a fault. The groups search answers the groups
// whose name holds the words searched (any case) and, when asked, the state. The groups bulk action's activation and
// deactivation set the state of the groups named, its deletion (CUD) removes them. The backend's other operations answer empty.
namespace ServiceHost.Community
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Linq;
    using System.ServiceModel;
    using AlneDex.CommonBusiness.Services.Contracts.Categories;
    using AlneDex.Services.Community.Contracts.Categories;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    public class CategoriesService
    {
        private static readonly List<CategoriesGroupDataContract> groups = new List<CategoriesGroupDataContract>();

        public InitCategoriesGroupEditModelResponseMessage InitCategoriesGroupEditModel(InitCategoriesGroupEditModelRequestMessage request)
        {
            var response = new InitCategoriesGroupEditModelResponseMessage { CategorizationSystemUniqueName = ConfigurationManager.AppSettings["CategoriesGroupsCategorizationSystem"] };
            if (request.Id.HasValue)
            {
                CategoriesGroupDataContract group = Find(request.Id.Value);
                response.CurrentGroupId = group.Id;
                response.CurrentGroupName = response.OldGroupName = group.Name;
                response.CurrentGroupVirtualCategory = group.VirtualCategory;
            }
            return response;
        }

        public SaveCategoriesGroupResponseMessage SaveCategoriesGroup(SaveCategoriesGroupRequestMessage request)
        {
            lock (groups)
            {
                CategoriesGroupDataContract group = request.CategoriesGroupId.HasValue ? Find(request.CategoriesGroupId.Value) : null;
                if (group == null)
                {
                    group = new CategoriesGroupDataContract { Id = groups.Count == 0 ? 1 : groups.Max(g => g.Id) + 1, Active = true, ActivationState = BaseStateDataContract.ACTIVE };
                    groups.Add(group);
                }
                group.Name = request.CategoriesGroupName;
                group.VirtualCategory = request.CategoriesGroupVirtualCategory;
            }
            return new SaveCategoriesGroupResponseMessage { Success = true };
        }

        public CategoriesGroupGetByIdResponseMessage CategoriesGroupGetById(CategoriesGroupGetByIdRequestMessage request)
        {
            return new CategoriesGroupGetByIdResponseMessage { QueryResult = Find(request.Id) };
        }

        public CategoriesGroupsSearchResponseMessage CategoriesGroupsSearch(CategoriesGroupsSearchRequestMessage request)
        {
            CategoriesGroupsSearchQueryParametersDataContract criteria = request.QueryParameters ?? new CategoriesGroupsSearchQueryParametersDataContract();
            string words = criteria.Name ?? criteria.AllWords2Search ?? "";
            var result = new CustomListDataContract<CategoriesGroupsSearchQueryResultSetDataContract>();
            lock (groups)
                foreach (CategoriesGroupDataContract group in groups.Where(g => (g.Name ?? "").IndexOf(words, StringComparison.OrdinalIgnoreCase) >= 0
                                                                              && (!criteria.State.HasValue || g.ActivationState == criteria.State.Value)))
                    result.Add(new CategoriesGroupsSearchQueryResultSetDataContract { Id = group.Id, Name = group.Name, State = group.ActivationState });
            return new CategoriesGroupsSearchResponseMessage { QueryResult = result };
        }

        public ResponseMessageDataContract CategoriesGroupActivate(CategoriesGroupActivateRequestMessage request)
        {
            SetState(request.CategoriesGroupsToActivate, BaseStateDataContract.ACTIVE);
            return new ResponseMessageDataContract();
        }

        public ResponseMessageDataContract CategoriesGroupDeactivate(CategoriesGroupDeactivateRequestMessage request)
        {
            SetState(request.CategoriesGroupsToDeactivate, BaseStateDataContract.INACTIVE);
            return new ResponseMessageDataContract();
        }

        // The groups' deletion (the bulk action's); the creations and updates it may carry are not kept.
        public CUDCategoriesGroupResponseMessage CUDCategoriesGroup(CUDCategoriesGroupRequestMessage request)
        {
            if (request.EntitiesToDelete != null)
                lock (groups)
                    groups.RemoveAll(g => request.EntitiesToDelete.Contains(g.Id));
            return new CUDCategoriesGroupResponseMessage();
        }

        private static void SetState(IEnumerable<long> ids, BaseStateDataContract state)
        {
            if (ids == null)
                return;
            lock (groups)
                foreach (CategoriesGroupDataContract group in groups.Where(g => ids.Contains(g.Id)))
                {
                    group.ActivationState = state;
                    group.Active = state == BaseStateDataContract.ACTIVE;
                }
        }

        private static CategoriesGroupDataContract Find(long id)
        {
            lock (groups)
                return groups.FirstOrDefault(g => g.Id == id) ?? throw new FaultException("No categories group " + id + ".");
        }
    }
}
