namespace AlneDex.BusinessItemLibraryProperties {
    using System.Xml.Serialization;
    using System.Xml.Schema;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel", IsNullable=true)]
    public class DocumentConfigurationTypeGenerated {
        
        private DocumentsDefaultConfiguration defaultBehaviourField;
        
        private DocumentDisplayType requestField;
        
        private DocumentDisplayType negotiationRequestField;
        
        private DocumentDisplayType requestAmendmentField;
        
        private DocumentDisplayType replyField;
        
        private DocumentDisplayType negotiationReplyField;
        
        private DocumentDisplayType replyAnalysisField;
        
        private DocumentDisplayType comparativeAnalysisField;
        
        private DocumentDisplayType comparativeEvaluationField;
        
        private DocumentDisplayType awardField;
        
        private DocumentDisplayType procurementContractField;
        
        private DocumentDisplayType salesContractField;
        
        private DocumentDisplayType budgetField;
        
        private DocumentDisplayType eAuctionRequestField;
        
        private DocumentDisplayType manualProcurementContractField;
        
        private DocumentDisplayType eAuctionProcedureField;
        
        public virtual DocumentsDefaultConfiguration DefaultBehaviour {
            get {
                return this.defaultBehaviourField;
            }
            set {
                this.defaultBehaviourField = value;
            }
        }
        
        public virtual DocumentDisplayType Request {
            get {
                return this.requestField;
            }
            set {
                this.requestField = value;
            }
        }
        
        public virtual DocumentDisplayType NegotiationRequest {
            get {
                return this.negotiationRequestField;
            }
            set {
                this.negotiationRequestField = value;
            }
        }
        
        public virtual DocumentDisplayType RequestAmendment {
            get {
                return this.requestAmendmentField;
            }
            set {
                this.requestAmendmentField = value;
            }
        }
        
        public virtual DocumentDisplayType Reply {
            get {
                return this.replyField;
            }
            set {
                this.replyField = value;
            }
        }
        
        public virtual DocumentDisplayType NegotiationReply {
            get {
                return this.negotiationReplyField;
            }
            set {
                this.negotiationReplyField = value;
            }
        }
        
        public virtual DocumentDisplayType ReplyAnalysis {
            get {
                return this.replyAnalysisField;
            }
            set {
                this.replyAnalysisField = value;
            }
        }
        
        public virtual DocumentDisplayType ComparativeAnalysis {
            get {
                return this.comparativeAnalysisField;
            }
            set {
                this.comparativeAnalysisField = value;
            }
        }
        
        public virtual DocumentDisplayType ComparativeEvaluation {
            get {
                return this.comparativeEvaluationField;
            }
            set {
                this.comparativeEvaluationField = value;
            }
        }
        
        public virtual DocumentDisplayType Award {
            get {
                return this.awardField;
            }
            set {
                this.awardField = value;
            }
        }
        
        public virtual DocumentDisplayType ProcurementContract {
            get {
                return this.procurementContractField;
            }
            set {
                this.procurementContractField = value;
            }
        }
        
        public virtual DocumentDisplayType SalesContract {
            get {
                return this.salesContractField;
            }
            set {
                this.salesContractField = value;
            }
        }
        
        public virtual DocumentDisplayType Budget {
            get {
                return this.budgetField;
            }
            set {
                this.budgetField = value;
            }
        }
        
        public virtual DocumentDisplayType EAuctionRequest {
            get {
                return this.eAuctionRequestField;
            }
            set {
                this.eAuctionRequestField = value;
            }
        }
        
        public virtual DocumentDisplayType ManualProcurementContract {
            get {
                return this.manualProcurementContractField;
            }
            set {
                this.manualProcurementContractField = value;
            }
        }
        
        public virtual DocumentDisplayType EAuctionProcedure {
            get {
                return this.eAuctionProcedureField;
            }
            set {
                this.eAuctionProcedureField = value;
            }
        }
    }
}
