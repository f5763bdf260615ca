// Stand-in for the product's own code: the response message of the Community users service's ImportUsers, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>What the import of the users did.</summary>
    [MessageContract]
    public class ImportUsersResponseMessage : ResponseMessageDataContract
    {
        /// <summary>The lines of the file in error (none when it was imported).</summary>
        [MessageBodyMember]
        public CustomListDataContract<ErrorsImportDataContract> ImportErrors { get; set; }

        /// <summary>Why the file as a whole could not be imported.</summary>
        [MessageBodyMember]
        public IdErrorDataContract? IdError { get; set; }

        [MessageBodyMember]
        public int LinesSucesso { get; set; }
    }
}
