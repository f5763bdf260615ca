namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.ReferenceData.Services.Contracts.Common;
    

    /// <summary>
    /// <para xml:lang="en">Invokes DataSheet query and save operation for PriceListQuestion. Used by PriceListQuestionForm.
    /// It is not meant to be persisted and is immediately transformed into
    /// PriceListQuestion business object, which is then processed and persisted. Request data is used as scripting parameter
    /// to select data in database script. </para>
    /// </summary>
    [MessageContract]
    public class DataSheetPriceListQuestionBaseOperationResponseMessageGenerated : DataSheetBaseResponseMessage, IExtensibleDataObject
    {
        #region Private members
        
        /// <summary>
        /// Null means no scalar updates are returned. The property is a single contract even though
        /// its documentation describes updates indexed by identifier.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.TenderingSupport.PriceListQuestionSimpleUpdateDataContract _priceListQuestionUpdates;
        /// <summary>
        /// This string is returned to the client and raised in the change event. Keep it unchanged
        /// across a Dev Side to Supplier Side transfer so that events still match.
        /// </summary>
        private string _priceListQuestionOutlineIdentifier;
        /// <summary>
        /// Only lines whose values were not recalculated belong here. Recalculated lines already
        /// come back through the other members.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineSimpleUpdateDataContract> _itemLinesToRefresh;
        /// <summary>
        /// Kept out of formatter-based serialization. It carries unknown elements only through the
        /// IExtensibleDataObject contract.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        #endregion
        #region Public Serializable Properties
        

        /// <summary>
        /// <para xml:lang="en">Updates Scalar properties of all PriceListQuestions, indexed by PriceListQuestion identifier. Each update contains a subset
        /// of scalar properties of an existing PriceListQuestion. Only updatable scalar properties should be assigned. PriceListQuestions whose identifier
        /// is not included in this dictionary will remain unchanged.</para>
        /// </summary>
        [MessageBodyMember]
        public AlneDex.Services.Marketplace.Contracts.TenderingSupport.PriceListQuestionSimpleUpdateDataContract PriceListQuestionUpdates
        {
            get { return _priceListQuestionUpdates; }
            set { _priceListQuestionUpdates = value; }
        }

        /// <summary>
        /// <para xml:lang="en">Identifier which identifies the changes done to a PriceListQuestion and its PriceListLines, to be returned both to the client and 
        /// in a PriceListQuestionChangedEvent with the event's SourceOutlineId. Changes of a PriceListQuestion and its PriceListLines with 
        /// a certain outline identifier will not be returned in an event with another outline identifier. If PriceListQuestion form is used by the client
        /// when it performs an operation on a Dev Side reference, it assigns a local outline identifier when it opens a DevSide PriceList in form. Changes
        /// made to the PriceListLines are then transfered to the new PriceList which is created on Supplier Side, and the outline identifier remains the same.</para>
        /// </summary>
        [MessageBodyMember]
        public string PriceListQuestionOutlineIdentifier
        {
            get { return _priceListQuestionOutlineIdentifier; }
            set { _priceListQuestionOutlineIdentifier = value; }
        }

        /// <summary>
        /// <para xml:lang="en">Contains PriceListLines, identified by their identifier, that shall be refreshed on client side. These are items that are not recalculated
        /// by the DataSheet engine because of some simple updates. For example when RedressmentCompleted property is updated for a ConsortiumMember,
        /// other column values are not recalculated but should be refreshed on the client.</para>
        /// </summary>
        [MessageBodyMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineSimpleUpdateDataContract> ItemLinesToRefresh
        {
            get { return _itemLinesToRefresh; }
            set { _itemLinesToRefresh = value; }
        }

        #endregion //Public Serializable Properties
        #region Public IExtensibleDataObject implementation

        /// <summary>
        /// This is not a message body member, so unknown data held here is not written into the
        /// message body by this class.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }

        #endregion // Public IExtensibleDataObject implementation
        #region Constructors

        #endregion // Constructors
    }
}
