/*
 * Adds division updates to the base data-sheet response as a single body part. The data-line-add,
 * outline-add and add-template responses inherit it through the concrete classes. The property is
 * a plain field wrapper with no checks, and the class re-implements IExtensibleDataObject with its
 * own field.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.DataSheet;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    /// <summary>
    /// 
    /// Response message class for the DataSheetDataLineBaseOperation messages.
    ///
    /// </summary>
    [MessageContract]
    public class DataSheetDataLineBaseOperationResponseMessageGenerated : DataSheetBaseResponseMessage, IExtensibleDataObject
    {

        #region Private Attributes

        /// <summary>
        /// Uses the simple-update container type, not the full
        /// BusinessItemOutlineContainerDataContract sent by the change-division response; it starts
        /// null.
        /// </summary>
        private BusinessItemOutlineContainerSimpleUpdateDataContract _dataDivisionUpdates;

        /// <summary>
        /// Separate from the same-named fields in the base classes; interface access on this type
        /// uses this one.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        #endregion

        #region Public Properties

        /// <summary>
        /// The DataDivisionUpdates.
        /// </summary>
        [MessageBodyMember]
        public BusinessItemOutlineContainerSimpleUpdateDataContract DataDivisionUpdates
        {
            get
            {
                return this._dataDivisionUpdates;
            }
            set
            {
                // Accepts null without a check.
                this._dataDivisionUpdates = value;
            }
        }

        /// <summary>
        /// Placeholder for the additional data of the class.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            // Not marked as a message body member; it hides the inherited ExtensionData property.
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
