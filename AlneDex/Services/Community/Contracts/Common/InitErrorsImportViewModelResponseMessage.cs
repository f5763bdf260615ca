// Stand-in for the product's own code: the response message InitErrorsImportViewModelResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitErrorsImportViewModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<ErrorsImportDataContract> Errors { get; set; }

        [MessageBodyMember]
        public string ParentModelKey { get; set; }
    }
}
