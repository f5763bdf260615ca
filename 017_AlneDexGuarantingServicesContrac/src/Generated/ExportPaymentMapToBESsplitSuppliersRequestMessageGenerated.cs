/*
 * Generated WCF request contract for the export-with-supplier-split call, carrying one body member
 * that identifies the payment map, plus extension data. It derives from
 * RequestMessageDataContract, and its parameterless constructor is protected. Code outside the
 * hierarchy must therefore supply an IRequestCaller or a RequestMessageInfo, which is passed
 * straight to the base.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;


namespace AlneDex.Guaranting.Services.Contracts.Contracts.Generated
{
    [MessageContract]
    public class ExportPaymentMapToBESsplitSuppliersRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        #region Attributes
      
       /// <summary>
       /// Non-nullable, so an unset PaymentMapId is sent as 0 and cannot be told apart from an
       /// explicit 0.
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
        protected ExportPaymentMapToBESsplitSuppliersRequestMessageGenerated()
        { }

        public ExportPaymentMapToBESsplitSuppliersRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        { }

        public ExportPaymentMapToBESsplitSuppliersRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        { }
        #endregion
    }
}
