using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Enums;
using Fenlalio.CommonLibrary.Serialization.Runtime;
using Fenlalio.CommonLibrary.SOA;
using System.Web;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    /// <summary>
    /// InitBuyerCatalogDocuments ResponseMessage
    /// </summary>
    [MessageContract]
    public class InitBuyerCatalogDocumentsModelResponseMessage : InitBuyerCatalogDocumentsModelResponseMessageGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InitBuyerCatalogDocumentsModelResponseMessage"/> class.
        /// </summary>
        public InitBuyerCatalogDocumentsModelResponseMessage()
        {
        }



    } // class


}
