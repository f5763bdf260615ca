using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
   [MessageContract]
   public partial class ValidateCreateCompanyCodeOfAwardResponseMessage : ValidateCreateCompanyCodeOfAwardResponseMessageGenerated {
   }
}
