// Stand-in for the product's own code: the enum EnvisagedOperatorsLovDataContract of the Community Tendering contract (the envisaged
// operators of a framework agreement, a list of values), which no part ships. No file names one of its values (the value node that
// holds it compares by name), so none is written.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum EnvisagedOperatorsLovDataContract
    {
    }
}
