// Stand-in for the rest of the part's generated client: BomAttributeDescriptorCreate, which it names and no part ships.
namespace AlneDex.PaymentGateway.Client
{
    using System.Runtime.Serialization;

    /// <summary>The data contract of a BOM attribute descriptor to create; what the service sends is kept in <see cref="ExtensionData"/>.</summary>
    [DataContract(Name = "BomAttributeDescriptorCreate", Namespace = "http://www.alnedex.pt/common/Querybuilder")]
    public class BomAttributeDescriptorCreate : object, IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
    }
}
