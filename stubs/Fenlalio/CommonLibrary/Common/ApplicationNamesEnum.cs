// Stand-in for the maker's framework: the applications that send requests (values as on the wire).
namespace Fenlalio.CommonLibrary.Common
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Common")]
    public enum ApplicationNamesEnum
    {
        [EnumMember] ZalvaRo = 0,
        [EnumMember] FenlalioConnect = 1,
        [EnumMember] POT = 2,
        [EnumMember] BusinessLine = 3,
        [EnumMember] STS = 4,
        [EnumMember] FenlalioReceiver = 5,
        [EnumMember] EAuctions = 6,
        [EnumMember] PaymentGateway = 7,
        [EnumMember] FenlalioHelp = 8,
        [EnumMember] Communication = 9,
        [EnumMember] PTExternalIntegration = 10,
        [EnumMember] FenlalioMigration = 11,
        [EnumMember] ReferenceData = 12,
        [EnumMember] EvaluationManagement = 13,
        [EnumMember] ManagementConsole = 14,
        [EnumMember] GlobalSearch = 15,
        [EnumMember] CommonConfiguration = 16,
        [EnumMember] CommonLibrary = 17,
        [EnumMember] Community = 18,
        [EnumMember] Translator = 19,
        [EnumMember] ContractsManagement = 20,
        [EnumMember] ExternalIntegration = 21,
        [EnumMember] BI = 22,
        [EnumMember] Public = 23,
        [EnumMember] AlriTo = 24,
        [EnumMember] MDAUnitTests = 25,
        [EnumMember] CommonBusiness = 26,
        [EnumMember] FenlalioTSA = 27,
        [EnumMember] FenlalioAdvertising = 28,
        [EnumMember] Portable = 29,
        [EnumMember] Directory = 30,
        [EnumMember] BatchInput = 31,
        [EnumMember] Archive = 32,
        [EnumMember] EldeDex = 33,
        [EnumMember] Marketplace = 34,
        [EnumMember] Guaranting = 35,
        [EnumMember] AnyTester = 36,
        [EnumMember] KERNEL = 37,
        [EnumMember] Nextcompany = 38,
        [EnumMember] CommunityAdmin = 39,
        [EnumMember] MarketplaceUser = 40,
        [EnumMember] CommunityAlneDexClient = 41,
        [EnumMember] Home = 42,
        // The community screens' web application (part 004's screens, under part 009).
        [EnumMember] CommunityMVC = 43,
        // The contracts management application (part 024's buyer work area grids open a contract in it).
        [EnumMember] MDW = 44,
        // The Tendering applications whose screens part 024's supplier's opportunity dossier workspace links to (a sales contract, a reply).
        [EnumMember] Tendering = 45,
        [EnumMember] MarketplaceTendering = 46,
        // The business line template, whose screens part 024's opportunity work area links to (a contract notice's phases).
        [EnumMember] BLTemplate = 47,
        [EnumMember] MVC_Publications = 48,
        // The applications part 024's buyer dossier workspace grids link to: the contracts management application (a procurement
        // contract) and the e-auction integration gateway (an e-auction's frame).
        [EnumMember] ProcurementContractsManagementAPP = 49,
        [EnumMember] AuctionIntegrationGateway = 50,
        // Named by part 024's award edit.
        [EnumMember]
        CompanyProfileMvcApplication,
        [EnumMember]
        Tendering_Service_Layer,
        [EnumMember]
        Fenlalio_Business_Portal_Service_Layer
    }
}
