// Stand-in for the product's own code: the request message of the Community users service's ImportUsers, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The users of an uploaded file (the archive's file), to import.</summary>
    [MessageContract]
    public class ImportUsersRequestMessage : RequestMessageDataContract
    {
        public ImportUsersRequestMessage()
        {
        }

        public ImportUsersRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string UploadedFileId { get; set; }

        [MessageBodyMember]
        public string UploadedFileLocation { get; set; }

        [MessageBodyMember]
        public string UploadedFileName { get; set; }
    }
}
