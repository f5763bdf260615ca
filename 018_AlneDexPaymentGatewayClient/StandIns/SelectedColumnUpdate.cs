// Stand-in for the rest of the part's generated client: SelectedColumnUpdate, which it names and no part ships.
namespace AlneDex.PaymentGateway.Client
{
    using System.Runtime.Serialization;

    /// <summary>The data contract of a selected column of a custom query to update; what the service sends is kept in <see cref="ExtensionData"/>.</summary>
    [DataContract(Name = "SelectedColumnUpdate", Namespace = "http://www.alnedex.pt/common/Querybuilder")]
    public class SelectedColumnUpdate : object, IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
    }
}
