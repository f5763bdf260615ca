// Stand-in for the Community ReferenceData backend (AlneDex.Services.Community.Contracts.ReferenceData.IReferenceDataService), which no
// part ships: the load of part 004's reference data edit screen answers the kind of list asked for as the list being edited, with
// the entries that the reference data core service's stand-in (ReferenceDataCoreService.cs) holds for that kind. The backend's other
// operations answer empty.
namespace ServiceHost.Community
{
    using AlneDex.Services.Community.Contracts.ReferenceData;
    using Fenlalio.ReferenceData.Services.Contracts.Core;

    public class ReferenceDataService
    {
        public InitReferenceDataEditModelResponseMessage InitReferenceDataEditModel(InitReferenceDataEditModelRequestMessage request)
        {
            return new InitReferenceDataEditModelResponseMessage
            {
                CurrentReferenceDataListType = request.ReferenceDataType,
                CurrentReferenceDataList = request.ReferenceDataType.HasValue
                    ? new ReferenceData.CoreService().GetReferenceDataItems(new GetReferenceDataItemsRequestMessage { Type = request.ReferenceDataType.Value }).Result : null
            };
        }
    }
}
