/*
 * Generated WCF response contract for the version display model, returning one
 * BuyerGuarantingContractVersionDataContract as its only body member plus extension data. The
 * property stores and returns the reference it is given, and the public parameterless constructor
 * lets the service create an empty response before filling it.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using AlneDex.Services.Marketplace.Contracts.Guaranting;
using Fenlalio.CommonLibrary.SOA;


namespace AlneDex.Guaranting.Services.Contracts.Contracts.Generated
{
    [MessageContract]
    public class InitBuyerGuarantingContractVersionDisplayModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        #region Attributes
      
       /// <summary>
       /// Starts as null, so readers can receive no version object when the service never assigned
       /// one.
       /// </summary>
       private BuyerGuarantingContractVersionDataContract _buyerGuarantingContractVersion;
        #endregion
        #region  Data Members 		

		/// <summary>
        /// Gets or sets the BuyerGuarantingContractVersion. : BuyerGuarantingContractVersionDataContract.
        /// </summary>
		/// <value>: BuyerGuarantingContractVersionDataContract.</value>
        [MessageBodyMember]
       public BuyerGuarantingContractVersionDataContract BuyerGuarantingContractVersion
       {
            get
            {
                return _buyerGuarantingContractVersion;
            }
            set
            {
                _buyerGuarantingContractVersion = value;
            }
		}

        #endregion
        #region ExtensionData

        /// <summary>
        /// Marked NonSerialized so serializers honoring that attribute leave the extension data
        /// out.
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
        public InitBuyerGuarantingContractVersionDisplayModelResponseMessageGenerated()
        { }
        #endregion
    }
}
