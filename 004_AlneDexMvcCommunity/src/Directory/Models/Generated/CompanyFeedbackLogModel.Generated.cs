/*
 * Defines the generated feedback log model as a tree of value nodes, alongside the inherited Id.
 * The nodes are a log date, user and company author codes, a reason, previous and next feedback
 * states, and an Int64 CompanyFeedbackLogsId. The constructor creates each node and registers it
 * as a child. IsDirty and Clone(bool) walk the same list of nodes, so a new field must be added to
 * the constructor, IsDirty and Clone together. The validator holds the model's one rule,
 * requiredReason, which fails and records an error on the Reason node when it has no value. The
 * remaining classes only fix generic arguments or pass constructors through.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
namespace AlneDex.Mvc.Community.Directory.Models.Generated
{
    [System.Serializable]
    public abstract class CompanyFeedbackLogModelGenerated: Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
    {
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode LogDate { get { return _logDate; } protected set { _logDate = value; } }
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _logDate;

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UserAuthorCode { get { return _userAuthorCode; } protected set { _userAuthorCode = value; } }
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _userAuthorCode;

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CompanyAuthorCode { get { return _companyAuthorCode; } protected set { _companyAuthorCode = value; } }
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _companyAuthorCode;

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Reason { get { return _reason; } protected set { _reason = value; } }
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _reason;

        public virtual AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackStateValueNode PreviousState { get { return _previousState; } protected set { _previousState = value; } }
        private AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackStateValueNode _previousState;

        public virtual AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackStateValueNode NextState { get { return _nextState; } protected set { _nextState = value; } }
        private AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackStateValueNode _nextState;

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode CompanyFeedbackLogsId { get { return _companyFeedbackLogsId; } protected set { _companyFeedbackLogsId = value; } }
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _companyFeedbackLogsId;

        /// <summary>
        /// True when the base or any of the seven value nodes reports dirty. Evaluation stops at
        /// the first dirty node.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                    ||LogDate.IsDirty
                    ||UserAuthorCode.IsDirty
                    ||CompanyAuthorCode.IsDirty
                    ||Reason.IsDirty
                    ||PreviousState.IsDirty
                    ||NextState.IsDirty
                    ||CompanyFeedbackLogsId.IsDirty;
            }
        }

        /// <summary>
        /// Nodes are created and registered in the same order as the properties. PreviousState and
        /// NextState use the CompanyFeedbackStateValueNode type, and the validator is assigned
        /// last.
        /// </summary>
        public CompanyFeedbackLogModelGenerated()
        {
            this.LogDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            this.AddChildNode(this.LogDate);
            this.UserAuthorCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.UserAuthorCode);
            this.CompanyAuthorCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.CompanyAuthorCode);
            this.Reason = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Reason);
            this.PreviousState = new AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackStateValueNode();
            this.AddChildNode(this.PreviousState);
            this.NextState = new AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackStateValueNode();
            this.AddChildNode(this.NextState);
            this.CompanyFeedbackLogsId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.CompanyFeedbackLogsId);

            this.Validator = new AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackLogModelValidator();
        }

        /// <summary>
        /// Delegates with markAsNew false, so the copy keeps the source's Id.
        /// </summary>
        public override System.Object Clone()
        {
            return Clone(false);
        }

        /// <summary>
        /// Copies the Value of every node, Id included, into a fresh CompanyFeedbackLogModel. With
        /// markAsNew, the copy is marked new and gets a new Id node from GenerateRandomId. Cloning
        /// a log with Id 7 this way gives a copy that carries the generated id in place of 7.
        /// </summary>
        public virtual AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackLogModel Clone(bool markAsNew)
        {
            AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackLogModel ret = new AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackLogModel();
            ret.LogDate.Value = this.LogDate.Value;
            ret.UserAuthorCode.Value = this.UserAuthorCode.Value;
            ret.CompanyAuthorCode.Value = this.CompanyAuthorCode.Value;
            ret.Reason.Value = this.Reason.Value;
            ret.PreviousState.Value = this.PreviousState.Value;
            ret.NextState.Value = this.NextState.Value;
            ret.Id.Value = this.Id.Value;
            ret.CompanyFeedbackLogsId.Value = this.CompanyFeedbackLogsId.Value;

            if (markAsNew)
            {
                ret.MarkNew();
                ret.Id = AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackLogModel.GenerateRandomId();
            }

            return ret;
        }

    }

    [System.Serializable]
    public abstract class CompanyFeedbackLogModelValidatorGenerated: NodeValidator<AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackLogModel>
    {
        /// <summary>
        /// Starts from true, and only the Reason node is checked. The rule runs only when the
        /// validation context allows both the node and its requiredReason rule, so a context that
        /// skips either leaves the result true.
        /// </summary>
        protected override bool OnValidate(AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackLogModel node)
        {
            bool retVal = true;
            if(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.ShouldValidateNode(node.Reason))
            {
                if(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.ShouldValidateNodeRule(node.Reason,"requiredReason"))
                {
                    // A Reason without a value fails the model and records one error message on
                    // that node.
                    if(!node.Reason.HasValue)
                    {
                        retVal = false;
                        Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> valueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Justification is mandatory!");
                        List<object> tempValues = new List<object>();
                        // Only when the wrapper is a StringFormatValueWrapper are its inner values
                        // gathered into tempValues, as pairs of an empty id and the wrapped value.
                        // Otherwise tempValues stays empty.
                        var stringFormatWrapper = valueWrapper as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                        if(stringFormatWrapper != null)
                        {
                            Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>> valueWrappers = stringFormatWrapper.Values;
                            Action<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>> action = (v) => tempValues.Add(new {id = "", value = v.Value });
                            valueWrappers.ForEach(action);
                        }
                        // The wrapper's text is passed as both message arguments, together with
                        // the resource key for this rule and the collected values.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(node.Reason, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.Error, valueWrapper.Value, valueWrapper.Value,  null, null, "Community.Directory.CompanyFeedbackLog.ValidationMessages.Reason.requiredReason", tempValues);
                    }
                }
            }
            // False only when the Reason rule ran and found no value.
            return retVal;
        }
    }

    [System.Serializable]
    public abstract class CompanyFeedbackLogModelValueNodeGenerated: Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackLogModel>
    {
        /// <summary>
        /// The empty constructor and the one that wraps a single log model both hand off to the
        /// base unchanged.
        /// </summary>
        public CompanyFeedbackLogModelValueNodeGenerated():base()
        {
        }

        public CompanyFeedbackLogModelValueNodeGenerated(AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackLogModel value) : base(value)
        {
        }
    }

    [System.Serializable]
    public abstract class CompanyFeedbackLogModelCollectionGenerated: Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackLogModel>
    {
    }

    [System.Serializable]
    public abstract class CompanyFeedbackLogModelValueNodeCollectionValueNodeGenerated: Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackLogModelValueNode, AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackLogModel>
    {
    }

}
