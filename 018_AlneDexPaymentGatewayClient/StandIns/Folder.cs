// Stand-in for the rest of the part's generated client: Folder, the client's copy of the framework's FolderDataContract, joined to it.
namespace AlneDex.PaymentGateway.Client
{
    using System.Runtime.Serialization;

    /// <summary>The data contract of a folder (saved filter) of a management screen: the framework's own <see cref="Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract"/>.</summary>
    [DataContract(Name = "Folder", Namespace = "http://www.alnedex.pt/common/Common")]
    public class Folder : Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract
    {
    }
}
