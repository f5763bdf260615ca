using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Data;
using Fenlalio.CommonLibrary.Data.Generated;
using Fenlalio.CommonLibrary.Monitor;
using Fenlalio.CommonLibrary.Module.Message;
using Fenlalio.CommonLibrary.Module.Message.Generated;
using Fenlalio.CommonLibrary.SesInfo;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using System.Xml.Serialization;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    /// <summary>
    /// The subclass carries MessageContract so it can be the operation request type.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class UpdateAwardQualificationAndLotAssessmentStateRequestMessage : UpdateAwardQualificationAndLotAssessmentStateRequestMessageGenerated
    {
        #region Default constructor
        /// <summary>
        /// Protected; build it through the caller or request info constructors.
        /// </summary>
        protected UpdateAwardQualificationAndLotAssessmentStateRequestMessage() { }
        #endregion

        #region Constructors
        /// <summary>
        /// Request message constructor - add request caller data
        /// </summary>
        /// <param name="reqCaller">Request caller</param>
        public UpdateAwardQualificationAndLotAssessmentStateRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller)  { }
        /// <summary>
        /// Request message constructor - add request message info (used on internal service calls to maintain request message date genesis request caller)
        /// </summary>
        /// <param name="reqInfo">Request message info</param>
        public UpdateAwardQualificationAndLotAssessmentStateRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo)  { }
        #endregion
    }
}
