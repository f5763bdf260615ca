/*
 * Category result-set row model with a single 64-bit Id value node. The constructor creates the
 * node, adds it as a child and then attaches the category validator.
 */
using AlneDex.Mvc.Community.Tendering.Models;
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	[Serializable]
	public abstract class GetCategoriesByCodeNormVersionQueryResultSetModelGenerated : MVCModelBase
	{
		private Int64ValueNode _id;

		public virtual Int64ValueNode Id
		{
			get { return _id; }
			protected set { _id = value; }
		}

		/// <summary>
		/// True when the base or the Id node reports a change; a null Id set through the protected
		/// setter would throw here.
		/// </summary>
		public override bool IsDirty { get { return base.IsDirty || 
				_id.IsDirty; } }

		public GetCategoriesByCodeNormVersionQueryResultSetModelGenerated() : base()
		{
			this.Id = new Int64ValueNode();
			this.AddChildNode(this.Id);

			this.Validator = new GetCategoriesByCodeNormVersionQueryResultSetModelValidator();
		}
	}
}
