/*
 * Defines the reply for adding an outline section above another one. It adds nothing to the shared
 * section-add response except the extension data slot, so all reply content comes from the base
 * class. No constructor is declared, so the compiler supplies the public parameterless one that
 * the derived response message calls through base().
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using AlneDex.Services.Marketplace.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.DataSheet;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Common;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Organization;
using AlneDex.CommonBusiness.Services.Contracts.GeneralDataSheet;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    /// <summary>
    /// A Data Sheet Outline Section Add At Above operation response message.
    /// </summary>
    [MessageContract]
    public class DataSheetOutlineSectionAddAtAboveOperationResponseMessageGenerated : DataSheetOutlineSectionAddBaseOperationResponseMessage, IExtensibleDataObject
    {
        #region Class Fields

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion Class Fields

        #region Public properties

        /// <summary>
        /// This property is not marked as a body member, so it is never sent as a message part. It
        /// exists only to fulfil IExtensibleDataObject.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }

        #endregion Public properties
    }
}
