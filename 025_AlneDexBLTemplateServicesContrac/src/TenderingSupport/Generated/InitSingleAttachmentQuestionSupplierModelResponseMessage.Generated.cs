/*
 * Returns the supplier-side single-attachment question and a SaveToViewModel flag as message body
 * members. Unlike the buyer-side attachment response, it carries no evidence-type list.
 * InitSingleAttachmentQuestionSupplierModelResponseMessage inherits this shape with an empty body.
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
    public partial class InitSingleAttachmentQuestionSupplierModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        #region Ctor
        /// <summary>
        /// The constructor is parameterless and public, so both the flag and the question begin as
        /// null.
        /// </summary>
        public InitSingleAttachmentQuestionSupplierModelResponseMessageGenerated() { }
        #endregion

        #region Private Members

        /// <summary>SingleAttachmentQuestionInEdition (will be filled)</summary>
        private SingleAttachmentQuestionDataContract _singleAttachmentQuestionInEdition;

        /// <summary>SaveToViewModel (will be filled)</summary>
        private Nullable<bool> _saveToViewModel;

        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        #endregion


        #region Properties

        [MessageBodyMember()]
        public SingleAttachmentQuestionDataContract SingleAttachmentQuestionInEdition
        {
            get { return this._singleAttachmentQuestionInEdition; }
            set { this._singleAttachmentQuestionInEdition = value; }
        }

        /// <summary>
        /// The flag has three values: true, false, or null when never set, and the type alone does
        /// not say what null should mean.
        /// </summary>
        [MessageBodyMember()]
        public Nullable<bool> SaveToViewModel
        {
            get { return this._saveToViewModel; }
            set { this._saveToViewModel = value; }
        }

        #endregion

        #region IExtensibleDataObject

        /// <summary>
        /// It is required by IExtensibleDataObject, but without MessageBodyMember it does not
        /// become a message element.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }

        #endregion
    }
}
