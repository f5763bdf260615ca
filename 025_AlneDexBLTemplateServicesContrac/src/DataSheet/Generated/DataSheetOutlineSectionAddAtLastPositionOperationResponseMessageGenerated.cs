/*
 * Defines the reply for adding an outline section at the last position. It contributes only the
 * extension data slot, and the reply data comes from the shared section-add response base class.
 * Without a declared constructor, the compiler's public parameterless one is used, and the derived
 * response message reaches it through base().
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
    /// A Data Sheet Outline Section Add At Last Position operation response message.
    /// </summary>
    [MessageContract]
    public class DataSheetOutlineSectionAddAtLastPositionOperationResponseMessageGenerated : DataSheetOutlineSectionAddBaseOperationResponseMessage, IExtensibleDataObject
    {
        #region Class Fields

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion Class Fields

        #region Public properties

        /// <summary>
        /// This property lacks MessageBodyMember, so it is not part of the serialized message. It
        /// fulfils IExtensibleDataObject only.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }

        #endregion Public properties
    }
}
