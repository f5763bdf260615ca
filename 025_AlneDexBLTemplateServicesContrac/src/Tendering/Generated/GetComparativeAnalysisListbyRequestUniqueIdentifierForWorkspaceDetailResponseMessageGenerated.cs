/*
 * Carries a WCF response with two body elements: a list of comparative analysis query result rows
 * and an int total. The service sets the total as a separate value; it is not computed from the
 * list here. The two can therefore differ, for example ten rows in the list with a total of 37.
 */
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract()]
    public class GetComparativeAnalysisListbyRequestUniqueIdentifierForWorkspaceDetailResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private CustomListDataContract<GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract> _comparativeAnalysis;
        
        /// <summary>
        /// Defaults to 0 if the service never sets it, which the reader cannot tell apart from a
        /// real count of zero.
        /// </summary>
        private int _comparativeAnalysisTotal;

        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        [MessageBodyMember()]
        public CustomListDataContract<GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract> ComparativeAnalysis {
            get {
                return this._comparativeAnalysis;
            }
            set {
                this._comparativeAnalysis = value;
            }
        }
        
        [MessageBodyMember()]
        public int ComparativeAnalysisTotal {
            get {
                return this._comparativeAnalysisTotal;
            }
            set {
                this._comparativeAnalysisTotal = value;
            }
        }
        
        public ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
