/*
 * Generated WCF response contract for the payment map import, returning an error message string as
 * its only body member plus extension data. The property is a plain pass-through, and the public
 * parameterless constructor allows an empty response.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;


namespace AlneDex.Guaranting.Services.Contracts.Contracts.Generated
{
    [MessageContract]
    public class ImportPaymentMapFromDORNEFENResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        #region Attributes
      
       /// <summary>
       /// Starts as null; this class gives no meaning to null versus empty, so callers reading the
       /// result decide how to treat each.
       /// </summary>
       private string _errorMessage;
        #endregion
        #region  Data Members 		

		/// <summary>
        /// Gets or sets the ErrorMessage.
        /// </summary>
        [MessageBodyMember]
       public string ErrorMessage
       {
            get
            {
                return _errorMessage;
            }
            set
            {
                _errorMessage = value;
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
        public ImportPaymentMapFromDORNEFENResponseMessageGenerated()
        { }
        #endregion
    }
}
