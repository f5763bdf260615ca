/*
 * Declares the WCF response message that carries a list of reply-analysis rows for a company,
 * typed as GetReplyAnalysisToExportByCompanyQueryResultSetDataContract. It has no separate count
 * member, so callers take the number of rows from the list itself.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContractAttribute()]
    public class GetReplyAnalysisByCompanyLogicalIdResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
    {
        [System.NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Null until assigned; check it for null before reading its count or enumerating it.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.GetReplyAnalysisToExportByCompanyQueryResultSetDataContract> _listOfReplyAnalysis;
        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.GetReplyAnalysisToExportByCompanyQueryResultSetDataContract> ListOfReplyAnalysis
        {
            get
            {
                return this._listOfReplyAnalysis;
            }
            set
            {
                this._listOfReplyAnalysis = value;
            }
        }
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
