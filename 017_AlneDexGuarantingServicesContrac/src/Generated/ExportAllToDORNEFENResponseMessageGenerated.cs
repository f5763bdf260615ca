/*
 * Generated WCF message contract for the export-all response, carrying two optional body members
 * and an extension-data slot. The body members are a document identifier and a count of exported
 * files. Each property is a plain pass-through to its backing field with no validation. The public
 * parameterless constructor lets the service build an empty response and then fill it.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;


namespace AlneDex.Guaranting.Services.Contracts.Contracts.Generated
{
    [MessageContract]
    public class ExportAllToDORNEFENResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        #region Attributes
      
       /// <summary>
       /// Both backing fields start as null, so a response whose members were never set carries no
       /// values rather than zero.
       /// </summary>
       private System.Nullable<long> _docId = null;
       
       private System.Nullable<int> _numberOfFiles = null;
        #endregion
        #region  Data Members 		

		/// <summary>
        /// Gets or sets the DocId. DocId of file to export
        /// </summary>
		/// <value>DocId of file to export</value>
        [MessageBodyMember]
       public System.Nullable<long> DocId
       {
            get
            {
                return _docId;
            }
            set
            {
                _docId = value;
            }
		}
		/// <summary>
        /// Gets or sets the NumberOfFiles. NumberOfFiles of exported files
        /// </summary>
		/// <value>NumberOfFiles of exported files</value>
        [MessageBodyMember]
       public System.Nullable<int> NumberOfFiles
       {
            get
            {
                return _numberOfFiles;
            }
            set
            {
                _numberOfFiles = value;
            }
		}

        #endregion
        #region ExtensionData

        /// <summary>
        /// Marked NonSerialized so serializers that honor that attribute skip the extension data.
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
        public ExportAllToDORNEFENResponseMessageGenerated()
        { }
        #endregion
    }
}
