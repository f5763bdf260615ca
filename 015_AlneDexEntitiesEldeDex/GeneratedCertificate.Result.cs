// The members of GeneratedCertificate that src/AlneDex/Community/EldeDex/EldeDexServiceClient.cs
// holds and src/AlneDex/Community/EldeDex/Reference.cs lacks, joined to Reference.cs's partial
// class: the business transactions read Result and Password of a generated certificate.
namespace AlneDex.Community.EldeDex
{
    public partial class GeneratedCertificate
    {
        private string PasswordField;

        private bool ResultField;

        /// <summary>
        /// The password of the generated certificate
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Password {
            get {
                return this.PasswordField;
            }
            set {
                this.PasswordField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Result {
            get {
                return this.ResultField;
            }
            set {
                this.ResultField = value;
            }
        }
    }
}
