/*
 * Defines the reply for updating an outline section. It extends the outline-update response with
 * one body part, UpdatedOutline, plus the extension data slot that IExtensibleDataObject requires.
 * No constructor is declared, so the derived response message calls the compiler-supplied public
 * parameterless one.
 */
using AlneDex.Services.Marketplace.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.DataSheet;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    /// <summary>
    /// A Data Sheet Outline Section Update base operation response message.
    /// </summary>
    [MessageContract]
    public class DataSheetOutlineSectionUpdateBaseOperationResponseMessageGenerated : DataSheetOutlineUpdateBaseOperationResponseMessage, IExtensibleDataObject
    {
        #region Class Fields

        /// <summary>
        /// This field is null until the service assigns it, and the getter returns it unchanged.
        /// </summary>
        private BusinessItemOutlineSimpleViewDataContract _updatedOutline;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion Class Fields

        #region Public properties

        [MessageBodyMember]
        public BusinessItemOutlineSimpleViewDataContract UpdatedOutline
        {
            get { return this._updatedOutline; }
            set { this._updatedOutline = value; }
        }

        /// <summary>
        /// This property carries no MessageBodyMember attribute, so it is not written into the
        /// message body.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
        #endregion Public properties
    }
}
