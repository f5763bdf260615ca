/*
 * Adds the newly created outline and an update for its parent outline to the data-line-add
 * response, each as its own body part. The question-add, section-add and add-template responses
 * derive from the concrete class built on this one, so all of them carry these two members. The
 * properties are plain field wrappers with no checks, and the class re-implements
 * IExtensibleDataObject with its own field.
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
    /// Response message class for the DataSheetOutlineAddBaseOperation messages.
    /// </summary>
    [MessageContract]
    public class DataSheetOutlineAddBaseOperationResponseMessageGenerated : DataSheetDataLineAddBaseOperationResponseMessage, IExtensibleDataObject
    {

        #region Private Attributes

        /// <summary>
        /// Holds the full BusinessItemOutlineDataContract for the added outline; it starts null
        /// until assigned.
        /// </summary>
        private BusinessItemOutlineDataContract _newOutline;

        /// <summary>
        /// Uses the simple-update outline type rather than the full outline contract used for
        /// NewOutline.
        /// </summary>
        private BusinessItemOutlineSimpleUpdateDataContract _parentOutline;

        /// <summary>
        /// Separate from the same-named fields in the base classes; interface access on this type
        /// uses this one.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        #endregion

        #region Public Properties

        /// <summary>
        /// The NewOutline.
        /// </summary>
        [MessageBodyMember]
        public BusinessItemOutlineDataContract NewOutline
        {
            get
            {
                return this._newOutline;
            }
            set
            {
                // Accepts null without a check.
                this._newOutline = value;
            }
        }

        /// <summary>
        /// The ParentOutline.
        /// </summary>
        [MessageBodyMember]
        public BusinessItemOutlineSimpleUpdateDataContract ParentOutline
        {
            get
            {
                return this._parentOutline;
            }
            set
            {
                // Accepts null without a check.
                this._parentOutline = value;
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
