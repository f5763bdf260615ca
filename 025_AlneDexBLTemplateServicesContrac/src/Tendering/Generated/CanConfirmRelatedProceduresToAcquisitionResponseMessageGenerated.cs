/*
 * Generated response body holding two booleans that the service sets for the caller to read. Both
 * start false, so a response whose flags are never assigned reports false for both.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Common;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract]
    public partial class CanConfirmRelatedProceduresToAcquisitionResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        #region Declarations
        
        /// <summary>
        /// Value-type flags need no null handling, but a reader cannot tell an explicit false from
        /// one left unset.
        /// </summary>
        private System.Boolean _existDifferentCategories;
        private System.Boolean _existDifferentTypes;
        /// <summary>
        /// [NonSerialized] keeps the extension data out of formatter-based field serialization.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion
        #region Constructor/Destructor
        /// <summary>
        /// Public parameterless constructor, so the service side can create the response and then
        /// assign its flags.
        /// </summary>
        public CanConfirmRelatedProceduresToAcquisitionResponseMessageGenerated()
        {
        }
        #endregion
        #region Properties
        [MessageBodyMember]
        public System.Boolean ExistDifferentCategories
        {
            get
            {
                return _existDifferentCategories;
            }
            set
            {
                _existDifferentCategories = value;
            }
        }

        [MessageBodyMember]
        public System.Boolean ExistDifferentTypes
        {
            get
            {
                return _existDifferentTypes;
            }
            set
            {
                _existDifferentTypes = value;
            }
        }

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
