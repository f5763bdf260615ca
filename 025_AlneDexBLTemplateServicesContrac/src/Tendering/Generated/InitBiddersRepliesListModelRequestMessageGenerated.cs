/*
 * Carries a RequestUniqueIdentifier string, a nullable PhaseId and a ControllerInitActionName
 * string as the body of a WCF request message. Caller details go to the RequestMessageDataContract
 * base through the constructors, and the properties only store what is assigned.
 */
#region

using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

#endregion

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract]
    public class InitBiddersRepliesListModelRequestMessageGenerated : RequestMessageDataContract,
                                                                      IExtensibleDataObject
    {
        /// <summary>
        /// Protected, so only derived types such as InitBiddersRepliesListModelRequestMessage can
        /// create an instance without caller details.
        /// </summary>
        protected InitBiddersRepliesListModelRequestMessageGenerated()
        {
        }


        public InitBiddersRepliesListModelRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public InitBiddersRepliesListModelRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }


        #region Properties

        /// <summary>
        /// Stored as given. Nothing here generates or checks the identifier, so the caller must
        /// supply it or it stays null.
        /// </summary>
        private string _requestUniqueIdentifier;

        [MessageBodyMember]
        public string RequestUniqueIdentifier
        {
            get { return _requestUniqueIdentifier; }
            set { _requestUniqueIdentifier = value; }
        }

        /// <summary>
        /// Nullable, unlike the long ids of the other request bodies here, so an unset PhaseId is
        /// sent as null rather than 0.
        /// </summary>
        private long? _phaseId;

        [MessageBodyMember]
        public long? PhaseId
        {
            get { return _phaseId; }
            set { _phaseId = value; }
        }

        private string _controllerInitActionName;

        [MessageBodyMember]
        public string ControllerInitActionName
        {
            get { return _controllerInitActionName; }
            set { _controllerInitActionName = value; }
        }

        #endregion

        #region IExtensibleDataObject Members

        [NonSerialized] private ExtensionDataObject _extensionDataField;

        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }

        #endregion
    }
}
