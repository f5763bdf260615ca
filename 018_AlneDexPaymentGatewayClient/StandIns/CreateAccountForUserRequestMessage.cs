// Stand-in for the rest of the part's generated client: the request of CreateAccountForUser, with the members CoreServiceClient sets.
namespace AlneDex.PaymentGateway.Client {
    using System.ServiceModel;

    /// <summary>
    /// The body is wrapped, so all five members are written inside one
    /// CreateAccountForUserRequestMessage element in this namespace.
    /// </summary>
    [MessageContract(WrapperName="CreateAccountForUserRequestMessage", WrapperNamespace="http://www.alnedex.pt/payment_gateway/Core", IsWrapped=true)]
    public class CreateAccountForUserRequestMessage {
        /// <summary>
        /// Order fixes each member's place in the wrapper, from 0 to 4, so renumbering any member
        /// changes the element order on the wire.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=0)]
        public string AccountName;

        /// <summary>
        /// Info carries the request's context, second after AccountName.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=1)]
        public RequestMessageInfo Info;

        [MessageBodyMember(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=2)]
        public string Origin;

        [MessageBodyMember(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=3)]
        public string UserFullName;

        /// <summary>
        /// Username is written last, at Order 4.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=4)]
        public string Username;
    }
}
