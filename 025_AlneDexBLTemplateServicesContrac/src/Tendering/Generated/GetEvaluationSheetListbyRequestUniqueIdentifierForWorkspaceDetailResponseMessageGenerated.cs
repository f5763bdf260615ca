/*
 * Shapes the reply to the evaluation sheet list request as a WCF message contract. A typed list of
 * evaluation sheet rows and a separate int total go in the body, beside the
 * ResponseMessageDataContract fields. The derived response class adds only a public parameterless
 * constructor, so services fill these properties after creating it.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.Runtime.Serialization;
    
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Linq;
    using Fenlalio.CommonLibrary.RefData;
    using Fenlalio.CommonLibrary.Services.Parties;
    using Fenlalio.ReferenceData;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.Services.Community.Contracts.Discussion;
    using AlneDex.Services.Community.Contracts.Discussion.Rating;
    using AlneDex.Services.Community.Contracts.FileLibrary;
    using AlneDex.CommonBusiness.Services.Contracts.Logging;
    using AlneDex.CommonBusiness.Services.Contracts.Content.Xml;
    using AlneDex.Services.Marketplace.Configuration;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class GetEvaluationSheetListbyRequestUniqueIdentifierForWorkspaceDetailResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Starts null, so when the service never assigns it a receiver sees a missing list, not an
        /// empty one.
        /// </summary>
        private CustomListDataContract<GetEvaluationSheetsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract> _evaluations;
        
        /// <summary>
        /// Independent of the list length: 5 rows in Evaluations with 40 here is carried as given.
        /// The value is 0 when never set.
        /// </summary>
        private int _evaluationsTotal;

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// The list and the total are separate body parts, so they can be sent in any combination.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<GetEvaluationSheetsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract> Evaluations
        {
            get
            {
                return this._evaluations;
            }
            set
            {
                this._evaluations = value;
            }
        }
        
        /// <summary>
        /// An int total, so values above int.MaxValue cannot be carried.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public int EvaluationsTotal
        {
            get
            {
                return this._evaluationsTotal;
            }
            set
            {
                this._evaluationsTotal = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the cached extension data.
        /// </summary>
        /// <value>Cached extension data.</value>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData 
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
