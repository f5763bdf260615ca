// Stand-in for the product's own code: the request message CategoriesGroupGetByIdRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Categories
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CategoriesGroupGetByIdRequestMessage : RequestMessageDataContract
    {
        public CategoriesGroupGetByIdRequestMessage()
        {
        }

        public CategoriesGroupGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
