/*
 * Holds the body of the delete budgets request: a single Ids list of string identifiers marked as
 * a message body member, with IExtensibleDataObject storage for unrecognised elements and
 * constructors that defer to RequestMessageDataContract.
 */
namespace AlneDex.BLTemplate.Services.Contracts.OpportunityBudget.Generated
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using System.Runtime.Serialization;

    /// <summary>
    ///Delete Budgets service per operation request message structure
    ///</summary>
    [MessageContract()]
    public class DeleteBudgetsRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        #region Private Fields
        /// <summary>
        /// Null until assigned; the setter accepts null, an empty list or repeated identifiers
        /// without checking.
        /// </summary>
        private CustomListDataContract<string> _ids;

        [System.NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        #endregion

        #region Constructor
        /// <summary>
        /// Only derived classes can create an instance without an IRequestCaller or
        /// RequestMessageInfo.
        /// </summary>
        protected DeleteBudgetsRequestMessageGenerated()
        {
        }

        public DeleteBudgetsRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public DeleteBudgetsRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
        #endregion

        #region Message Properties
        /// <summary>
        /// Gets or sets the Ids property.
        ///<summary>
        [MessageBodyMember()]
        public CustomListDataContract<string> Ids
        {
            get
            {
                return _ids;
            }
            // Overwrites any previously assigned list rather than merging with it.
            set
            {
                _ids = value;
            }
        }
        #endregion

        #region IExtensibleDataObject Members
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionDataField;
            }
            set
            {
                _extensionDataField = value;
            }
        }
        #endregion
    }
}	
