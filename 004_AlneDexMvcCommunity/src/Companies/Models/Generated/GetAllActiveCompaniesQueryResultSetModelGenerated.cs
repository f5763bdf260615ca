using System;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	/// <summary>
	/// Model definition for GetAllActiveCompaniesQueryResultSetModel.    
	/// <para>No description in DB.</para>
	/// </summary>
	[Serializable]
	public abstract class GetAllActiveCompaniesQueryResultSetModelGenerated : MVCModelBase
	{

		#region Members

		private Int64ValueNode _id;
		private StringValueNode _code;
		#endregion

		#region Properties

		/// <summary>
		/// Property for Id. 
		/// </summary>
		public virtual Int64ValueNode Id
		{
			get { return this._id; }
			protected set { this._id = value; }
		}

		/// <summary>
		/// Property for Code. 
		/// </summary>
		public virtual StringValueNode Code
		{
			get { return this._code; }
			protected set { this._code = value; }
		}
		/// <summary>
		/// Whether this model or any of its values has changed.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// This model counts as changed when the base state, Id or Code has changed. A new
				// field must be added to this check to take part.
				return base.IsDirty || this._id.IsDirty || this._code.IsDirty;
			}
		}
		#endregion

		#region Construction

		/// <summary>
		/// Basic constructor.
		/// </summary>
		public GetAllActiveCompaniesQueryResultSetModelGenerated() : base()
		{
			// Id and Code are created and registered before the validator is set, so IsDirty never
			// meets a null node.
			this.Id = new Int64ValueNode();
			this.AddChildNode(this.Id);
			this.Code = new StringValueNode();
			this.AddChildNode(this.Code);
			// Each instance gets its own validator. The one assigned here accepts every row.
			this.Validator = new GetAllActiveCompaniesQueryResultSetModelValidator();
		}
		#endregion
	}
}
