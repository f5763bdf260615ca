/*
 * Gives the generated request its final name and restates each base constructor, because C# does
 * not inherit constructors.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    


    [MessageContract()]
    public class NotifyOfPaymentDeadlineExpirationRequestMessage : NotifyOfPaymentDeadlineExpirationRequestMessageGenerated
                                                                          {
        /// <summary>
        /// Protected, because without it the compiler would add a public parameterless constructor
        /// here.
        /// </summary>
        protected NotifyOfPaymentDeadlineExpirationRequestMessage() : base() { }
    
        public NotifyOfPaymentDeadlineExpirationRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    
        public NotifyOfPaymentDeadlineExpirationRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }


    }
}
