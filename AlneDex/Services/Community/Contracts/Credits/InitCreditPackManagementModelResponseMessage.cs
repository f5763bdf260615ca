// Stand-in for the product's own code: the response message InitCreditPackManagementModelResponseMessage of the Community Credits service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Credits
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [MessageContract]
    public class InitCreditPackManagementModelResponseMessage : ResponseMessageDataContract
    {
    }
}
