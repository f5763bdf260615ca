// Stand-in for the product's own code: the message CompanyBranchListGetByIdRequestMessage of the Community support data service, which no part ships (the members that
// part 004's SupportData models and their models adapter name).
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [MessageContract]
    public class CompanyBranchListGetByIdRequestMessage : RequestMessageDataContract
    {
        public CompanyBranchListGetByIdRequestMessage()
        {
        }

        public CompanyBranchListGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
