// Stand-in for the framework's common service (Fenlalio.CommonLibrary.Services.Contracts.Common.ICommonService), which no
// part implements: the operations of the object context management screens over the meta object contexts of part 007's
// tables (MetaObjectContext.Repository): the search, the bulk action's activate, deactivate and delete, and the
// create/update/delete message (the edit screen's save, in one database transaction). Its other operations (the saved
// folders) answer empty.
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

        /// <summary>Creates, updates and deletes the contexts of the request (an update's attributes marked deleted are deleted).</summary>
        public CUDMetaObjectContextResponseMessage CUDMetaObjectContext(CUDMetaObjectContextRequestMessage request)
        {
            using (new RepositoryContext())
            using (var scope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
                foreach (MetaObjectContextDataContract dc in (request.EntitiesToCreate ?? Enumerable.Empty<MetaObjectContextDataContract>()).Concat(request.EntitiesToUpdate ?? Enumerable.Empty<MetaObjectContextDataContract>()))
                {
                    var attributes = (dc.MetaUserAttribute ?? Enumerable.Empty<MetaUserAttributeDataContract>()).ToList();
                    MetaObjectContext.Repository.DeleteAttributes(attributes.Where(a => a.Deleted && a.Id != 0).Select(a => a.Id));
                    MetaObjectContext.Repository.Save(new MetaObjectContext
                    {
                        Id = dc.Id,
                        Name = dc.Name,
                        ObjectClassName = dc.ObjectClassName,
                        FieldName = dc.FieldName,
                        Value = dc.Value,
                        MetaObjectContextOption = dc.MetaObjectContextOption == null ? (MetaObjectContextOptionEnum?)null : (MetaObjectContextOptionEnum)(int)dc.MetaObjectContextOption.Value,
                        CompanyCode = dc.CompanyCode,
                        PageIdentification = dc.PageIdentification == null ? null : new Fenlalio.CommonLibrary.Collections.CustomList<PageIdentification>(
                            dc.PageIdentification.Select(p => new PageIdentification { PageId = p.PageId, Name = p.Name, Description = p.Description, IsSelected = true })),
                        MetaUserAttribute = new Fenlalio.CommonLibrary.Collections.CustomList<MetaUserAttribute>(attributes.Where(a => !a.Deleted).Select(a => new MetaUserAttribute
                        {
                            Id = a.Id, Key = a.Key, Name = a.Name, Text = a.Text, Type = a.Type, LimitedValues = a.LimitedValues, IsRequired = a.IsRequired,
                            IsMultiSelection = a.IsMultiSelection, CompanyCode = a.CompanyCode, ObjectClassName = a.ObjectClassName,
                        })),
                    });
                }
                if (request.EntitiesToDelete != null)
                    MetaObjectContext.Repository.Delete(request.EntitiesToDelete);
                scope.Complete();
            }
            return new CUDMetaObjectContextResponseMessage();
        }
    }
}
