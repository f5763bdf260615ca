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
   /// Class representing response from service operation InitSelectCompanyForProcedureReplyModel
   /// </summary>
   /// <remarks>
   /// Вътрешен модел при изпълнение на действие:
   ///<br/>
   /// /Procurement/Replies/SelectCompanyForProcedureReply
   ///<br/>
   /// designed for user actions:/Procurement/Replies/SelectCompanyForProcedureReply,/Procurement/Abacuses/SelectCompanyNonMemberFormBuilding
   /// </remarks>
   [MessageContractAttribute()]
   public class InitSelectCompanyForProcedureReplyModelResponseMessage: InitSelectCompanyForProcedureReplyModelResponseMessageGenerated{
   }
}
