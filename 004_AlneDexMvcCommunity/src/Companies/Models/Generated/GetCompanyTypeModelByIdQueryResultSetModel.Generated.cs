/*
 * Defines the abstract base for a company-type result model holding a 64-bit Id node and a string
 * Reference node. The constructor registers both as child nodes before assigning the concrete
 * validator. IsDirty is true when the base or either child reports a change.
 */
using System; 
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel; 
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes; 
using Fenlalio.CommonLibrary.MvcLib.Bundling; 
using Fenlalio.CommonLibrary.MvcLib.Models; 
using Fenlalio.CommonLibrary.MvcLib.Utils;
using AlneDex.Mvc.Community.Companies.Models;


namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	[Serializable]
	public abstract class GetCompanyTypeModelByIdQueryResultSetModelGenerated : MVCModelBase
	{
		private Int64ValueNode _id;
		private StringValueNode _reference;


		#region Node Accessors

		public virtual Int64ValueNode Id
		{
			get { return _id; }
			protected set { _id = value; }
		}

		public virtual StringValueNode Reference
		{
			get { return _reference; }
			protected set { _reference = value; }
		}
		#endregion

		public override bool IsDirty
		{
			// Reads the fields, not the virtual properties, and short-circuits on the first dirty
			// operand.
			get { return base.IsDirty || _id.IsDirty || _reference.IsDirty; }
		}
		public GetCompanyTypeModelByIdQueryResultSetModelGenerated()
		{
			Id = new Int64ValueNode();
			this.AddChildNode(Id);

			Reference = new StringValueNode();
			this.AddChildNode(Reference);

			// The concrete validator class must be instantiable with no arguments.
			Validator = new GetCompanyTypeModelByIdQueryResultSetModelValidator();
		}
	}
}
