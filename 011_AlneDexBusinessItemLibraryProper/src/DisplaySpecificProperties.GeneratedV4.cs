using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Entities.Common;

namespace AlneDex.BusinessItemLibraryProperties
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel", IsNullable=true)]
    public partial class ScreenConfigurationTypeGenerated {
        
        private RequestDocumentSpecificationType requestField;
        
        private NegotiationRequestDocumentSpecificationType negotiationRequestField;
        
        private RequestAmendmentDocumentSpecificationType requestAmendmentField;
        
        private ReplyDocumentSpecificationType replyField;
        
        private NegotiationReplyDocumentSpecificationType negotiationReplyField;
        
        private ReplyAnalysisDocumentSpecificationType replyAnalysisField;
        
        private ComparativeAnalysisDocumentSpecificationType comparativeAnalysisField;
        
        private ComparativeEvaluationDocumentSpecificationType comparativeEvaluationField;
        
        private AwardDocumentSpecificationType awardField;
        
        private ProcurementContractDocumentSpecificationType procurementContractField;
        
        private SalesContractDocumentSpecificationType salesContractField;
        
        private BudgetDocumentSpecificationType budgetField;
        
        private EAuctionRequestDocumentSpecificationType eAuctionRequestField;

        private ManualProcurementContractDocumentSpecificationType manualProcurementContractField;

        private EAuctionProcedureDocumentSpecificationType eAuctionProcedureField;

        private string nameField;
        
        private string labelField;
        
        /// <remarks/>
        public virtual RequestDocumentSpecificationType Request {
            get {
                return this.requestField;
            }
            set {
                this.requestField = value;
            }
        }
        
        /// <remarks/>
        public virtual NegotiationRequestDocumentSpecificationType NegotiationRequest {
            get {
                return this.negotiationRequestField;
            }
            set {
                this.negotiationRequestField = value;
            }
        }
        
        /// <remarks/>
        public virtual RequestAmendmentDocumentSpecificationType RequestAmendment {
            get {
                return this.requestAmendmentField;
            }
            set {
                this.requestAmendmentField = value;
            }
        }
        
        /// <remarks/>
        public virtual ReplyDocumentSpecificationType Reply {
            get {
                return this.replyField;
            }
            set {
                this.replyField = value;
            }
        }
        
        /// <remarks/>
        public virtual NegotiationReplyDocumentSpecificationType NegotiationReply {
            get {
                return this.negotiationReplyField;
            }
            set {
                this.negotiationReplyField = value;
            }
        }
        
        /// <remarks/>
        public virtual ReplyAnalysisDocumentSpecificationType ReplyAnalysis {
            get {
                return this.replyAnalysisField;
            }
            set {
                this.replyAnalysisField = value;
            }
        }
        
        /// <remarks/>
        public virtual ComparativeAnalysisDocumentSpecificationType ComparativeAnalysis {
            get {
                return this.comparativeAnalysisField;
            }
            set {
                this.comparativeAnalysisField = value;
            }
        }
        
        /// <remarks/>
        public virtual ComparativeEvaluationDocumentSpecificationType ComparativeEvaluation {
            get {
                return this.comparativeEvaluationField;
            }
            set {
                this.comparativeEvaluationField = value;
            }
        }
        
        /// <remarks/>
        public virtual AwardDocumentSpecificationType Award {
            get {
                return this.awardField;
            }
            set {
                this.awardField = value;
            }
        }
        
        /// <remarks/>
        public virtual ProcurementContractDocumentSpecificationType ProcurementContract {
            get {
                return this.procurementContractField;
            }
            set {
                this.procurementContractField = value;
            }
        }
        
        /// <remarks/>
        public virtual SalesContractDocumentSpecificationType SalesContract {
            get {
                return this.salesContractField;
            }
            set {
                this.salesContractField = value;
            }
        }
        
        /// <remarks/>
        public virtual BudgetDocumentSpecificationType Budget {
            get {
                return this.budgetField;
            }
            set {
                this.budgetField = value;
            }
        }
        
        /// <remarks/>
        public virtual EAuctionRequestDocumentSpecificationType EAuctionRequest {
            get {
                return this.eAuctionRequestField;
            }
            set {
                this.eAuctionRequestField = value;
            }
        }
        
        /// <remarks/>
        public virtual ManualProcurementContractDocumentSpecificationType ManualProcurementContract {
            get {
                return this.manualProcurementContractField;
            }
            set {
                this.manualProcurementContractField = value;
            }
        }
        
        /// <remarks/>
        public virtual EAuctionProcedureDocumentSpecificationType EAuctionProcedure {
            get {
                return this.eAuctionProcedureField;
            }
            set {
                this.eAuctionProcedureField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }
    }
}
