/*
 * Holds the six schedule fields of an alert configuration as child value nodes, together with
 * dirty tracking and copying. The constructor creates each field node, registers it as a child of
 * the model, and only then assigns the validator. IsDirty reports true when the base model or any
 * field node is dirty. Clone builds a fresh model and copies each field's value into the new
 * model's own nodes, copies the association ids into new item nodes, and can optionally mark the
 * copy as new with a generated id.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcBase;
using System;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Services.Community.Contracts.Events;

namespace AlneDex.Mvc.Community.Events.Models.Generated
{
    [Serializable]
    public abstract class AlertConfigurationModelGenerated : MVCEntityModelBase
    {
        
        #region members and properties definition
        
        /// <summary>
        /// The setters are protected, so callers change a field through its node's value and cannot
        /// replace the node, which stays the child registered by the constructor.
        /// </summary>
        private DateTimeValueNode _dailyNotificationTime;
        private WeekDaysValueNode _weeklyNotificationDay;
        private DateTimeValueNode _weeklyNotificationTime;
        private MonthDaysValueNode _monthlyNotificationDay;
        private DateTimeValueNode _monthlyNotificationTime;
        private AggregationListValueNode _alertGroupAssociationIds;
        public virtual DateTimeValueNode DailyNotificationTime 
        {
            get { return _dailyNotificationTime; }
            protected set { _dailyNotificationTime = value; }
        }
        
        public virtual WeekDaysValueNode WeeklyNotificationDay 
        {
            get { return _weeklyNotificationDay; }
            protected set { _weeklyNotificationDay = value; }
        }
        
        public virtual DateTimeValueNode WeeklyNotificationTime 
        {
            get { return _weeklyNotificationTime; }
            protected set { _weeklyNotificationTime = value; }
        }
        
        public virtual MonthDaysValueNode MonthlyNotificationDay 
        {
            get { return _monthlyNotificationDay; }
            protected set { _monthlyNotificationDay = value; }
        }
        
        public virtual DateTimeValueNode MonthlyNotificationTime 
        {
            get { return _monthlyNotificationTime; }
            protected set { _monthlyNotificationTime = value; }
        }
        
        public virtual AggregationListValueNode AlertGroupAssociationIds 
        {
            get { return _alertGroupAssociationIds; }
            protected set { _alertGroupAssociationIds = value; }
        }
        
        /// <summary>
        /// The || chain stops at the first dirty flag it finds. Each field is cast to its NodeBase
        /// type to read that node's own IsDirty, which lets a change to a single field mark the
        /// whole model dirty.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || ((NodeBase<INode>)this._dailyNotificationTime).IsDirty || ((NodeBase<INode>)this._weeklyNotificationDay).IsDirty || ((NodeBase<INode>)this._weeklyNotificationTime).IsDirty || ((NodeBase<INode>)this._monthlyNotificationDay).IsDirty || ((NodeBase<INode>)this._monthlyNotificationTime).IsDirty || ((NodeBase<NodeBase<Int64ValueNode>>)this._alertGroupAssociationIds).IsDirty;
            }
        }

        /// <summary>
        /// Each field node is created before AddChildNode registers it, and the validator is set
        /// last, after all six nodes exist.
        /// </summary>
        public AlertConfigurationModelGenerated() : base()
        {
            DailyNotificationTime = new DateTimeValueNode();
            AddChildNode(DailyNotificationTime);
            WeeklyNotificationDay = new WeekDaysValueNode();
            AddChildNode(WeeklyNotificationDay);
            WeeklyNotificationTime = new DateTimeValueNode();
            AddChildNode(WeeklyNotificationTime);
            MonthlyNotificationDay = new MonthDaysValueNode();
            AddChildNode(MonthlyNotificationDay);
            MonthlyNotificationTime = new DateTimeValueNode();
            AddChildNode(MonthlyNotificationTime);
            AlertGroupAssociationIds = new AggregationListValueNode();
            AddChildNode(AlertGroupAssociationIds);
            this.Validator = new AlertConfigurationModelValidator();
        }
        
        
        #endregion
        

        #region nodebase methods
        
        /// <summary>
        /// The parameterless Clone delegates with markAsNew false, so the copy keeps the source's
        /// Id and is not marked new.
        /// </summary>
        public override object Clone()
        {
            return Clone(false);
        }
        
        /// <summary>
        /// The new model's constructor supplies fresh nodes, so only values are copied across. The
        /// five scheduled values are nullable structs, so the clone holds its own copies of them.
        /// </summary>
        public virtual AlertConfigurationModel Clone(bool markAsNew)
        {
            AlertConfigurationModel model = new AlertConfigurationModel();
            ((ValueNodeBase<DateTime?, INode>)model.DailyNotificationTime).Value = ((ValueNodeBase<DateTime?, INode>)DailyNotificationTime).Value;
            ((ValueNodeBase<WeekDaysDataContract?, INode>)model.WeeklyNotificationDay).Value = ((ValueNodeBase<WeekDaysDataContract?, INode>)WeeklyNotificationDay).Value;
            ((ValueNodeBase<DateTime?, INode>)model.WeeklyNotificationTime).Value = ((ValueNodeBase<DateTime?, INode>)WeeklyNotificationTime).Value;
            ((ValueNodeBase<MonthDaysDataContract?, INode>)model.MonthlyNotificationDay).Value = ((ValueNodeBase<MonthDaysDataContract?, INode>)MonthlyNotificationDay).Value;
            ((ValueNodeBase<DateTime?, INode>)model.MonthlyNotificationTime).Value = ((ValueNodeBase<DateTime?, INode>)MonthlyNotificationTime).Value;
            // The id list is copied only when the source has one with at least one child;
            // otherwise the clone keeps the list node its constructor created. For example, source
            // ids 5 and 9 become two new Int64ValueNodes in the clone with the values 5 and 9.
            if (((ValueNodeBase<NodeBase<Int64ValueNode>, NodeBase<Int64ValueNode>>)AlertGroupAssociationIds).HasValue && ((ValueNodeBase<NodeBase<Int64ValueNode>, NodeBase<Int64ValueNode>>)AlertGroupAssociationIds).Value.ChildNodesCount > 0)
            {
                ((ValueNodeBase<NodeBase<Int64ValueNode>, NodeBase<Int64ValueNode>>)model.AlertGroupAssociationIds).Value = new NodeBase<Int64ValueNode>();
                // Copies of the id nodes are added to the clone's new list, so the two models do
                // not reference the same item nodes.
                foreach (Int64ValueNode item in ((ValueNodeBase<NodeBase<Int64ValueNode>, NodeBase<Int64ValueNode>>)AlertGroupAssociationIds).Value)
                    ((ValueNodeBase<NodeBase<Int64ValueNode>, NodeBase<Int64ValueNode>>)model.AlertGroupAssociationIds).Value.AddChildNode(new Int64ValueNode { Value = item.Value });
            }
            ((ValueNodeBase<long?, INode>)model.Id).Value = ((ValueNodeBase<long?, INode>)this.Id).Value;
            // When markAsNew is true, the Id that was just copied is overwritten with
            // GenerateRandomId's result after MarkNew, so the clone does not carry the source's
            // id.
            if (markAsNew)
            {
                model.MarkNew();
                model.Id = MVCEntityModelBase.GenerateRandomId();
            }
            return model;
        }

        #endregion
        
    }
}
