// Stand-in for the product's own code: the response message of the Community users service's ExportExcelUsers, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The file exported, or what went wrong.</summary>
    [MessageContract]
    public class ExportExcelUsersResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<string> ErrorList { get; set; }

        /// <summary>The archive's id of the file exported.</summary>
        [MessageBodyMember]
        public long ExportedDocId { get; set; }
    }
}
