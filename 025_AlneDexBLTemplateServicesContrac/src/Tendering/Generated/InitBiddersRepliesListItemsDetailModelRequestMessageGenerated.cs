/*
 * Carries a long ItemId, a ProcessCodeBuyer string and a ControllerInitActionName string as the
 * body of a WCF request message. Caller details pass to the RequestMessageDataContract base
 * through the constructors, and the properties only store what the caller assigns.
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
    public class InitBiddersRepliesListItemsDetailModelRequestMessageGenerated : RequestMessageDataContract,
                                                                                 IExtensibleDataObject
    {
        /// <summary>
        /// Protected, so only derived types such as
        /// InitBiddersRepliesListItemsDetailModelRequestMessage can create an instance without
        /// caller details.
        /// </summary>
        protected InitBiddersRepliesListItemsDetailModelRequestMessageGenerated()
        {
        }


        public InitBiddersRepliesListItemsDetailModelRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public InitBiddersRepliesListItemsDetailModelRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }


        #region Properties

        /// <summary>
        /// Non-nullable, so an ItemId that is never assigned is sent as 0 and cannot be told apart
        /// from an explicit 0.
        /// </summary>
        private long _itemId;

        [MessageBodyMember]
        public long ItemId
        {
            get { return _itemId; }
            set { _itemId = value; }
        }

        /// <summary>
        /// Null unless the caller assigns it; the setter accepts any string, empty included.
        /// </summary>
        private string _processCodeBuyer;

        [MessageBodyMember]
        public string ProcessCodeBuyer
        {
            get { return _processCodeBuyer; }
            set { _processCodeBuyer = value; }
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
