/*
 * Generated WCF request contract for exporting one payment map, carrying the payment map
 * identifier as its single body member plus extension data. Construction goes through the base
 * RequestMessageDataContract: the public constructors forward an IRequestCaller or
 * RequestMessageInfo unchanged, and the parameterless one is protected so only derived types can
 * use it.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;


namespace AlneDex.Guaranting.Services.Contracts.Contracts.Generated
{
    [MessageContract]
    public class ExportPaymentMapToDORNEFENRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        #region Attributes
      
       /// <summary>
       /// Value type with default 0, so a request built without setting PaymentMapId still sends 0.
       /// </summary>
       private long _paymentMapId;
        #endregion
        #region  Data Members 		

		/// <summary>
        /// Gets or sets the PaymentMapId. Identifier of the PaymentMap containing docs to export
        /// </summary>
		/// <value>Identifier of the PaymentMap containing docs to export</value>
        [MessageBodyMember]
       public long PaymentMapId
       {
            get
            {
                return _paymentMapId;
            }
            set
            {
                _paymentMapId = value;
            }
		}

        #endregion
        #region ExtensionData

        /// <summary>
        /// Excluded by serializers that honor NonSerialized.
        /// </summary>
        [NonSerialized]
        ExtensionDataObject _extensionDataField;
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionDataField;
            }
            set
            {
                _extensionDataField = value;
            }
        }
        #endregion


        #region Initializer
        protected ExportPaymentMapToDORNEFENRequestMessageGenerated()
        { }

        public ExportPaymentMapToDORNEFENRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        { }

        public ExportPaymentMapToDORNEFENRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        { }
        #endregion
    }
}
