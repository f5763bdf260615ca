// Stand-in for the maker's framework: 
namespace Fenlalio.CommonLibrary.Entities.Fenlalioreceiver
{
    public enum DocumentTypeEnum
    {
        Procedure = 0,
        Proposal = 1,
        Solution = 2,
        Application = 3,
        Message = 4,
        Appendix = 5,
        AwardNotice = 6,
        Event = 7,
        PreliminaryReport = 8,
        FinalReport = 9,
        BiddersList = 10,
        BidsList = 11,
        AttestationDocuments = 12,
        ApplicationEvent = 13,
        ADIANTAMENTOPAGAMENTONECESSTEINERFUNCIONARIO = 14,
    }
}
