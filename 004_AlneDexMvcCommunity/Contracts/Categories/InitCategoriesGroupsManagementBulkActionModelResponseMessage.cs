// Stand-in for the product's own code: the initial data of the categories groups bulk action screen (the Community Categories service that part 004's categories groups screens call): the management screen's, and the groups it is asked for.
namespace AlneDex.Services.Community.Contracts.Categories
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitCategoriesGroupsManagementBulkActionModelResponseMessage : InitCategoriesGroupsManagementModelResponseMessage
    {
        // The groups the bulk action is asked for.
        [MessageBodyMember]
        public CustomListDataContract<long> CategoriesGroupsSelected { get; set; }
    }
}
