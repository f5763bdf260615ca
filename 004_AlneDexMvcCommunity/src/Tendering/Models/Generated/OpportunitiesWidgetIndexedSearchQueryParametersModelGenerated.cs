/*
 * Generated base layer for the opportunities widget indexed search parameters: an abstract model,
 * a validator, a single-value node wrapper and two collection bases. The model holds nine value
 * nodes: six string filters, two Int64 index nodes and an enum node for sort order. The
 * constructor creates each node and registers it with AddChildNode so the tree treats it as a
 * child. IsDirty combines the base flag with every child's flag. The concrete classes in the same
 * namespace derive from these abstract bases and provide the type arguments they name.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Validators;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [System.SerializableAttribute()]
    public abstract class OpportunitiesWidgetIndexedSearchQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase
    {
        /// <summary>
        /// Each backing field is filled by the constructor, and IsDirty reads every one without a
        /// null check, so a derived class that replaces a node through a protected setter must
        /// supply a non-null node.
        /// </summary>
        private StringValueNode _title;

        private StringValueNode _description;

        private StringValueNode _widgetCode;

        private StringValueNode _marketCode;

        private StringValueNode _procedureProfileName;

        private StringValueNode _companyCode;

        private Int64ValueNode _startIdx;

        private Int64ValueNode _endIdx;

        private OpportunitiesWidgetIndexedSearchOrderParamValueNode _orderParam;

        /// <summary>
        /// Setters are protected, so outside code can read each node but cannot swap it for another
        /// instance.
        /// </summary>
        public virtual StringValueNode Title
        {
            get
            {
                return this._title;
            }
            protected set
            {
                this._title = value;
            }
        }

        public virtual StringValueNode Description
        {
            get
            {
                return this._description;
            }
            protected set
            {
                this._description = value;
            }
        }

        public virtual StringValueNode WidgetCode
        {
            get
            {
                return this._widgetCode;
            }
            protected set
            {
                this._widgetCode = value;
            }
        }

        public virtual StringValueNode MarketCode
        {
            get
            {
                return this._marketCode;
            }
            protected set
            {
                this._marketCode = value;
            }
        }

        public virtual StringValueNode ProcedureProfileName
        {
            get
            {
                return this._procedureProfileName;
            }
            protected set
            {
                this._procedureProfileName = value;
            }
        }

        public virtual StringValueNode CompanyCode
        {
            get
            {
                return this._companyCode;
            }
            protected set
            {
                this._companyCode = value;
            }
        }

        public virtual Int64ValueNode StartIdx
        {
            get
            {
                return this._startIdx;
            }
            protected set
            {
                this._startIdx = value;
            }
        }

        public virtual Int64ValueNode EndIdx
        {
            get
            {
                return this._endIdx;
            }
            protected set
            {
                this._endIdx = value;
            }
        }

        public virtual OpportunitiesWidgetIndexedSearchOrderParamValueNode OrderParam
        {
            get
            {
                return this._orderParam;
            }
            protected set
            {
                this._orderParam = value;
            }
        }



        public override bool IsDirty
        {
            // True when the base model or any of the nine nodes reports a change; the || chain
            // stops at the first true operand, so a dirty Title means the later nodes are not
            // read.
            get { return base.IsDirty || this._title.IsDirty || this._description.IsDirty || this._widgetCode.IsDirty || this._marketCode.IsDirty || this._procedureProfileName.IsDirty || this._companyCode.IsDirty || this._startIdx.IsDirty || this._endIdx.IsDirty || this._orderParam.IsDirty; }
        }

        /// <summary>
        /// Each node is assigned through its property before being passed to AddChildNode, so the
        /// registered child is the same instance the property returns and IsDirty inspects.
        /// </summary>
        public OpportunitiesWidgetIndexedSearchQueryParametersModelGenerated()
        {

            this.Title = new StringValueNode();
            AddChildNode(this.Title);

            this.Description = new StringValueNode();
            AddChildNode(this.Description);

            this.WidgetCode = new StringValueNode();
            AddChildNode(this.WidgetCode);

            this.MarketCode = new StringValueNode();
            AddChildNode(this.MarketCode);

            this.ProcedureProfileName = new StringValueNode();
            AddChildNode(this.ProcedureProfileName);

            this.CompanyCode = new StringValueNode();
            AddChildNode(this.CompanyCode);

            this.StartIdx = new Int64ValueNode();
            AddChildNode(this.StartIdx);

            this.EndIdx = new Int64ValueNode();
            AddChildNode(this.EndIdx);

            this.OrderParam = new OpportunitiesWidgetIndexedSearchOrderParamValueNode();
            AddChildNode(this.OrderParam);

            // This is the concrete parameter validator declared alongside the concrete model; its
            // OnValidate is inherited from the generated validator below and adds no rule.
            this.Validator = new OpportunitiesWidgetIndexedSearchQueryParametersModelValidator();
        }
    }

    [System.SerializableAttribute()]
    public abstract class OpportunitiesWidgetIndexedSearchQueryParametersModelValidatorGenerated : NodeValidator<OpportunitiesWidgetIndexedSearchQueryParametersModel>
    {
        protected override bool OnValidate(OpportunitiesWidgetIndexedSearchQueryParametersModel node)
        {
            // Starts from true and applies no checks, so it returns true for any node; a derived
            // validator can override it and call this to keep that default.
            bool isValid = true;

            return isValid;
        }
    }

    [System.SerializableAttribute()]
    public abstract class OpportunitiesWidgetIndexedSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<OpportunitiesWidgetIndexedSearchQueryParametersModel>
    {
        public OpportunitiesWidgetIndexedSearchQueryParametersModelValueNodeGenerated()
        {

        }

        /// <summary>
        /// Passes the given model to the base constructor; the parameterless overload takes no
        /// value.
        /// </summary>
        public OpportunitiesWidgetIndexedSearchQueryParametersModelValueNodeGenerated(OpportunitiesWidgetIndexedSearchQueryParametersModel value)
            : base(value)
        {

        }
    }


    /// <summary>
    /// Empty generic bases that fix the element types for the concrete collection classes, which
    /// add no members.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class OpportunitiesWidgetIndexedSearchQueryParametersModelCollectionGenerated : NodeBase<OpportunitiesWidgetIndexedSearchQueryParametersModel>
    {
    }

    [System.SerializableAttribute()]
    public abstract class OpportunitiesWidgetIndexedSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<OpportunitiesWidgetIndexedSearchQueryParametersModelValueNode, OpportunitiesWidgetIndexedSearchQueryParametersModel>
    {
    }
}
