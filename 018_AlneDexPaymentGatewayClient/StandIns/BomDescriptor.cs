// Stand-in for the rest of the part's generated client: BomDescriptor, which it names and no part ships.
namespace AlneDex.PaymentGateway.Client
{
    using System.Runtime.Serialization;

    /// <summary>The data contract of the BOM component a where clause reads; what the service sends is kept in <see cref="ExtensionData"/>.</summary>
    [DataContract(Name = "BomDescriptor", Namespace = "http://www.alnedex.pt/common/Querybuilder")]
    public class BomDescriptor : object, IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
    }
}
