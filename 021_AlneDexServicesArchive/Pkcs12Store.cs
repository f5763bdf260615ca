// The PKCS#12 store as the part's code opens it (new Pkcs12Store(stream, password)), over the served
// BouncyCastle build, which opens a store with Pkcs12StoreBuilder and Load.
namespace AlneDex.Services.Archive
{
    using System.Collections.Generic;
    using System.IO;
    using Org.BouncyCastle.Pkcs;

    internal class Pkcs12Store
    {
        private readonly Org.BouncyCastle.Pkcs.Pkcs12Store store = new Pkcs12StoreBuilder().Build();

        public Pkcs12Store(Stream input, char[] password)
        {
            this.store.Load(input, password);
        }

        public IEnumerable<string> Aliases
        {
            get { return this.store.Aliases; }
        }

        public bool IsKeyEntry(string alias)
        {
            return this.store.IsKeyEntry(alias);
        }

        public AsymmetricKeyEntry GetKey(string alias)
        {
            return this.store.GetKey(alias);
        }

        public X509CertificateEntry[] GetCertificateChain(string alias)
        {
            return this.store.GetCertificateChain(alias);
        }
    }
}
