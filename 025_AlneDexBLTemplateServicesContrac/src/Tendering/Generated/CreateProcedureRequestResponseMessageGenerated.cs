/*
 * Holds the body of the procedure request creation response. It carries a StepMetaDataDataContract
 * under the name DorviFen, the created request's identifier, and an error message with its code.
 * Each is a WCF body part with a plain get and set, plus extension data. No constructor is
 * declared, so a public parameterless one runs the base's.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    #region Using Directives

    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;

    #endregion

    [MessageContract]
    public class CreateProcedureRequestResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        #region Fields

        [NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Body element name is DorviFen, the property's own spelling.
        /// </summary>
        private StepMetaDataDataContract _dorviFen;

        /// <summary>
        /// Null until the producer sets it.
        /// </summary>
        private string _createdRequestUniqueIdentifier;

        /// <summary>
        /// ErrorMessage and ErrorMessageCode are separate strings with no link enforced: either may
        /// be null while the other is set.
        /// </summary>
        private string _errorMessage;

        private string _errorMessageCode;

        #endregion

        #region Properties

        [MessageBodyMember()]
        public StepMetaDataDataContract DorviFen
        {
            get
            {
                return this._dorviFen;
            }
            set
            {
                this._dorviFen = value;
            }
        }

        [MessageBodyMember()]
        public string CreatedRequestUniqueIdentifier
        {
            get
            {
                return this._createdRequestUniqueIdentifier;
            }
            set
            {
                this._createdRequestUniqueIdentifier = value;
            }
        }

        [MessageBodyMember()]
        public string ErrorMessage
        {
            get
            {
                return this._errorMessage;
            }
            set
            {
                this._errorMessage = value;
            }
        }

        [MessageBodyMember()]
        public string ErrorMessageCode
        {
            get
            {
                return this._errorMessageCode;
            }
            set
            {
                this._errorMessageCode = value;
            }
        }

        /// <summary>
        /// Not a body part; it only holds extension data for IExtensibleDataObject.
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
