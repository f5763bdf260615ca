namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.ReferenceData.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using AlneDex.BLTemplate.Services.Taxonomy;
    using AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

    /// <summary>
    /// <para xml:lang="en">Invokes DataSheet query and save operation for PriceListQuestion. Used by PriceListQuestionForm.
    /// It is not meant to be persisted and is immediately transformed into
    /// PriceListQuestion business object, which is then processed and persisted. Request data is used as scripting parameter
    /// to select data in database script. </para>
    /// </summary>
    [MessageContract]
    public class DataSheetPriceListQuestionComplexLineInFormOperationResponseMessageGenerated : DataSheetPriceListQuestionBaseOperationResponseMessage, IExtensibleDataObject
    {
        #region Private members
        
        /// <summary>
        /// Holds the single line the user changed. Other lines inserted as a side effect of the
        /// save are not returned through this member.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineDataContract _savedPriceListLine;

        /// <summary>
        /// Each level of the hierarchy declares its own field. Values set through a base class
        /// reference land in the base field, not in this one.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        #endregion
        #region Public Serializable Properties
        

        /// <summary>
        /// <para xml:lang="en">Identifies the PriceListLine that was saved. The number of saved lines can be larger in case of lines that are 
        /// not updated but inserted (e.g., VariantItemLine is not updated, but securityOutline and LotItemLine is added). Returned lines
        /// are the ones changed by user.</para>
        /// </summary>
        [MessageBodyMember]
        public AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineDataContract SavedPriceListLine
        {
            get { return _savedPriceListLine; }
            set { _savedPriceListLine = value; }
        }
        #endregion //Public Serializable Properties
        #region Public IExtensibleDataObject implementation

        /// <summary>
        /// This declaration hides the inherited ExtensionData. Which field is read depends on the
        /// static type of the reference used.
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
