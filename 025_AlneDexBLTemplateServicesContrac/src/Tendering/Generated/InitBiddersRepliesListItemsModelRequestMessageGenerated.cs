/*
 * Carries a long ListId, a ProcessCodeBuyer string and a ControllerInitActionName string as the
 * body of a WCF request message. Caller details go to the RequestMessageDataContract base through
 * the constructors, and the properties only store what is assigned.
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
    public class InitBiddersRepliesListItemsModelRequestMessageGenerated : RequestMessageDataContract,
                                                                           IExtensibleDataObject
    {
        /// <summary>
        /// Protected, so only derived types such as InitBiddersRepliesListItemsModelRequestMessage
        /// can create an instance without caller details.
        /// </summary>
        protected InitBiddersRepliesListItemsModelRequestMessageGenerated()
        {
        }


        public InitBiddersRepliesListItemsModelRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public InitBiddersRepliesListItemsModelRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }


        #region Properties

        /// <summary>
        /// Non-nullable long, so a message built without setting ListId sends 0, which cannot be
        /// told apart from an explicit 0.
        /// </summary>
        private long _listId;

        [MessageBodyMember]
        public long ListId
        {
            get { return _listId; }
            set { _listId = value; }
        }

        private string _processCodeBuyer;

        [MessageBodyMember]
        public string ProcessCodeBuyer
        {
            get { return _processCodeBuyer; }
            set { _processCodeBuyer = value; }
        }

        /// <summary>
        /// Null unless assigned; no value is checked here.
        /// </summary>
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
