// Stand-in for the portal's schema type "leilao-electronicoType", which relatoriocontratoType names and the first commit
// ships nowhere. No code reads its content, so it has no members: the element round-trips empty.
namespace AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "leilao-electronicoType", Namespace = "http://base.gov.pt/base2ws/types")]
    public class leilaoelectronicoType
    {
    }
}
