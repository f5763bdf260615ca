/*
 * Holds the body of the response to reply creation from a budget: a StepMetaDataDataContract and
 * the created reply's identifier, each a WCF body part with a plain get and set, plus extension
 * data. No constructor is declared, so a public parameterless one runs the base's.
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
    public class CreateProcedureReplyFromBudgetResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        #region Fields

        [NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Body element name is DorviFen, taken from the property; renaming the property renames it
        /// on the wire.
        /// </summary>
        private StepMetaDataDataContract _dorviFen;

        /// <summary>
        /// Null until the producer sets it.
        /// </summary>
        private string _createdReplyUniqueIdentifier;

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
        public string CreatedReplyUniqueIdentifier
        {
            get
            {
                return this._createdReplyUniqueIdentifier;
            }
            set
            {
                this._createdReplyUniqueIdentifier = value;
            }
        }

        /// <summary>
        /// Not a body part; it backs IExtensibleDataObject.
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
