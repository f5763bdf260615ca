/*
 * Base model of a single credit pack, held as twelve value nodes: code, name, description, credit
 * count, type, expiration period, start and end dates, days, state, currency value and currency
 * code. The constructor creates each node, registers it as a child with AddChildNode and attaches
 * CreditPackModelValidator. IsDirty combines the base flag with each child's flag. Clone builds a
 * new CreditPackModel and copies the Value of every node, plus Id, into it. It can optionally mark
 * the copy as new and give it a fresh Id.
 */
using System;
using System.ComponentModel;
using AlneDex.Mvc.Community.Credits.Models;
using Fenlalio.CommonLibrary.Extender.AccessExtender;
using Fenlalio.CommonLibrary.Extender.AccessExtender.AccessControlModels;
using Fenlalio.CommonLibrary.Extender.IndicesExtender;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Tools;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace AlneDex.Mvc.Community.Credits.Models.Generated
{
    /// <summary>
    /// Id and GenerateRandomId, which Clone uses, come from MVCEntityModelBase or its bases. Node
    /// properties are virtual with protected setters, so callers edit values inside the nodes
    /// rather than replacing them.
    /// </summary>
    [Serializable]
    public abstract class CreditPackModelGenerated : MVCEntityModelBase
    {
        /// <summary>
        /// Code
        /// </summary>
        private StringValueNode _code;

        /// <summary>
        /// Code
        /// </summary>
        public virtual StringValueNode Code
        {
            get { return _code; }
            protected set { _code = value; }
        }

        /// <summary>
        /// Name
        /// </summary>
        private StringValueNode _name;

        /// <summary>
        /// Name
        /// </summary>
        public virtual StringValueNode Name
        {
            get { return _name; }
            protected set { _name = value; }
        }

        /// <summary>
        /// Description
        /// </summary>
        private StringValueNode _description;

        /// <summary>
        /// Description
        /// </summary>
        public virtual StringValueNode Description
        {
            get { return _description; }
            protected set { _description = value; }
        }

        /// <summary>
        /// Credits
        /// </summary>
        private Int32ValueNode _credits;

        /// <summary>
        /// Credits
        /// </summary>
        public virtual Int32ValueNode Credits
        {
            get { return _credits; }
            protected set { _credits = value; }
        }

        /// <summary>
        /// Type
        /// </summary>
        private CreditPackTypeValueNode _type;

        /// <summary>
        /// Type
        /// </summary>
        public virtual CreditPackTypeValueNode Type
        {
            get { return _type; }
            protected set { _type = value; }
        }

        /// <summary>
        /// Expiration Period
        /// </summary>
        private CreditPackExpirationPeriodValueNode _expirationPeriod;

        /// <summary>
        /// Expiration Period
        /// </summary>
        public virtual CreditPackExpirationPeriodValueNode ExpirationPeriod
        {
            get { return _expirationPeriod; }
            protected set { _expirationPeriod = value; }
        }

        /// <summary>
        /// Start Date
        /// </summary>
        private DateTimeValueNode _startDate;

        /// <summary>
        /// Start Date
        /// </summary>
        public virtual DateTimeValueNode StartDate
        {
            get { return _startDate; }
            protected set { _startDate = value; }
        }

        /// <summary>
        /// End Date
        /// </summary>
        private DateTimeValueNode _endDate;

        /// <summary>
        /// End Date
        /// </summary>
        public virtual DateTimeValueNode EndDate
        {
            get { return _endDate; }
            protected set { _endDate = value; }
        }

        /// <summary>
        /// Days
        /// </summary>
        private Int32ValueNode _days;

        /// <summary>
        /// Days
        /// </summary>
        public virtual Int32ValueNode Days
        {
            get { return _days; }
            protected set { _days = value; }
        }

        /// <summary>
        /// State
        /// </summary>
        private BaseStateValueNode _state;

        /// <summary>
        /// State
        /// </summary>
        public virtual BaseStateValueNode State
        {
            get { return _state; }
            protected set { _state = value; }
        }

        /// <summary>
        /// CurrencyValue
        /// </summary>
        private Int32ValueNode _currencyValue;

        /// <summary>
        /// CurrencyValue
        /// </summary>
        public virtual Int32ValueNode CurrencyValue
        {
            get { return _currencyValue; }
            protected set { _currencyValue = value; }
        }

        /// <summary>
        /// CurrencyCode
        /// </summary>
        private StringValueNode _currencyCode;

        /// <summary>
        /// CurrencyCode
        /// </summary>
        public virtual StringValueNode CurrencyCode
        {
            get { return _currencyCode; }
            protected set { _currencyCode = value; }
        }

        public override bool IsDirty
        {
            get
            {
                // The model is dirty if the base is dirty or any non-null child is. Null checks
                // cover nodes replaced through the protected setters, and reading the fields skips
                // any property overrides.
                return base.IsDirty
                       || (_code != null && _code.IsDirty)
                       || (_name != null && _name.IsDirty)
                       || (_description != null && _description.IsDirty)
                       || (_credits != null && _credits.IsDirty)
                       || (_type != null && _type.IsDirty)
                       || (_expirationPeriod != null && _expirationPeriod.IsDirty)
                       || (_startDate != null && _startDate.IsDirty)
                       || (_endDate != null && _endDate.IsDirty)
                       || (_days != null && _days.IsDirty)
                       || (_state != null && _state.IsDirty)
                       || (_currencyValue != null && _currencyValue.IsDirty)
                       || (_currencyCode != null && _currencyCode.IsDirty)
                           ;
            }
        }

        /// <summary>
        /// Constructor for CreditPackModelGenerated
        /// </summary>
        public CreditPackModelGenerated()
        {
            // Nodes are created in property order, and each is registered with AddChildNode right
            // after it is assigned. These virtual setters run before any derived constructor body.
            Code = new StringValueNode();
            AddChildNode(Code);
            Name = new StringValueNode();
            AddChildNode(Name);
            Description = new StringValueNode();
            AddChildNode(Description);
            Credits = new Int32ValueNode();
            AddChildNode(Credits);
            Type = new CreditPackTypeValueNode();
            AddChildNode(Type);
            ExpirationPeriod = new CreditPackExpirationPeriodValueNode();
            AddChildNode(ExpirationPeriod);
            StartDate = new DateTimeValueNode();
            AddChildNode(StartDate);
            EndDate = new DateTimeValueNode();
            AddChildNode(EndDate);
            Days = new Int32ValueNode();
            AddChildNode(Days);
            State = new BaseStateValueNode();
            AddChildNode(State);
            CurrencyValue = new Int32ValueNode();
            AddChildNode(CurrencyValue);
            CurrencyCode = new StringValueNode();
            AddChildNode(CurrencyCode);
            // The validator is attached after every child node exists.
            Validator = new CreditPackModelValidator();
        }

        public override object Clone()
        {
            // The parameterless Clone keeps the source's Id and does not mark the copy as new. It
            // returns object to match the override, while Clone(bool) returns CreditPackModel.
            return Clone(false);
        }

        public virtual CreditPackModel Clone(bool markAsNew)
        {
            // The new CreditPackModel supplies its own nodes, and only each node's Value is copied
            // across; no other state of the source nodes is transferred here.
            CreditPackModel copy = new CreditPackModel();
            copy.Code.Value = Code.Value;
            copy.Name.Value = Name.Value;
            copy.Description.Value = Description.Value;
            copy.Credits.Value = Credits.Value;
            copy.Type.Value = Type.Value;
            copy.ExpirationPeriod.Value = ExpirationPeriod.Value;
            copy.StartDate.Value = StartDate.Value;
            copy.EndDate.Value = EndDate.Value;
            copy.Days.Value = Days.Value;
            copy.State.Value = State.Value;
            copy.CurrencyValue.Value = CurrencyValue.Value;
            // Id is copied like the other values, so Clone(false) yields a copy that shares the
            // source's Id.
            copy.Id.Value = Id.Value;
            copy.CurrencyCode.Value = CurrencyCode.Value;
            
            // With markAsNew true, MarkNew is called on the copy and its Id node is replaced by
            // the result of GenerateRandomId. The copy then no longer shares the source's Id,
            // while every other value still matches.
            if (markAsNew)
            {
                copy.MarkNew();
                // This replaces the Id property itself rather than setting Id.Value, discarding
                // the node that received the copied Id.
                copy.Id = GenerateRandomId();
            }

            return copy;
        }

    }
}
