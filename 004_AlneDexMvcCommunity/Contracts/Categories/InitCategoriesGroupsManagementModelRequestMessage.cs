// Stand-in for the product's own code: the request that loads the categories groups management screen (the Community Categories service that part 004's categories groups screens call).
namespace AlneDex.Services.Community.Contracts.Categories
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitCategoriesGroupsManagementModelRequestMessage : RequestMessageDataContract
    {
        public InitCategoriesGroupsManagementModelRequestMessage()
        {
        }

        public InitCategoriesGroupsManagementModelRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string PerpectiveName { get; set; }

        [MessageBodyMember]
        public string LoggedUserCode { get; set; }

        [MessageBodyMember]
        public string ControllerScreenCode { get; set; }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }

        [MessageBodyMember]
        public CategoriesGroupsSearchQueryParametersDataContract InitialSearchParameters { get; set; }
    }
}
