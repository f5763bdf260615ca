/*
 * Generated WCF response contract for the single payment map export, returning a document
 * identifier as its only body member plus extension data. Both accessors pass values straight
 * through, and the public parameterless constructor lets the service create the response and then
 * populate it.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;


namespace AlneDex.Guaranting.Services.Contracts.Contracts.Generated
{
    [MessageContract]
    public class ExportPaymentMapToDORNEFENResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        #region Attributes
      
       /// <summary>
       /// Unlike the nullable DocId of the export-all response, this is a plain long, so a response
       /// left unset reports 0.
       /// </summary>
       private long _docId;
        #endregion
        #region  Data Members 		

		/// <summary>
        /// Gets or sets the DocId. DocId of file to export.
        /// </summary>
		/// <value>DocId of file to export.</value>
        [MessageBodyMember]
       public long DocId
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
        public ExportPaymentMapToDORNEFENResponseMessageGenerated()
        { }
        #endregion
    }
}
