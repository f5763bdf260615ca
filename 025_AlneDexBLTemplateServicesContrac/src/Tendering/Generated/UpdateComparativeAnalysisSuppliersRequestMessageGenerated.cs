/*
 * Sends a comparative analysis update as a WCF message contract carrying an id, a list of business
 * item lines grouped per owner, and three text fields for reference, name and comments. A request
 * is created through the caller or request info constructor. The properties can then be filled in
 * any order, since each accessor only stores or returns its field. Unset members travel as their
 * defaults: 0 for the id, and null for the list and the strings.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.BLTemplate.Services.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract]
    public class UpdateComparativeAnalysisSuppliersRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Protected, which limits callers to the two public constructors that supply a caller or
        /// request info.
        /// </summary>
        protected UpdateComparativeAnalysisSuppliersRequestMessageGenerated() : base() {}
         
        public UpdateComparativeAnalysisSuppliersRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) {}
         
        public UpdateComparativeAnalysisSuppliersRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {}
        /// <summary>
        /// Defaults to 0, so a request whose id was never assigned sends 0 rather than failing
        /// here.
        /// </summary>
        private long _comparativeAnalysisId;
        /// <summary>
        /// The setter keeps the list as given, null or empty included, and does not inspect its
        /// items.
        /// </summary>
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineByOwnerDataContract> _itemsByOwner;
        /// <summary>
        /// This string and the next two are independent and unchecked; any of them can be null or
        /// empty.
        /// </summary>
        private string _comparativeAnalysisReference;
        private string _comparativeAnalysisName;
        private string _comparativeAnalysisComments;
        
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        
        [MessageBodyMember]
        public long ComparativeAnalysisId
        {
            get
            {
                return this._comparativeAnalysisId;
            }
            set
            {
                this._comparativeAnalysisId = value;
            }
        }
        
        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineByOwnerDataContract> ItemsByOwner
        {
            get
            {
                return this._itemsByOwner;
            }
            set
            {
                this._itemsByOwner = value;
            }
        }
        
        [MessageBodyMember]
        public string ComparativeAnalysisReference
        {
            get
            {
                return this._comparativeAnalysisReference;
            }
            set
            {
                this._comparativeAnalysisReference = value;
            }
        }
        
        [MessageBodyMember]
        public string ComparativeAnalysisName
        {
            get
            {
                return this._comparativeAnalysisName;
            }
            set
            {
                this._comparativeAnalysisName = value;
            }
        }
        
        [MessageBodyMember]
        public string ComparativeAnalysisComments
        {
            get
            {
                return this._comparativeAnalysisComments;
            }
            set
            {
                this._comparativeAnalysisComments = value;
            }
        }
        
        /// <summary>
        /// Not a body member; it only meets IExtensibleDataObject.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
