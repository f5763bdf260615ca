/*
 * Generated WCF request contract for importing a payment map, sending a file hash string as its
 * single body member plus extension data. The parameterless constructor is protected, so callers
 * build it from an IRequestCaller or RequestMessageInfo, which the base class receives unchanged.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;


namespace AlneDex.Guaranting.Services.Contracts.Contracts.Generated
{
    [MessageContract]
    public class ImportPaymentMapFromDORNEFENRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        #region Attributes
      
       /// <summary>
       /// Defaults to null, and the setter accepts any string, so no check is made here for null or
       /// empty values.
       /// </summary>
       private string _fileHash;
        #endregion
        #region  Data Members 		

		/// <summary>
        /// Gets or sets the FileHash.
        /// </summary>
        [MessageBodyMember]
       public string FileHash
       {
            get
            {
                return _fileHash;
            }
            set
            {
                _fileHash = value;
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
        protected ImportPaymentMapFromDORNEFENRequestMessageGenerated()
        { }

        public ImportPaymentMapFromDORNEFENRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        { }

        public ImportPaymentMapFromDORNEFENRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        { }
        #endregion
    }
}
