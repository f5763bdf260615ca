// Stand-in for the generated WCF client code: Folder, the client's copy of the framework's FolderDataContract, joined to it.
namespace AlneDex.CertificateValidator.Client
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Folder", Namespace="http://www.alnedex.pt/community/Certificatekb")]
    public partial class Folder : Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract
    {
    }
}
