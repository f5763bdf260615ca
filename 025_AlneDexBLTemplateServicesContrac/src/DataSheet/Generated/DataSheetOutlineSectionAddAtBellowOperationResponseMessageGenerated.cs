/*
 * Defines the reply for adding an outline section below another one. Apart from the extension data
 * slot, every body part it carries is inherited from the shared section-add response. Because no
 * constructor is written here, the compiler supplies a public parameterless one, and the derived
 * response message chains to it with base().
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
    /// A Data Sheet Outline Section Add At Bellow operation response message.
    /// </summary>
    [MessageContract]
    public class DataSheetOutlineSectionAddAtBellowOperationResponseMessageGenerated : DataSheetOutlineSectionAddBaseOperationResponseMessage, IExtensibleDataObject
    {
        #region Class Fields

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion Class Fields

        #region Public properties

        /// <summary>
        /// This property has no MessageBodyMember attribute, so it stays out of the message body.
        /// It only satisfies the IExtensibleDataObject interface.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }

        #endregion Public properties
    }
}
