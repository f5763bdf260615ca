/*
 * Returns the buyer-side single-address question in edition as the only data body member, plus
 * ExtensionData for unmapped content. InitSingleAddressQuestionBuyerModelResponseMessage derives
 * from it with an empty body.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
    /// <summary>
    ///  Message contract
    /// </summary>
    [MessageContract()]
    public partial class InitSingleAddressQuestionBuyerModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        #region Ctor
        /// <summary>
        /// A public parameterless constructor lets the type be created empty before its members are
        /// set, so SingleAddressQuestionInEdition starts null.
        /// </summary>
        public InitSingleAddressQuestionBuyerModelResponseMessageGenerated() { }
        #endregion

        #region Private Members

        /// <summary>SingleAddressQuestionInEdition (will be filled)</summary>
        private SingleAddressQuestionDataContract _singleAddressQuestionInEdition;

        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        #endregion


        #region Properties

        /// <summary>
        /// The setter stores the reference as passed, so the message and the caller share the same
        /// question object until it is serialized.
        /// </summary>
        [MessageBodyMember()]
        public SingleAddressQuestionDataContract SingleAddressQuestionInEdition
        {
            get { return this._singleAddressQuestionInEdition; }
            set { this._singleAddressQuestionInEdition = value; }
        }

        #endregion

        #region IExtensibleDataObject

        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }

        #endregion
    }
}
