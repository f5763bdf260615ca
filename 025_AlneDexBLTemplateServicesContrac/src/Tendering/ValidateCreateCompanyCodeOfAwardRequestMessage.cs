/*
 * Request message type derived from ValidateCreateCompanyCodeOfAwardRequestMessageGenerated that
 * adds no members and repeats the base constructors, because C# does not inherit constructors.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
   [MessageContract]
   public partial class ValidateCreateCompanyCodeOfAwardRequestMessage : ValidateCreateCompanyCodeOfAwardRequestMessageGenerated {
      /// <summary>
      /// Kept protected, as in the base.
      /// </summary>
      protected ValidateCreateCompanyCodeOfAwardRequestMessage() {}
      
      public ValidateCreateCompanyCodeOfAwardRequestMessage(IRequestCaller reqCaller) : 
               base(reqCaller) {
      }
      
      public ValidateCreateCompanyCodeOfAwardRequestMessage(RequestMessageInfo reqInfo) : 
               base(reqInfo) {
      }
   }
}
