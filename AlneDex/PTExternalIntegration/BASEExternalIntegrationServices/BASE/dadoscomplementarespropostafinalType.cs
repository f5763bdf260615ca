// Stand-in for the portal's schema type "dados-complementares-proposta-finalType", which fasenegociacaoType names and the first commit
// ships nowhere. No code reads its content, so it has no members: the element round-trips empty.
namespace AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "dados-complementares-proposta-finalType", Namespace = "http://base.gov.pt/base2ws/types")]
    public class dadoscomplementarespropostafinalType
    {
    }
}
