// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Common.YearFractionsLovDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Common
{
    using System.Runtime.Serialization;

    /// <summary>The year fractions lov data contract values.</summary>
    [DataContract]
    public enum YearFractionsLovDataContract
    {

    }
}
