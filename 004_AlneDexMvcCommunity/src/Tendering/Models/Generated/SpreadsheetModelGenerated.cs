/*
 * Base for a spreadsheet entity model that keeps each of its fifteen fields in its own value node:
 * strings, a date-time, a boolean, a 64-bit integer and a state enum node. The constructor creates
 * every node, registers each as a child of this model, then attaches the validator. The properties
 * only hand out those nodes, and callers read or write through each node's Value. IsDirty combines
 * the base flag with the dirty flag of every field node. Clone builds a fresh SpreadsheetModel,
 * copies each Value across together with Id, and can mark the copy as new with a random Id.
 */
using AlneDex.Services.Community.Contracts.Tendering;
using System;
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.MvcLib.STS;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.Collections;


namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]
    public abstract class SpreadsheetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
    {
        /// <summary>
        /// Backing field for the Code node, set in the constructor like every node field here. The
        /// protected setter lets only subclasses replace the node; other code changes its Value in
        /// place. A node swapped in after construction is not passed to AddChildNode by this class,
        /// yet IsDirty and Clone read whichever node the field holds at the time.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _code;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Code
        {
            get
            {
                return this._code;
            }
            protected set
            {
                this._code = value;
            }
        }

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _contributorType;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ContributorType
        {
            get
            {
                return this._contributorType;
            }
            protected set
            {
                this._contributorType = value;
            }
        }

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _subtype;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Subtype
        {
            get
            {
                return this._subtype;
            }
            protected set
            {
                this._subtype = value;
            }
        }

        /// <summary>
        /// The only date-time node. Clone copies its Value into the copy's own node, so the copy
        /// gets the same deadline without sharing this node instance.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _paymentDeadline;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode PaymentDeadline
        {
            get
            {
                return this._paymentDeadline;
            }
            protected set
            {
                this._paymentDeadline = value;
            }
        }

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _period;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Period
        {
            get
            {
                return this._period;
            }
            protected set
            {
                this._period = value;
            }
        }

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _health;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Health
        {
            get
            {
                return this._health;
            }
            protected set
            {
                this._health = value;
            }
        }

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _pension;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Pension
        {
            get
            {
                return this._pension;
            }
            protected set
            {
                this._pension = value;
            }
        }

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _risks;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Risks
        {
            get
            {
                return this._risks;
            }
            protected set
            {
                this._risks = value;
            }
        }

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _solidarityFund;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SolidarityFund
        {
            get
            {
                return this._solidarityFund;
            }
            protected set
            {
                this._solidarityFund = value;
            }
        }

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _subsistenceFund;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SubsistenceFund
        {
            get
            {
                return this._subsistenceFund;
            }
            protected set
            {
                this._subsistenceFund = value;
            }
        }

        /// <summary>
        /// Enum node for the spreadsheet state. Its class also defines == and != against strings,
        /// so State can be compared directly with the name of an enum member.
        /// </summary>
        private SpreadsheetStateValueNode _state;
        public virtual SpreadsheetStateValueNode State
        {
            get
            {
                return this._state;
            }
            protected set
            {
                this._state = value;
            }
        }

        /// <summary>
        /// Boolean node that IsDirty and Clone handle exactly like the data fields, so if this node
        /// reports dirty, the whole model does too.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isSelected;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsSelected
        {
            get
            {
                return this._isSelected;
            }
            protected set
            {
                this._isSelected = value;
            }
        }

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _iBCCode;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode IBCCode
        {
            get
            {
                return this._iBCCode;
            }
            protected set
            {
                this._iBCCode = value;
            }
        }

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _uniqueIdentifier;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UniqueIdentifier
        {
            get
            {
                return this._uniqueIdentifier;
            }
            protected set
            {
                this._uniqueIdentifier = value;
            }
        }

        /// <summary>
        /// 64-bit integer node, the only numeric field here. Clone copies its Value unchanged, even
        /// when markAsNew replaces Id.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _contractInvoiceSpreadsheetsId;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode ContractInvoiceSpreadsheetsId
        {
            get
            {
                return this._contractInvoiceSpreadsheetsId;
            }
            protected set
            {
                this._contractInvoiceSpreadsheetsId = value;
            }
        }


        /// <summary>
        /// True when the base reports dirty or any of the fifteen field nodes does. The || chain
        /// stops at the first dirty node: if Code is dirty, none of the remaining nodes are read.
        /// Each field is reached through a cast to NodeBase&lt;INode&gt; to get its IsDirty. Id is
        /// not among the nodes checked here, so any dirty state it has can only show through
        /// base.IsDirty.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return (
                    (base.IsDirty)
                        ||                         ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(_code)).IsDirty
                        ||                         ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(_contributorType)).IsDirty
                        ||                         ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(_subtype)).IsDirty
                        ||                         ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(_paymentDeadline)).IsDirty
                        ||                         ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(_period)).IsDirty
                        ||                         ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(_health)).IsDirty
                        ||                         ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(_pension)).IsDirty
                        ||                         ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(_risks)).IsDirty
                        ||                         ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(_solidarityFund)).IsDirty
                        ||                         ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(_subsistenceFund)).IsDirty
                        ||                         ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(_state)).IsDirty
                        ||                         ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(_isSelected)).IsDirty
                        ||                         ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(_iBCCode)).IsDirty
                        ||                         ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(_uniqueIdentifier)).IsDirty
                        ||                         ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(_contractInvoiceSpreadsheetsId)).IsDirty
                );
            }
        }

        /// <summary>
        /// Creates each field node with its parameterless constructor and passes it to AddChildNode
        /// immediately, in the order the properties are declared. By the time the constructor
        /// returns, the node tree holds all fifteen fields. Assigning through the virtual
        /// properties runs their setters, so a subclass overriding a property sees each node as it
        /// is created.
        /// </summary>
        public SpreadsheetModelGenerated()
        {
            Code = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(
);
this.AddChildNode(Code);
ContributorType = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(
);
this.AddChildNode(ContributorType);
Subtype = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(
);
this.AddChildNode(Subtype);
PaymentDeadline = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode(
);
this.AddChildNode(PaymentDeadline);
Period = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(
);
this.AddChildNode(Period);
Health = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(
);
this.AddChildNode(Health);
Pension = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(
);
this.AddChildNode(Pension);
Risks = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(
);
this.AddChildNode(Risks);
SolidarityFund = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(
);
this.AddChildNode(SolidarityFund);
SubsistenceFund = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(
);
this.AddChildNode(SubsistenceFund);
// State is the project's own enum node type rather than a library value node, and it is registered
// as a child the same way as the others.
State = new SpreadsheetStateValueNode(
);
this.AddChildNode(State);
IsSelected = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode(
);
this.AddChildNode(IsSelected);
IBCCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(
);
this.AddChildNode(IBCCode);
UniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(
);
this.AddChildNode(UniqueIdentifier);
ContractInvoiceSpreadsheetsId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(
);
this.AddChildNode(ContractInvoiceSpreadsheetsId);

            // Attached last, after all children exist. SpreadsheetModelValidator adds nothing to
            // SpreadsheetModelValidatorGenerated, whose OnValidate returns true without looking at
            // any field.
            Validator = new SpreadsheetModelValidator();
        }

        /// <summary>
        /// Returns Clone(false): the copy keeps this model's Id and MarkNew is not called on it.
        /// </summary>
        public override object Clone()
        {
            return Clone(false);
        }

        /// <summary>
        /// Builds the copy as the concrete SpreadsheetModel, whose constructor already made fresh
        /// nodes. It then copies Values rather than nodes, so later edits to the copy's nodes never
        /// reach this model's nodes.
        /// </summary>
        public virtual SpreadsheetModel Clone(bool markAsNew)
        {
            var newobj = new SpreadsheetModel();
            newobj.Code.Value = Code.Value;
newobj.ContributorType.Value = ContributorType.Value;
newobj.Subtype.Value = Subtype.Value;
newobj.PaymentDeadline.Value = PaymentDeadline.Value;
newobj.Period.Value = Period.Value;
newobj.Health.Value = Health.Value;
newobj.Pension.Value = Pension.Value;
newobj.Risks.Value = Risks.Value;
newobj.SolidarityFund.Value = SolidarityFund.Value;
newobj.SubsistenceFund.Value = SubsistenceFund.Value;
newobj.State.Value = State.Value;
newobj.IsSelected.Value = IsSelected.Value;
// Id is copied with the other values, so a Clone(false) copy refers to the same Id as its source.
// The markAsNew branch below overrides it.
newobj.Id.Value = Id.Value;
newobj.IBCCode.Value = IBCCode.Value;
newobj.UniqueIdentifier.Value = UniqueIdentifier.Value;
newobj.ContractInvoiceSpreadsheetsId.Value = ContractInvoiceSpreadsheetsId.Value;


            // Taken only when the caller asks for a new entity. MarkNew is called on the copy so
            // it is treated as new rather than as this model's entity. The copied Id is then
            // replaced, so the two models no longer carry the same Id.
            if (markAsNew)
            {
                newobj.MarkNew();
                // Unlike the copy above, which sets Id.Value, this assigns the Id property as a
                // whole from GenerateRandomId. The value copied from the source is discarded.
                newobj.Id = Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase.GenerateRandomId();
            }

            return newobj;
        }
    }
}
