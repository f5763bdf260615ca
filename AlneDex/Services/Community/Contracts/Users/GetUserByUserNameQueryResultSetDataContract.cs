// Stand-in for the product's own code: a row of the get user by user name query, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Each row is an item in the list of GetUserByUserNameResponseMessage, so one sign-in name can
    /// return several users. The data contract namespace is part of the wire shape, and changing it
    /// stops existing clients from matching these members.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public class GetUserByUserNameQueryResultSetDataContract : EntityDataContract
    {
        [DataMember]
        public string DisplayName { get; set; }

        [DataMember]
        public bool IsBlocked { get; set; }

        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public long UserId { get; set; }

        [DataMember]
        public string UserCode { get; set; }

        [DataMember]
        public string Question { get; set; }

        [DataMember]
        public string Answer { get; set; }

        [DataMember]
        public string DefaultMarketplaceURL { get; set; }

        [DataMember]
        public string DefaultMarketplaceConfiguration { get; set; }

        [DataMember]
        public string LanguageCode { get; set; }

        /// <summary>
        /// Unlike in the block-state response, this is not nullable, so every row carries a reason
        /// value; read it together with IsBlocked.
        /// </summary>
        [DataMember]
        public UserBlockReasonDataContract BlockingReason { get; set; }
    }
}
