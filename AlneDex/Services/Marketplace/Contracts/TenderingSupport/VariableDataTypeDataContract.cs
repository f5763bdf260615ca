// Stand-in for the product's own code: the data type of an evaluation variable.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Marketplace.Contracts.TenderingSupport")]
    public enum VariableDataTypeDataContract
    {
        [EnumMember]
        Decimal,
        [EnumMember]
        Number,
        [EnumMember]
        Integer,
        [EnumMember]
        Text,
        [EnumMember]
        Date,
        [EnumMember]
        Currency,
        [EnumMember]
        Unknown,
        [EnumMember]
        Numeric,
        [EnumMember]
        OpenAnswer,
        [EnumMember]
        List,
        // A yes/no value (part 024's question selection of a variable gives it the answer of a check box or a signature).
        [EnumMember]
        Logical,
    }
}
