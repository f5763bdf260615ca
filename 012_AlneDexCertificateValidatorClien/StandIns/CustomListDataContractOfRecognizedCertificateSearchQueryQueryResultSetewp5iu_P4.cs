// Stand-in for the generated WCF client code: CustomListDataContractOfRecognizedCertificateSearchQueryQueryResultSetewp5iu_P4, the client's copy of the framework's CustomListDataContract<RecognizedCertificateSearchQueryQueryResultSet>, joined to it.
namespace AlneDex.CertificateValidator.Client
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CustomListDataContractOfRecognizedCertificateSearchQueryQueryResultSetewp5iu_P4", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.SOA")]
    public partial class CustomListDataContractOfRecognizedCertificateSearchQueryQueryResultSetewp5iu_P4 : Fenlalio.CommonLibrary.SOA.CustomListDataContract<RecognizedCertificateSearchQueryQueryResultSet>
    {
    }
}
