// Stand-in for the product's own code: the response message of the Community users service's UserAccessLoggingGetByUserCode, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The entries of the access log found, in the order and page asked.</summary>
    [MessageContract]
    public class UserAccessLoggingGetByUserCodeResponseMessage : SearchResponseMessage<UserAccessLoggingDataContract>
    {    }
}
