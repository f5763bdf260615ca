// Stand-in for the rest of the part's generated client: SelectedColumnCreate, which it names and no part ships.
namespace AlneDex.PaymentGateway.Client
{
    using System.Runtime.Serialization;

    /// <summary>The data contract of a selected column of a custom query to create; what the service sends is kept in <see cref="ExtensionData"/>.</summary>
    [DataContract(Name = "SelectedColumnCreate", Namespace = "http://www.alnedex.pt/common/Querybuilder")]
    public class SelectedColumnCreate : object, IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
    }
}
