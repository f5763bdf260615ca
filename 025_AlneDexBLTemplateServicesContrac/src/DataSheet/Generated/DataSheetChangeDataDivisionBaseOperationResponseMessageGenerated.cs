/*
 * Adds the changed data division and its root outlines to the base data-sheet response, each as a
 * WCF message body part next to the inherited status, message and state members. Both properties
 * are plain field wrappers with no checks, so either may be null. The class re-implements
 * IExtensibleDataObject with its own extension field.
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
    /// Response message class for the DataSheetChangeDataDivisionBaseOperation messages
    /// </summary>
    [MessageContract]
    public class DataSheetChangeDataDivisionBaseOperationResponseMessageGenerated : DataSheetBaseResponseMessage, IExtensibleDataObject
    {

        #region Private Attributes

        /// <summary>
        /// Holds the whole division as a BusinessItemOutlineContainerDataContract, unlike the line
        /// responses, which carry only a simple-update container.
        /// </summary>
        private BusinessItemOutlineContainerDataContract _dataDivision;

        /// <summary>
        /// Starts null, not empty, until the service assigns a list.
        /// </summary>
        private CustomListDataContract<BusinessItemOutlineDataContract> _rootOutlines;

        /// <summary>
        /// Separate from the same-named fields in the base classes; interface access on this type
        /// uses this one.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        #endregion

        #region Public Properties

        /// <summary>
        /// The DataDivision.
        /// </summary>
        [MessageBodyMember]
        public BusinessItemOutlineContainerDataContract DataDivision
        {
            get
            {
                return this._dataDivision;
            }
            set
            {
                // Accepts null without a check.
                this._dataDivision = value;
            }
        }

        /// <summary>
        /// The RootOutlines.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<BusinessItemOutlineDataContract> RootOutlines
        {
            get
            {
                return this._rootOutlines;
            }
            set
            {
                this._rootOutlines = value;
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
