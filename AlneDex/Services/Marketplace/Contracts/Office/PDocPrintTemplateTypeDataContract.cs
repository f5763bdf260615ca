// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Office.PDocPrintTemplateTypeDataContract
// (the kind of file a print template is), with the value its callers name.
namespace AlneDex.Services.Marketplace.Contracts.Office
{
    using System.Runtime.Serialization;

    /// <summary>The p doc print template type data contract values.</summary>
    [DataContract]
    public enum PDocPrintTemplateTypeDataContract
    {
        [EnumMember]
        WordTempplate
    }
}
