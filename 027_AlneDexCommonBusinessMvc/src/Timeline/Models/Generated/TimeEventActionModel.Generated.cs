/*
 * Generated base for a time event action model, a tree entity with four child value nodes: the
 * action option, the action type, a time scale string and a callback JavaScript function string.
 * The constructor creates and registers each child, and IsDirty ORs their dirty flags with the
 * base. Clone builds a new concrete model from the same values.
 */
using System;
using Fenlalio.CommonLibrary.Common.Dates;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.CommonBusiness.Mvc.Timeline.Models.Generated;
using AlneDex.CommonBusiness.Mvc.Timeline.Models;

namespace AlneDex.CommonBusiness.Mvc.Timeline.Models.Generated
{
	[Serializable]
	public abstract class TimeEventActionModelGenerated : MVCEntityModelBase
    {
        private TimeEventActionOptionValueNode _action;
        private TimeEventActionTypeValueNode _type;
        private StringValueNode _timeScale;
        private StringValueNode _callBackJavaScriptFunction;

		/// <summary>
		///System.Nullable`1[AlneDex.CommonBusiness.Services.Contracts.Timeline.TimeEventActionOptionDataContract]
		/// </summary>
		public virtual TimeEventActionOptionValueNode Action
		{
			get { return _action; }
            protected set { _action = value; }
		}

		/// <summary>
		///System.Nullable`1[AlneDex.CommonBusiness.Services.Contracts.Timeline.TimeEventActionTypeDataContract]
		/// </summary>
		public virtual TimeEventActionTypeValueNode Type
		{
			get { return _type; }
            protected set { _type = value; }
		}

		/// <summary>
        ///Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode
		/// </summary>
		public virtual StringValueNode TimeScale
		{
			get { return _timeScale; }
            protected set { _timeScale = value; }
		}

		/// <summary>
        ///Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode
		/// </summary>
		public virtual StringValueNode CallBackJavaScriptFunction
		{
			get { return _callBackJavaScriptFunction; }
            protected set { _callBackJavaScriptFunction = value; }
		}

		public override bool IsDirty
		{
			get
			{
				// Reads every child node, so none of the four properties may be left null after
				// construction or after a subclass calls a setter.
				return base.IsDirty
                       || Action.IsDirty
                       || Type.IsDirty
                       || TimeScale.IsDirty
                       || CallBackJavaScriptFunction.IsDirty;
			}
		}

		public TimeEventActionModelGenerated()
		{
            // Each child is assigned before AddChildNode, so the property and the registered tree
            // child are the same object.
            Action = new TimeEventActionOptionValueNode();
            AddChildNode(Action);

            Type = new TimeEventActionTypeValueNode();
            AddChildNode(Type);

            TimeScale = new StringValueNode();
            AddChildNode(TimeScale);

            CallBackJavaScriptFunction = new StringValueNode();
            AddChildNode(CallBackJavaScriptFunction);

			Validator = new TimeEventActionModelValidator();
		}

		public override object Clone()
		{
			return Clone(false);
		}

		public virtual TimeEventActionModel Clone(bool markAsNew)
		{
			// Values are assigned one by one into the new model's own child nodes, so the two
			// models never share a node. The Id is copied as well.
			var newObj = new TimeEventActionModel();
            newObj.Action.Value = Action.Value;
            newObj.Type.Value = Type.Value;
            newObj.TimeScale.Value = TimeScale.Value;
            newObj.CallBackJavaScriptFunction.Value = CallBackJavaScriptFunction.Value;
            newObj.Id.Value = Id.Value;

			// With markAsNew the copy is flagged new and given a random Id in place of the copied
			// one.
			if(markAsNew)
			{
				newObj.MarkNew();
				newObj.Id = GenerateRandomId();
			}
			return newObj;
		}
	}
}
