/*
 * Defines one search result row as two child value nodes, an id and a name. The constructor
 * creates both nodes, registers each as a child of this model and then assigns the row's
 * validator. IsDirty is true when the base or either node reports a change. Setters are protected,
 * so only this class or a subclass can swap a node.
 */
#region Using
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Paging;
#endregion Using

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	[Serializable] 
	public abstract class DocumentsTypeClassSearchQueryResultSetModelGenerated : MVCModelBase
	{
		#region Fields 
		private Int64ValueNode _id;
		private StringValueNode _name;
		#endregion Fields 

		#region Properties 

		public virtual Int64ValueNode Id 
		{
			get 
			{
				return _id;
			}
			protected set 
			{
				_id = value;
			}
		}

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
		
		/// <summary>
		/// Get value that represents weather the node has changes 
		/// </summary> 
		public override Boolean IsDirty
		{
			get
			{
				// Both fields are dereferenced, so replacing either node with null through a
				// protected setter makes this getter throw NullReferenceException.
				return base.IsDirty ||
						_id.IsDirty ||
						_name.IsDirty;
			}
		} 

		#endregion Properties

		public DocumentsTypeClassSearchQueryResultSetModelGenerated()
			: base()
		{
			#region Create Value Nodes

			
			#region Id
			Id = new Int64ValueNode();
			this.AddChildNode(Id);
			#endregion Id

			#region Name
			Name = new StringValueNode();
			this.AddChildNode(Name);
			#endregion Name

			#endregion Create Value Nodes

			#region Validator
			Validator = new DocumentsTypeClassSearchQueryResultSetModelValidator();
			#endregion Validator
		}
	}
}
