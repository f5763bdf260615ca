// Stand-in for the product's EldeDex keys client: asks the keys service (endpoint from the configuration)
// for a document's keys on behalf of a user and company.
namespace AlneDex.EldeDex.Client
{
    using Fenlalio.CommonLibrary.SOA;

    public class ClientEldeDex : ServiceClientBase<IEldeDexKeysService>
    {
        private readonly string userCode;
        private readonly string companyCode;

        public ClientEldeDex(string userCode, string companyCode)
        {
            this.userCode = userCode;
            this.companyCode = companyCode;
        }

        public string[] GetPublicKey(string documentUID, DocumentTypeDataContract documentType, out string error)
        {
            return Channel.Service.GetPublicKey(this.userCode, this.companyCode, documentUID, documentType, out error);
        }

        public string[] GetPrivateKey(string documentUID, DocumentTypeDataContract documentType, string buyerPPI, out string error)
        {
            return Channel.Service.GetPrivateKey(this.userCode, this.companyCode, documentUID, documentType, buyerPPI, out error);
        }
    }
}
