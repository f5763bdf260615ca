// Stand-in for the product's own code: the request message MembershipGetCompaniesAccessesInAdminModeSearchRequestMessage of the community users service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The search of the companies an administrative user can be given, among the portals, marketplaces and companies asked.</summary>
    [MessageContract]
    public class MembershipGetCompaniesAccessesInAdminModeSearchRequestMessage : RequestMessageDataContract
    {
        public MembershipGetCompaniesAccessesInAdminModeSearchRequestMessage()
        {
        }

        public MembershipGetCompaniesAccessesInAdminModeSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord PortalsIds { get; set; }

        [MessageBodyMember]
        public Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord MarketplacesIds { get; set; }

        [MessageBodyMember]
        public Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord CompaniesId { get; set; }

        [MessageBodyMember]
        public int? StartIdx { get; set; }

        [MessageBodyMember]
        public int? EndIdx { get; set; }

        [MessageBodyMember]
        public string QuickSearch { get; set; }
    }
}
