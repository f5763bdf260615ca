/*
 * Carries the reply of the helpers-model init call; its body has one string property, Dummy, plus
 * ExtensionData for IExtensibleDataObject.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Message for the operation GetProceduresHelperModel (Service ProcedureRequest).
    /// </summary>
    [MessageContract]
    public class InitProceduresHelperModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        #region Fields

        /// <summary>
        /// Dummy is the only body member; nothing here gives it a value, so it stays null unless
        /// the producer sets it.
        /// </summary>
        private string _dummy;
        #endregion

        #region MessageBodyMember Property Contract

        /// <summary>
        /// ResponseMessage Dummy property.
        /// </summary>
        [MessageBodyMember]
        public string Dummy
        {
            get { return this._dummy; }
            set { this._dummy = value; }
        }
        #endregion

        #region ExtensionData Member

        /// <summary>
        /// Starts null; filled only through ExtensionData.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <inheritdoc/>
        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
        #endregion
    }
}
