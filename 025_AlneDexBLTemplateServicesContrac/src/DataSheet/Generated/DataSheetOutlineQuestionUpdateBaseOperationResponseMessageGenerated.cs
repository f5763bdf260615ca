/*
 * Generated WCF message contract for the question update response, extending
 * DataSheetOutlineUpdateBaseOperationResponseMessage with three body members: the updated
 * question, the updated outline line and a list of question helper items. No constructor is
 * declared, so the implied public parameterless one is used and each member stays null until set.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System;
using AlneDex.Services.Marketplace.Contracts.Common;
using System.Xml.Serialization;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    [MessageContract()]
    public class DataSheetOutlineQuestionUpdateBaseOperationResponseMessageGenerated : global::AlneDex.BLTemplate.Services.Contracts.DataSheet.DataSheetOutlineUpdateBaseOperationResponseMessage, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Interface-typed like the request's Question, so any IQuestionDataContract implementation
        /// can be stored.
        /// </summary>
        private global::AlneDex.Services.Marketplace.Contracts.TenderingSupport.IQuestionDataContract _updatedQuestion;
        
        /// <summary>
        /// Single outline line, in the same BusinessItemOutlineDataContract type that the
        /// get-child-lines response lists.
        /// </summary>
        private global::AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemOutlineDataContract _updatedOutline;
        
        /// <summary>
        /// List of QuestionHelperDataContract items; null, not empty, when never assigned.
        /// </summary>
        private global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.TenderingSupport.QuestionHelperDataContract> _questionHelperItems;
        
        [global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Setters on all three body members store values as given, with no null check or copy.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::AlneDex.Services.Marketplace.Contracts.TenderingSupport.IQuestionDataContract UpdatedQuestion
        {
            get
            {
                return this._updatedQuestion;
            }
            set
            {
                this._updatedQuestion = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemOutlineDataContract UpdatedOutline
        {
            get
            {
                return this._updatedOutline;
            }
            set
            {
                this._updatedOutline = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.TenderingSupport.QuestionHelperDataContract> QuestionHelperItems
        {
            get
            {
                return this._questionHelperItems;
            }
            set
            {
                this._questionHelperItems = value;
            }
        }
        
        /// <summary>
        /// Hides the ExtensionData declared on
        /// DataSheetOutlineUpdateBaseOperationResponseMessageGenerated; code using a base-typed
        /// reference reads the other field.
        /// </summary>
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
