/*
 * Returns the map lines to refresh after a line is cancelled from a comparative analysis, as the
 * body of a WCF reply on the comparative-map response base. Here the lines are full line data
 * contracts, not the string identifiers sent in the request. The compiler supplies the public
 * parameterless constructor.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Common;
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [System.ServiceModel.MessageContract()]
    public class ComparativeMapCancelLineFromComparativeAnalysisResponseMessageGenerated : ComparativeMapBaseBusinessTransactionResponseMessage, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Null until assigned; readers must handle null as well as an empty list.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<ComparativeMapLineDataContract> _linesToRefresh;
        
        /// <summary>
        /// Excluded from formatter-based serialization; set only through ExtensionData.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<ComparativeMapLineDataContract> LinesToRefresh {
            get {
                return this._linesToRefresh;
            }
            set {
                this._linesToRefresh = value;
            }
        }
        
        /// <summary>
        /// Not a body part; it only keeps members the serializer did not recognise.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
