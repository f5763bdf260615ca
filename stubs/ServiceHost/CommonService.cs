// Stand-in for the framework's common service (Fenlalio.CommonLibrary.Services.Contracts.Common.ICommonService), which no
// part implements: the operations of the object context management screens over the meta object contexts of part 007's
// tables (MetaObjectContext.Repository): the search, and the bulk action's activate, deactivate and delete. Its other
// operations (the saved folders, the create/update/delete message) answer empty.
namespace ServiceHost
{
    using System.Linq;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Entities.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    public class CommonService
    {
        /// <summary>The contexts that match the criteria, in the order and the rows asked.</summary>
        public MetaObjectContextSearchResponseMessage MetaObjectContextSearch(MetaObjectContextSearchRequestMessage request)
        {
            MetaObjectContextSearchQueryParametersDataContract dc = request.QueryParameters ?? new MetaObjectContextSearchQueryParametersDataContract();
            var prms = new MetaObjectContextSearchQueryParameters
            {
                AllWords2Search = dc.AllWords2Search,
                Name = dc.Name,
                FieldName = dc.FieldName,
                ObjectClassName = dc.ObjectClassName,
                State = dc.State == null ? (BaseStateEnum?)null : (BaseStateEnum)(int)dc.State.Value,
                CompanyCode = dc.CompanyCode,
                OrderParam = dc.OrderParam == null ? null : dc.OrderParam.Value.ToString(),
                StartIdx = dc.StartIdx,
                EndIdx = dc.EndIdx,
            };
            var response = new MetaObjectContextSearchResponseMessage { QueryResult = new CustomListDataContract<MetaObjectContextSearchQueryResultSetDataContract>() };
            using (new RepositoryContext())
            {
                foreach (MetaObjectContext ent in MetaObjectContext.Repository.Search(prms))
                {
                    response.QueryResult.Add(new MetaObjectContextSearchQueryResultSetDataContract
                    {
                        Id = ent.Id,
                        Name = ent.Name,
                        ObjectClassName = ent.ObjectClassName,
                        FieldName = ent.FieldName,
                        ActivationState = (BaseStateDataContract)(int)ent.ActivationState,
                    });
                }
            }
            return response;
        }

        public MetaObjectContextActivateResponseMessage MetaObjectContextActivate(MetaObjectContextActivateRequestMessage request)
        {
            using (new RepositoryContext())
                MetaObjectContext.Repository.SetActivationState(request.MetaObjectContextsToActivate ?? Enumerable.Empty<long>(), BaseStateEnum.Active);
            return new MetaObjectContextActivateResponseMessage();
        }

        public MetaObjectContextDeactivateResponseMessage MetaObjectContextDeactivate(MetaObjectContextDeactivateRequestMessage request)
        {
            using (new RepositoryContext())
                MetaObjectContext.Repository.SetActivationState(request.MetaObjectContextsToDeactivate ?? Enumerable.Empty<long>(), BaseStateEnum.Inactive);
            return new MetaObjectContextDeactivateResponseMessage();
        }

        public MetaObjectContextDeleteResponseMessage MetaObjectContextDelete(MetaObjectContextDeleteRequestMessage request)
        {
            using (new RepositoryContext())
                MetaObjectContext.Repository.Delete(request.IdsToDelete ?? Enumerable.Empty<long>());
            return new MetaObjectContextDeleteResponseMessage();
        }
    }
}
