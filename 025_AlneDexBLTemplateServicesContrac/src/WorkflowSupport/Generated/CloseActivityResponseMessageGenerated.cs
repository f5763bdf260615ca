/*
 * Defines a response for closing an activity that declares no MessageBodyMember of its own, so its
 * message body holds only what ResponseMessageDataContract contributes. Its one property stores an
 * ExtensionDataObject for IExtensibleDataObject. The public parameterless constructor calls the
 * base and sets nothing.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.WorkflowSupport.Generated
{
    [MessageContract]
    public class CloseActivityResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
    {
        #region Fields
        

        /// <summary>
        /// NonSerialized excludes this field from formatter-based runtime serialization.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion
        
        #region Properties
        #region ExtensionData
        /// <summary>
        /// Implement this interface for data contract evolution
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
        #endregion

        #endregion

        #region Constructors
        #region CloseActivityResponseMessageGenerated()
        public CloseActivityResponseMessageGenerated() 
			: base()
		{ }
        #endregion
        #endregion
    }
}
