// Stand-in for the Community SupportData backend (AlneDex.Services.Community.Contracts.SupportData.ISupportDataService), which no
// part ships: the init and saves of part 004's support data edit and its item dialog, the lists kept in memory. On Create of a kind
// the edit's init answers a new, empty list of that kind (the data contract that carries the kind, as the edit's own switch of kinds
// pairs them; nothing filled but its kind), on Create without a kind a new list of the contract's first kind (its Type's default),
// and on every init the kinds of list it knows and the access types of a list whose owner the edit asks (a portal, a company: its
// choosers list them; the portals are the portal management's, which no part holds: none). The save of a list stores it (a new list under
// a new id and unique identifier "SD<id>"), with its items (each new item under a new id), in place of the list stored under the
// same unique identifier, and answers them as stored; the init of Update or View answers the list stored under the unique identifier
// asked for with its items (one it does not hold is refused with a fault). The save of one item replaces the stored item of its id,
// or adds a new one (under a new id) to the stored list that one of its parent ids (a number named "...Id") names, and answers it.
// The item dialog's init answers the kind of item of the list asked and, on an id, the stored item of that id. The search (and the
// management's init, on its opening search) answers the lists whose unique identifier and description match the patterns given
// (SQL LIKE) and hold every word typed, of the kind and access type asked, the last saved first or in the order asked, in the window
// asked. It keeps the document type classes too: their CUD stores, replaces and removes them (a new one under a new id) and answers
// them as stored; the list of them (their edit's check of a name used) answers them all, the get by id the class of the id (or
// none); their edit's init of Update or View the class of the id asked for, with the stored procedure catalogs (the tendering
// stand-in's) of its ids (one it does not hold is refused with a fault); their search (their management's, and its init's opening
// search) the classes whose name matches the name given (SQL LIKE) and holds every word typed, the last saved first or by name as
// asked, in the window asked. The backend's other operations answer empty.
namespace ServiceHost.Community
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel;
    using AlneDex.Services.Community.Contracts.SupportData;
    using Fenlalio.CommonLibrary.SOA;

    public class SupportDataService
    {
        // The list data contract of each kind of list that the edit creates.
        private static readonly Dictionary<SupportDataTypeDataContract, Type> Lists = new Dictionary<SupportDataTypeDataContract, Type>
        {
            { SupportDataTypeDataContract.UnitOfMeasurement, typeof(UnitOfMeasurementPackDataContract) },
            { SupportDataTypeDataContract.DeliveryConditions, typeof(DeliveryConditionsDataContract) },
            { SupportDataTypeDataContract.PaymentMode, typeof(PaymentModesDataContract) },
            { SupportDataTypeDataContract.PaymentTerms, typeof(PaymentTermsDataContract) },
            { SupportDataTypeDataContract.LegalFramework, typeof(LegalFrameworkListDataContract) },
            { SupportDataTypeDataContract.SectionOfLegalFramework, typeof(SpecificLegalFrameworkListDataContract) },
            { SupportDataTypeDataContract.TypeOfContract, typeof(TypeOfContractListDataContract) },
            { SupportDataTypeDataContract.CompanyBranch, typeof(CompanyBranchListDataContract) },
            { SupportDataTypeDataContract.CompanySector, typeof(CompanySectorListDataContract) },
            { SupportDataTypeDataContract.CompanyTaxSystem, typeof(CompanyTaxSystemListDataContract) },
            { SupportDataTypeDataContract.ScopeOfInfluence, typeof(ScopeOfInfluenceListDataContract) },
            { SupportDataTypeDataContract.CommercialAgreement, typeof(CommercialAgreementListDataContract) },
            { SupportDataTypeDataContract.SubProcedureType, typeof(SubProcedureTypeListDataContract) },
            { SupportDataTypeDataContract.JustificationTypeOfContract, typeof(JustificationTypeOfContractListDataContract) },
            { SupportDataTypeDataContract.DocClassification, typeof(DocClassificationListDataContract) },
            { SupportDataTypeDataContract.FiduciaryEntity, typeof(FiduciaryEntityListDataContract) },
            { SupportDataTypeDataContract.ClarificationQuestionType, typeof(ClarificationQuestionTypeListDataContract) },
            { SupportDataTypeDataContract.TypeOfDocuments, typeof(TypeOfDocumentsListDataContract) },
            { SupportDataTypeDataContract.FrameworkAgreementPoints, typeof(FrameworkAgreementPointListDataContract) },
            { SupportDataTypeDataContract.FrameworkAgreementPillars, typeof(FrameworkAgreementPillarListDataContract) },
        };

        // The kind of item of each kind of list whose items the item dialog names otherwise (every other list holds items of its own kind).
        private static readonly Dictionary<SupportDataTypeDataContract, SupportDataTypeDataContract> ItemKinds = new Dictionary<SupportDataTypeDataContract, SupportDataTypeDataContract>
        {
            { SupportDataTypeDataContract.DeliveryConditions, SupportDataTypeDataContract.DeliveryConditionTerm },
            { SupportDataTypeDataContract.PaymentTerms, SupportDataTypeDataContract.PaymentTerm },
            { SupportDataTypeDataContract.SectionOfLegalFramework, SupportDataTypeDataContract.SpecificLegalFramework },
            { SupportDataTypeDataContract.TypeOfContract, SupportDataTypeDataContract.TypeOfContractWithIntupValidation },
            { SupportDataTypeDataContract.TypeOfDocuments, SupportDataTypeDataContract.TypeOfDocument },
            { SupportDataTypeDataContract.FrameworkAgreementPoints, SupportDataTypeDataContract.FrameworkAgreementPoint },
            { SupportDataTypeDataContract.FrameworkAgreementPillars, SupportDataTypeDataContract.FrameworkAgreementPillar },
        };

        // The lists saved, by their unique identifier, and the items of each.
        private static readonly Dictionary<string, ISupportDataDataContract> lists = new Dictionary<string, ISupportDataDataContract>();
        private static readonly Dictionary<string, List<ISupportDataItemDataContract>> items = new Dictionary<string, List<ISupportDataItemDataContract>>();
        private static long lastId;

        // The document type classes saved, by their id.
        private static readonly Dictionary<long, DocumentsTypeClassDataContract> classes = new Dictionary<long, DocumentsTypeClassDataContract>();

        public InitSupportDataEditModelResponseMessage InitSupportDataEditModel(InitSupportDataEditModelRequestMessage request)
        {
            var response = new InitSupportDataEditModelResponseMessage
            {
                SupportDataTypes = new CustomListDataContract<SupportDataTypeDataContract>(Lists.Keys),
                SupportDataAccessTypes = new CustomListDataContract<SupportDataAccessTypeDataContract>(new[] { SupportDataAccessTypeDataContract.Portal, SupportDataAccessTypeDataContract.Company })
            };
            Type list;
            if (request.ControllerInitActionName == "Create")
            {
                SupportDataTypeDataContract kind = request.SupportDataType ?? default(SupportDataTypeDataContract);
                if (Lists.TryGetValue(kind, out list))
                {
                    var created = (ISupportDataDataContract)Activator.CreateInstance(list);
                    list.GetProperty("Type").SetValue(created, kind);
                    response.CurrentData = created;
                }
            }
            else if (request.ControllerInitActionName == "Update" || request.ControllerInitActionName == "View")
            {
                lock (lists)
                {
                    ISupportDataDataContract stored;
                    if (request.UniqueIdentifier == null || !lists.TryGetValue(request.UniqueIdentifier, out stored))
                        throw new FaultException("SupportData " + request.UniqueIdentifier + " does not exist.");
                    response.CurrentData = stored;
                    response.CurrentDataItems = new CustomListDataContract<ISupportDataItemDataContract>(items[request.UniqueIdentifier]);
                }
            }
            return response;
        }

        public SaveSupportDataResponseMessage SaveSupportData(SaveSupportDataRequestMessage request)
        {
            ISupportDataDataContract data = request.DataToSave;
            if (data == null)
                return new SaveSupportDataResponseMessage();
            lock (lists)
            {
                if (Id(data) == 0)
                    SetId(data, ++lastId);
                string uniqueIdentifier = (string)data.GetType().GetProperty("UniqueIdentifier").GetValue(data);
                if (string.IsNullOrEmpty(uniqueIdentifier))
                {
                    uniqueIdentifier = "SD" + Id(data);
                    data.GetType().GetProperty("UniqueIdentifier").SetValue(data, uniqueIdentifier);
                }
                var saved = new List<ISupportDataItemDataContract>();
                foreach (ISupportDataItemDataContract item in request.DataItemsToSave ?? new CustomListDataContract<ISupportDataItemDataContract>())
                {
                    if (Id(item) == 0)
                        SetId(item, ++lastId);
                    saved.Add(item);
                }
                lists[uniqueIdentifier] = data;
                items[uniqueIdentifier] = saved;
                return new SaveSupportDataResponseMessage
                {
                    Success = true,
                    SavedData = data,
                    SavedItems = new CustomListDataContract<ISupportDataItemDataContract>(saved)
                };
            }
        }

        public SaveSupportDataItemResponseMessage SaveSupportDataItem(SaveSupportDataItemRequestMessage request)
        {
            ISupportDataItemDataContract item = request.DataItemToSave;
            if (item == null)
                return new SaveSupportDataItemResponseMessage();
            lock (lists)
            {
                long id = Id(item);
                List<ISupportDataItemDataContract> list = id == 0 ? null : items.Values.FirstOrDefault(l => l.Any(i => Id(i) == id));
                if (list != null)
                {
                    list[list.FindIndex(i => Id(i) == id)] = item;
                }
                else
                {
                    var parentIds = item.GetType().GetProperties()
                        .Where(p => p.Name != "Id" && p.Name.EndsWith("Id", StringComparison.Ordinal) && (p.PropertyType == typeof(long) || p.PropertyType == typeof(long?)))
                        .Select(p => p.GetValue(item)).OfType<long>().ToList();
                    string parent = lists.Where(l => parentIds.Contains(Id(l.Value))).Select(l => l.Key).FirstOrDefault();
                    if (parent == null)
                        return new SaveSupportDataItemResponseMessage();
                    SetId(item, ++lastId);
                    items[parent].Add(item);
                }
                return new SaveSupportDataItemResponseMessage { Success = true, SavedDataItem = item };
            }
        }

        // The item dialog's init: the kind of item of the list asked (the dialog makes a new item itself) and, on an id, the stored
        // item of that id.
        public InitSupportDataItemEditModelResponseMessage InitSupportDataItemEditModel(InitSupportDataItemEditModelRequestMessage request)
        {
            var response = new InitSupportDataItemEditModelResponseMessage { SelectedLanguage = request.SelectedLanguage };
            SupportDataTypeDataContract item;
            if (request.SupportDataType.HasValue)
                response.SupportDataType = ItemKinds.TryGetValue(request.SupportDataType.Value, out item) ? item : request.SupportDataType.Value;
            if (request.Id.HasValue)
            {
                lock (lists)
                    response.CurrentDataItemInEdition = items.Values.SelectMany(l => l).FirstOrDefault(i => Id(i) == request.Id.Value);
                if (response.CurrentDataItemInEdition != null)
                    response.CurrentDataItemInEditionId = request.Id;
            }
            return response;
        }

        public SupportDataSearchResponseMessage SupportDataSearch(SupportDataSearchRequestMessage request)
        {
            return new SupportDataSearchResponseMessage { QueryResult = Found(request.QueryParameters) };
        }

        // The management's first page lists what its opening search finds.
        public InitSupportDataManagementModelResponseMessage InitSupportDataManagementModel(InitSupportDataManagementModelRequestMessage request)
        {
            return new InitSupportDataManagementModelResponseMessage { MatchingResult = Found(request.InitialSearchParameters) };
        }

        // The lists stored that match the search, as its rows (the last saved first, or in the order asked).
        private static CustomListDataContract<SupportDataSearchQueryResultSetDataContract> Found(SupportDataSearchQueryParametersDataContract q)
        {
            q = q ?? new SupportDataSearchQueryParametersDataContract();
            IEnumerable<SupportDataSearchQueryResultSetDataContract> found;
            lock (lists)
                found = lists.Values.Select(l => new SupportDataSearchQueryResultSetDataContract
                {
                    InternalUID = Search.Uid(l.GetType(), Id(l)), Id = Id(l), UniqueIdentifier = (string)Member(l, "UniqueIdentifier"), Description = (MultiLanguageDataContractValueCollection<string>)Member(l, "Description"),
                    Type = (SupportDataTypeDataContract)Member(l, "Type"), AccessType = (SupportDataAccessTypeDataContract)(Member(l, "AccessType") ?? default(SupportDataAccessTypeDataContract)),
                }).Where(r => Search.HasWords(q.AllWords2Search, r.UniqueIdentifier, r.Description) && Search.Like(r.UniqueIdentifier, q.UniqueIdentifier) && Search.Like(r.Description, q.Description)
                    && (q.Type == null || r.Type == q.Type) && (q.AccessType == null || r.AccessType == q.AccessType)).OrderByDescending(r => r.Id).ToList();
            switch (q.OrderParam)
            {
                case SupportDataSearchOrderParamDataContract.UniqueIdentifierAsc: found = found.OrderBy(r => r.UniqueIdentifier); break;
                case SupportDataSearchOrderParamDataContract.UniqueIdentifierDesc: found = found.OrderByDescending(r => r.UniqueIdentifier); break;
                case SupportDataSearchOrderParamDataContract.DescriptionAsc: found = found.OrderBy(r => r.Description); break;
                case SupportDataSearchOrderParamDataContract.DescriptionDesc: found = found.OrderByDescending(r => r.Description); break;
                case SupportDataSearchOrderParamDataContract.TypeAsc: found = found.OrderBy(r => r.Type); break;
                case SupportDataSearchOrderParamDataContract.TypeDesc: found = found.OrderByDescending(r => r.Type); break;
                case SupportDataSearchOrderParamDataContract.AccessTypeAsc: found = found.OrderBy(r => r.AccessType); break;
                case SupportDataSearchOrderParamDataContract.AccessTypeDesc: found = found.OrderByDescending(r => r.AccessType); break;
            }
            return Search.Window(found, q.StartIdx, q.EndIdx);
        }

        public CUDDocumentsTypeClassResponseMessage CUDDocumentsTypeClass(CUDDocumentsTypeClassRequestMessage request)
        {
            var response = new CUDDocumentsTypeClassResponseMessage { CreatedEntities = new CustomListDataContract<DocumentsTypeClassCreateDataContract>(), UpdatedEntities = new CustomListDataContract<DocumentsTypeClassUpdateDataContract>() };
            lock (lists)
            {
                foreach (long id in request.EntitiesToDelete ?? Enumerable.Empty<long>())
                    classes.Remove(id);
                foreach (DocumentsTypeClassUpdateDataContract c in request.EntitiesToUpdate ?? Enumerable.Empty<DocumentsTypeClassUpdateDataContract>())
                {
                    classes[c.Id] = new DocumentsTypeClassDataContract { InternalUID = c.InternalUID, Id = c.Id, Name = c.Name, PPCatalogsIds = c.PPCatalogsIds };
                    response.UpdatedEntities.Add(c);
                }
                foreach (DocumentsTypeClassCreateDataContract c in request.EntitiesToCreate ?? Enumerable.Empty<DocumentsTypeClassCreateDataContract>())
                {
                    c.Id = ++lastId;
                    classes[c.Id] = new DocumentsTypeClassDataContract { InternalUID = c.InternalUID, Id = c.Id, Name = c.Name, PPCatalogsIds = c.PPCatalogsIds };
                    response.CreatedEntities.Add(c);
                }
            }
            return response;
        }

        public GetDocumentsTypeClassResponseMessage GetDocumentsTypeClass(GetDocumentsTypeClassRequestMessage request)
        {
            lock (lists)
                return new GetDocumentsTypeClassResponseMessage { DocsTypeClass = new CustomListDataContract<DocumentsTypeClassDataContract>(classes.Values.ToList()) };
        }

        public DocumentsTypeClassGetByIdResponseMessage DocumentsTypeClassGetById(DocumentsTypeClassGetByIdRequestMessage request)
        {
            DocumentsTypeClassDataContract stored;
            lock (lists)
                classes.TryGetValue(request.Id, out stored);
            return new DocumentsTypeClassGetByIdResponseMessage { QueryResult = stored };
        }

        public InitDocumentsTypeClassEditModelResponseMessage InitDocumentsTypeClassEditModel(InitDocumentsTypeClassEditModelRequestMessage request)
        {
            var response = new InitDocumentsTypeClassEditModelResponseMessage();
            if (request.ControllerInitActionName == "Update" || request.ControllerInitActionName == "View")
            {
                DocumentsTypeClassDataContract stored;
                lock (lists)
                    if (request.Id == null || !classes.TryGetValue(request.Id.Value, out stored))
                        throw new FaultException("DocumentsTypeClass " + request.Id + " does not exist.");
                response.CurrentDocTypeClass = stored;
                response.Conditions = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.PPCatalogDataContract>(TenderingService.Catalogs(stored.PPCatalogsIds ?? Enumerable.Empty<long>()));
            }
            return response;
        }

        public DocumentsTypeClassSearchResponseMessage DocumentsTypeClassSearch(DocumentsTypeClassSearchRequestMessage request)
        {
            return new DocumentsTypeClassSearchResponseMessage { QueryResult = FoundClasses(request.QueryParameters) };
        }

        // Their management's first page lists what its opening search finds.
        public InitDocumentsTypeClassManagementModelResponseMessage InitDocumentsTypeClassManagementModel(InitDocumentsTypeClassManagementModelRequestMessage request)
        {
            return new InitDocumentsTypeClassManagementModelResponseMessage { MatchingResult = FoundClasses(request.InitialSearchParameters) };
        }

        // The classes stored whose name matches and holds the words typed, as the search's rows (the last saved first, or by name).
        private static CustomListDataContract<DocumentsTypeClassSearchQueryResultSetDataContract> FoundClasses(DocumentsTypeClassSearchQueryParametersDataContract q)
        {
            q = q ?? new DocumentsTypeClassSearchQueryParametersDataContract();
            IEnumerable<DocumentsTypeClassDataContract> found;
            lock (lists)
                found = classes.Values.Where(c => Search.HasWords(q.AllWords2Search, c.Name) && Search.Like(c.Name, q.Name)).OrderByDescending(c => c.Id).ToList();
            if (q.OrderParam == DocumentsTypeClassSearchOrderParamDataContract.SortByNameAsc)
                found = found.OrderBy(c => c.Name);
            else if (q.OrderParam == DocumentsTypeClassSearchOrderParamDataContract.SortByNameDesc)
                found = found.OrderByDescending(c => c.Name);
            return Search.Window(found, q.StartIdx, q.EndIdx, c => new DocumentsTypeClassSearchQueryResultSetDataContract { InternalUID = Search.Uid(c.GetType(), c.Id), Id = c.Id, Name = c.Name });
        }

        // A member of a list of any kind (none where its kind has no such member).
        private static object Member(object entity, string name)
        {
            return entity.GetType().GetProperty(name)?.GetValue(entity);
        }

        // A list's or an item's id (a number, optional in one kind of item; none: 0).
        private static long Id(object entity)
        {
            var id = entity.GetType().GetProperty("Id");
            return id == null ? 0L : Convert.ToInt64(id.GetValue(entity) ?? 0L);
        }

        private static void SetId(object entity, long id)
        {
            var property = entity.GetType().GetProperty("Id");
            if (property != null)
                property.SetValue(entity, id);
        }
    }
}
