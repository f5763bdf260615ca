/*
 * Abstract, serializable base of the amortization plan model, holding six typed value nodes:
 * payment id, three decimal values, an invoice date and an Int64 id. The constructor creates each
 * node, registers it as a child and attaches a new validator. IsDirty combines the base flag with
 * the flag of every node. Clone copies the node values, including the base Id, into a new concrete
 * model and can optionally mark the copy as new with a fresh random Id.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Collections;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.MvcLib.STS;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated {
    [Serializable]
    public abstract class ContractNoticeViewAmortizationPlanModelGenerated : MVCEntityModelBase{

        #region private properties

        /// <summary>
        /// Each backing field is set once in the constructor, so IsDirty and Clone can read it
        /// without a null check unless a subclass replaces it.
        /// </summary>
        private Int32ValueNode _paymentId;
        private DecimalValueNode _paymentPlanValue;
        private DecimalValueNode _amortizationValue;
        private DecimalValueNode _expectedTotalValue;
        private DateTimeValueNode _expectedInvoiceIssueDate;
        private Int64ValueNode _contractNoticeViewFinancialSettingsContractNoticeViewAmortizationPlanId;

  #endregion

  #region public properties

        /// <summary>
        /// gets or sets the 'PaymentId' property
        /// </summary>
        public virtual Int32ValueNode PaymentId{
            get{
                return _paymentId;
            }
            // The setters only store the reference; registration with AddChildNode happens in the
            // constructor, so a node assigned later through a setter is not added as a child by
            // this code.
            protected set{
                _paymentId = value;
            }
        }

        /// <summary>
        /// gets or sets the 'PaymentPlanValue' property
        /// </summary>
        public virtual DecimalValueNode PaymentPlanValue{
            get{
                return _paymentPlanValue;
            }
            protected set{
                _paymentPlanValue = value;
            }
        }

        /// <summary>
        /// gets or sets the 'AmortizationValue' property
        /// </summary>
        public virtual DecimalValueNode AmortizationValue{
            get{
                return _amortizationValue;
            }
            protected set{
                _amortizationValue = value;
            }
        }

        /// <summary>
        /// gets or sets the 'ExpectedTotalValue' property
        /// </summary>
        public virtual DecimalValueNode ExpectedTotalValue{
            get{
                return _expectedTotalValue;
            }
            protected set{
                _expectedTotalValue = value;
            }
        }

        /// <summary>
        /// gets or sets the 'ExpectedInvoiceIssueDate' property
        /// </summary>
        public virtual DateTimeValueNode ExpectedInvoiceIssueDate{
            get{
                return _expectedInvoiceIssueDate;
            }
            protected set{
                _expectedInvoiceIssueDate = value;
            }
        }

        /// <summary>
        /// gets or sets the 'ContractNoticeViewFinancialSettingsContractNoticeViewAmortizationPlanId' property
        /// </summary>
        public virtual Int64ValueNode ContractNoticeViewFinancialSettingsContractNoticeViewAmortizationPlanId{
            get{
                return _contractNoticeViewFinancialSettingsContractNoticeViewAmortizationPlanId;
            }
            protected set{
                _contractNoticeViewFinancialSettingsContractNoticeViewAmortizationPlanId = value;
            }
        }

        /// <summary>
        /// gets whether the node is 'dirty'
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // The model counts as dirty if the base reports dirty or any one of the six value
                // nodes does; a node left out of this chain would let its edits go unnoticed.
                return base.IsDirty ||
                    _paymentId.IsDirty ||
                    _paymentPlanValue.IsDirty ||
                    _amortizationValue.IsDirty ||
                    _expectedTotalValue.IsDirty ||
                    _expectedInvoiceIssueDate.IsDirty ||
                    _contractNoticeViewFinancialSettingsContractNoticeViewAmortizationPlanId.IsDirty    ;
            }
        }
  #endregion

        /// <summary>
        /// creates a new instance of the <see cref="ContractNoticeViewAmortizationPlanModel"/> class
        /// </summary>
        public ContractNoticeViewAmortizationPlanModelGenerated() {
        
            // Each node is created and then passed to AddChildNode in the same step, so all six
            // nodes are in place before the validator is attached.
            this.PaymentId = new Int32ValueNode();
            base.AddChildNode(this.PaymentId);

            this.PaymentPlanValue = new DecimalValueNode();
            base.AddChildNode(this.PaymentPlanValue);

            this.AmortizationValue = new DecimalValueNode();
            base.AddChildNode(this.AmortizationValue);

            this.ExpectedTotalValue = new DecimalValueNode();
            base.AddChildNode(this.ExpectedTotalValue);

            this.ExpectedInvoiceIssueDate = new DateTimeValueNode();
            base.AddChildNode(this.ExpectedInvoiceIssueDate);

            this.ContractNoticeViewFinancialSettingsContractNoticeViewAmortizationPlanId = new Int64ValueNode();
            base.AddChildNode(this.ContractNoticeViewFinancialSettingsContractNoticeViewAmortizationPlanId);
    

            // Validation is delegated to the concrete validator, whose generated OnValidate
            // accepts any model.
            this.Validator = new ContractNoticeViewAmortizationPlanModelValidator();
        }

        /// <summary>
        /// creates a copy of the <see cref="ContractNoticeViewAmortizationPlanModel"/> model
        /// </summary>
        public override Object Clone()
        {
            // Calls Clone(false), so the copy keeps the original Id and both objects share it.
            return this.Clone(false);
        }

        /// <summary>
        /// Copies only the Value of each node into the nodes that the new model's own constructor
        /// created, so the copy has its own nodes and does not share them with this model.
        /// </summary>
        public virtual ContractNoticeViewAmortizationPlanModel Clone(Boolean markAsNew)
        {
            ContractNoticeViewAmortizationPlanModel output = new ContractNoticeViewAmortizationPlanModel();
                output.PaymentId.Value = this.PaymentId.Value;
                output.PaymentPlanValue.Value = this.PaymentPlanValue.Value;
                output.AmortizationValue.Value = this.AmortizationValue.Value;
                output.ExpectedTotalValue.Value = this.ExpectedTotalValue.Value;
                output.ExpectedInvoiceIssueDate.Value = this.ExpectedInvoiceIssueDate.Value;
            
                // Id belongs to the base class and is copied here as well, so without markAsNew
                // the copy refers to the same entity.
                output.Id.Value = this.Id.Value;
                output.ContractNoticeViewFinancialSettingsContractNoticeViewAmortizationPlanId.Value = this.ContractNoticeViewFinancialSettingsContractNoticeViewAmortizationPlanId.Value;
            
            // MarkNew runs first and the Id is then replaced with GenerateRandomId, which
            // overwrites the Id copied above so the copy no longer matches the source.
            if(markAsNew){
                output.MarkNew();
                output.Id = MVCEntityModelBase.GenerateRandomId();
            }

            return output;
        }
    }
}
