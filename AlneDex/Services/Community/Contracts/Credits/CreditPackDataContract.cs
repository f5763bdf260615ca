// Stand-in for the product's own code: the data contract CreditPackDataContract of the Community Credits service, which no part ships (the members the screens' models adapter names).
namespace AlneDex.Services.Community.Contracts.Credits
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>
    /// The KnownType attributes let the data contract serializer carry the create and update
    /// subclasses wherever this type is declared, such as the lists in
    /// CUDCreditPackResponseMessage.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Credits")]
    [KnownType(typeof(CreditPackCreateDataContract))]
    [KnownType(typeof(CreditPackUpdateDataContract))]
    public class CreditPackDataContract : EntityDataContract
    {
        /// <summary>
        /// Id is not nullable, so a message that leaves it out deserializes to 0.
        /// </summary>
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Nullable members such as Credits, Type, the dates and State are sent as nil when unset,
        /// so an absent value stays distinct from zero.
        /// </summary>
        [DataMember]
        public int? Credits { get; set; }

        [DataMember]
        public CreditPackTypeDataContract? Type { get; set; }

        [DataMember]
        public CreditPackExpirationPeriodDataContract? ExpirationPeriod { get; set; }

        [DataMember]
        public DateTime? StartDate { get; set; }

        [DataMember]
        public DateTime? EndDate { get; set; }

        [DataMember]
        public int? Days { get; set; }

        [DataMember]
        public BaseStateDataContract? State { get; set; }

        /// <summary>
        /// CurrencyValue is a whole number sent separately from CurrencyCode, and nothing here ties
        /// the two together.
        /// </summary>
        [DataMember]
        public int? CurrencyValue { get; set; }

        [DataMember]
        public string CurrencyCode { get; set; }
    }
}
