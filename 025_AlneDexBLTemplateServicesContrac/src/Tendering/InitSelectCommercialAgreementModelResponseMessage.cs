using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.CodeDom.Compiler;
using Fenlalio.CommonLibrary.Services.Contracts.CommonMappings;
using System.Xml.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.Services.Contracts.Side;
using Fenlalio.ReferenceData.Services.Contracts.Codebooks_ReferenceData;
using Fenlalio.CommonLibrary.Services.Contracts.Audit;
using Fenlalio.CommonLibrary.Services.Contracts.Marketplace;
using Fenlalio.CommonLibrary.Services.Contracts.SearchEntities.Tendering;
using AlneDex.Services.Community.Contracts.SupportData;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering{
   /// <summary>
   /// Class representing response from service operation InitSelectCommercialAgreementModel
   /// </summary>
   /// <remarks>
   /// Additional conditions that should be assigned to a replying company
   ///<br/>
   /// designed for user actions:/Procurement/CommercialAgreement/Select
   /// </remarks>
   [MessageContractAttribute()]
   public class InitSelectCommercialAgreementModelResponseMessage: InitSelectCommercialAgreementModelResponseMessageGenerated{
   }
}
