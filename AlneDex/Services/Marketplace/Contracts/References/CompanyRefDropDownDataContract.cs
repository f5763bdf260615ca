// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.References.CompanyRefDropDownDataContract.
namespace AlneDex.Services.Marketplace.Contracts.References
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The company ref drop down on the wire.</summary>
    [Serializable]
    [DataContract]
    public class CompanyRefDropDownDataContract
    {
    }
}
