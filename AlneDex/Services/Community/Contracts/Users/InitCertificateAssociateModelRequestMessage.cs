// Stand-in for the product's own code: the request message of the Community users service's InitCertificateAssociateModel (the business certificate association screen), which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitCertificateAssociateModelRequestMessage : RequestMessageDataContract
    {
        public InitCertificateAssociateModelRequestMessage()
        {
        }

        public InitCertificateAssociateModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    }
}
