// Stand-in for the Community ReferenceData backend (AlneDex.Services.Community.Contracts.ReferenceData.IReferenceDataService), which no
// part ships: the load of part 004's reference data edit screen answers the kind of list asked for as the list being edited. The
// list's entries are the reference data core service's, which the screen reads itself, so the load carries none. The backend's other
// operations answer empty.
namespace ServiceHost.Community
{
    using AlneDex.Services.Community.Contracts.ReferenceData;

    public class ReferenceDataService
    {
        public InitReferenceDataEditModelResponseMessage InitReferenceDataEditModel(InitReferenceDataEditModelRequestMessage request)
        {
            return new InitReferenceDataEditModelResponseMessage { CurrentReferenceDataListType = request.ReferenceDataType };
        }
    }
}
