/*
 * Defines the search parameters as four child value nodes: name text, start and end indexes, and
 * sort order. The constructor creates each node, registers it as a child of this model and then
 * assigns the model's validator. IsDirty reports a change when the base or any of the four nodes
 * is dirty. Setters are protected, so only this class or a subclass can replace a node.
 */
#region Using
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
#endregion Using

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	[Serializable]
	public abstract class DocumentsTypeClassSearchQueryParametersModelGenerated
			: MVCManSearchQueryParametersModelBase
	{
		#region Fields
		private StringValueNode _name;
		private Int64ValueNode _startIdx;
		private Int64ValueNode _endIdx;
		/// <summary>
		/// Holds the sort order as an enum node, which can be compared to a member-name string.
		/// </summary>
		private DocumentsTypeClassSearchOrderParamValueNode _orderParam;
		#endregion Fields

		#region Properties
		public virtual StringValueNode Name
		{
			get
			{
				return _name;
			}
			protected set
			{
				_name = value;
			}
		}

		public virtual Int64ValueNode StartIdx
		{
			get
			{
				return _startIdx;
			}
			protected set
			{
				_startIdx = value;
			}
		}

		public virtual Int64ValueNode EndIdx
		{
			get
			{
				return _endIdx;
			}
			protected set
			{
				_endIdx = value;
			}
		}

		public virtual DocumentsTypeClassSearchOrderParamValueNode OrderParam
		{
			get
			{
				return _orderParam;
			}
			protected set
			{
				_orderParam = value;
			}
		}

		/// <summary>
		/// Get value that represents weather the node has changes
		/// </summary>
		public override Boolean IsDirty
		{
			get
			{
				// Each field is dereferenced here, so a subclass that sets a node to null through
				// a protected setter makes this getter throw NullReferenceException. A change in
				// any single node, for example EndIdx alone, marks the whole model dirty.
				return base.IsDirty ||
					_name.IsDirty ||
					_startIdx.IsDirty ||
					_endIdx.IsDirty ||
					_orderParam.IsDirty ;
			}
		}
		#endregion Properties

		/// <summary>
		/// Each node is assigned before AddChildNode, so the tree registers the same instance that
		/// the property and IsDirty read.
		/// </summary>
		public DocumentsTypeClassSearchQueryParametersModelGenerated ()
			: base()
		{
			#region Create Value Nodes

			#region Name

			Name = new StringValueNode();
			this.AddChildNode(Name);
			#endregion Name

			#region StartIdx

			StartIdx = new Int64ValueNode();
			this.AddChildNode(StartIdx);
			#endregion StartIdx

			#region EndIdx

			EndIdx = new Int64ValueNode();
			this.AddChildNode(EndIdx);
			#endregion EndIdx

			#region OrderParam

			OrderParam = new DocumentsTypeClassSearchOrderParamValueNode();
			this.AddChildNode(OrderParam);
			#endregion OrderParam

			#endregion Create Value Nodes

			#region Validator
			// The validator is assigned after the child nodes exist. Its OnValidate returns true
			// for any model.
			Validator = new DocumentsTypeClassSearchQueryParametersModelValidator();
			#endregion Validator
		}
	}
}
