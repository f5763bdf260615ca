/*
 * Generated WCF response contract for the supplier-split export, returning one string body member
 * meant to feed a later step, plus extension data. Properties store and return values unchanged,
 * and the public parameterless constructor allows an empty instance.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;


namespace AlneDex.Guaranting.Services.Contracts.Contracts.Generated
{
    [MessageContract]
    public class ExportPaymentMapToBESsplitSuppliersResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        #region Attributes
      
       /// <summary>
       /// Starts as null; nothing here checks or parses its contents, so its format is set wholly
       /// by whoever fills it.
       /// </summary>
       private string _fileURIParameters;
        #endregion
        #region  Data Members 		

		/// <summary>
        /// Gets or sets the FileURIParameters. File URI parameters to use in next step.
        /// </summary>
		/// <value>File URI parameters to use in next step.</value>
        [MessageBodyMember]
       public string FileURIParameters
       {
            get
            {
                return _fileURIParameters;
            }
            set
            {
                _fileURIParameters = value;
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
        public ExportPaymentMapToBESsplitSuppliersResponseMessageGenerated()
        { }
        #endregion
    }
}
