using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.CodeDom.Compiler;
using Fenlalio.CommonLibrary.Services.Contracts.CommonMappings;
using System.Xml.Serialization;
using System.ServiceModel;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Services.Contracts.Community;
using Fenlalio.CommonLibrary.Services.Contracts.Side;
using Fenlalio.ReferenceData.Services.Contracts.Codebooks_ReferenceData;
using Fenlalio.CommonLibrary.Services.Contracts.Audit;
using Fenlalio.CommonLibrary.Services.Contracts.Marketplace;
using Fenlalio.CommonLibrary.Services.Contracts.FullTextSearchObject;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering{
   /// <summary>
   /// Class representing response from service operation InitSelectLotModel
   /// </summary>
   [MessageContractAttribute()]
   public class InitSelectLotModelResponseMessage: InitSelectLotModelResponseMessageGenerated{
   }
}
