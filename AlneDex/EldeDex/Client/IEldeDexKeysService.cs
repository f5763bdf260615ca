// Stand-in for the product's EldeDex keys service contract: the encryption keys of a document.
namespace AlneDex.EldeDex.Client
{
    using System.ServiceModel;

    [ServiceContract]
    public interface IEldeDexKeysService
    {
        /// <summary>The public keys (RSA key XML) of the document; error tells why there are none.</summary>
        [OperationContract]
        string[] GetPublicKey(string userCode, string companyCode, string documentUID, DocumentTypeDataContract documentType, out string error);

        /// <summary>The private keys (RSA key XML) of the document, for the buyer's process; error tells why there are none.</summary>
        [OperationContract]
        string[] GetPrivateKey(string userCode, string companyCode, string documentUID, DocumentTypeDataContract documentType, string buyerPPI, out string error);
    }
}
