// Stand-in for the product's own code: the request message of the Community users service's ExportExcelUsers, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The export of the users (the template of their import) to a file.</summary>
    [MessageContract]
    public class ExportExcelUsersRequestMessage : RequestMessageDataContract
    {
        public ExportExcelUsersRequestMessage()
        {
        }

        public ExportExcelUsersRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    }
}
