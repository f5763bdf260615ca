// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Tendering.OpportunitySourceDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The opportunity source data contract values.</summary>
    [DataContract]
    public enum OpportunitySourceDataContract
    {
        [EnumMember]
        BuyerDirectContact,
        [EnumMember]
        Crm,
        [EnumMember]
        ExpressionWizard,
        [EnumMember]
        External,
        [EnumMember]
        Internal,
        [EnumMember]
        Lead,
        [EnumMember]
        LeadFile,
        [EnumMember]
        Manual,
        [EnumMember]
        ManuallyCreated,
        [EnumMember]
        None,
        [EnumMember]
        Received,
        [EnumMember]
        Website
    }
}
