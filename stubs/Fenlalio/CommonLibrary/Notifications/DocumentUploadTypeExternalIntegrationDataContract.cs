// Stand-in for the maker's framework: the data contract Fenlalio.CommonLibrary.Notifications.DocumentUploadTypeExternalIntegrationDataContract.
namespace Fenlalio.CommonLibrary.Notifications
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The document upload type external integration on the wire.</summary>
    [Serializable]
    [DataContract]
    public class DocumentUploadTypeExternalIntegrationDataContract
    {
    }
}
