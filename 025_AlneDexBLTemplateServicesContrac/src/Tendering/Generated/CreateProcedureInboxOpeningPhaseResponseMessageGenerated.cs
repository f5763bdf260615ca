/*
 * Holds the body of the inbox-phase opening response: a single bool plus extension data. No
 * constructor is declared, so a public parameterless one runs the base's parameterless
 * constructor.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    #region Using Directives

    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    #endregion

    [MessageContract]
    public class CreateProcedureInboxOpeningPhaseResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        #region Fields

        [NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// A plain bool, so a response whose producer never set it reads as false, the same as an
        /// explicit false.
        /// </summary>
        private bool _success;

        #endregion

        #region Propertie

        [MessageBodyMember()]
        public bool Success
        {
            get
            {
                return this._success;
            }
            set
            {
                this._success = value;
            }
        }

        /// <summary>
        /// Not a body part; it holds members that the serializer does not recognize.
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
    }
}
