/*
 * Generated response body that reports an outcome as a Success flag plus an ErrorMessage string.
 * Nothing links the two: Success starts false, ErrorMessage starts null, and each is set
 * separately, so a reader should check both.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Common;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract]
    public partial class CancelProcurementContractModificationResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        #region Declarations
        
        /// <summary>
        /// Null until set. The setter stores the string as given, including an empty string.
        /// </summary>
        private System.String _errorMessage;
        private System.Boolean _success;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion
        #region Constructor/Destructor
        public CancelProcurementContractModificationResponseMessageGenerated()
        {
        }
        #endregion
        #region Properties
        [MessageBodyMember]
        public System.String ErrorMessage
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

        [MessageBodyMember]
        public System.Boolean Success
        {
            get
            {
                return _success;
            }
            set
            {
                _success = value;
            }
        }

		/// <summary>
		/// IExtensibleDataObject slot for members that the data-contract serializer reads but
		/// cannot map, kept so they survive a round trip.
		/// </summary>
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
    }
}
