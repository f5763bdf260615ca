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
    /// InitBuyerCatalogDetails ResponseMessage
    /// </summary>
    [MessageContract]
    public class InitBuyerCatalogDetailsModelResponseMessage : InitBuyerCatalogDetailsModelResponseMessageGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InitBuyerCatalogDetailsModelResponseMessage"/> class.
        /// </summary>
        public InitBuyerCatalogDetailsModelResponseMessage()
        {
        }


    } // class


}
