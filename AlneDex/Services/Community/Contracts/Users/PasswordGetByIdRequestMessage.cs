// Stand-in for the product's own code: the request message of the Community users service's PasswordGetById, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>A password of a history, by its id.</summary>
    [MessageContract]
    public class PasswordGetByIdRequestMessage : RequestMessageDataContract
    {
        public PasswordGetByIdRequestMessage()
        {
        }

        public PasswordGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
