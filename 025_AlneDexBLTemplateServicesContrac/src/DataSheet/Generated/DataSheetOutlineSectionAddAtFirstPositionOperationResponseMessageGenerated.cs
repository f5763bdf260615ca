/*
 * Defines the reply for adding an outline section at the first position. It declares only the
 * extension data slot on top of the shared section-add response, so its payload is entirely
 * inherited. The compiler provides the public parameterless constructor, since none is declared,
 * and the derived response message calls it through base().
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
    /// A Data Sheet Outline Section Add At First Position operation response message.
    /// </summary>
    [MessageContract]
    public class DataSheetOutlineSectionAddAtFirstPositionOperationResponseMessageGenerated : DataSheetOutlineSectionAddBaseOperationResponseMessage, IExtensibleDataObject
    {
        #region Class Fields

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion Class Fields

        #region Public properties

        /// <summary>
        /// This property is not a message body member and is not sent. It is present only so the
        /// class can implement IExtensibleDataObject.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }

        #endregion Public properties
    }
}
