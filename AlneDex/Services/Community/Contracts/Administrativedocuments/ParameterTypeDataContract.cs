// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Community.Contracts.Administrativedocuments.ParameterTypeDataContract (no value is named by the screens).
namespace AlneDex.Services.Community.Contracts.Administrativedocuments
{
    using System.Runtime.Serialization;

    /// <summary>The ParameterType values.</summary>
    [DataContract]
    public enum ParameterTypeDataContract
    {
    }
}
