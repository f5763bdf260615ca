/*
 * Defines the abstract base for one row of a query result that carries a single string value node,
 * Name. The constructor creates the node, registers it as a child and attaches a
 * PPCatalogNamesDistinctQueryResultSetModelValidator. IsDirty reports a change when either the
 * base or Name is dirty. It derives from MVCModelBase rather than the entity base and defines no
 * Clone. Abstract wrappers add a value-node form and two collection forms, and the concrete
 * partial classes of the same names without the suffix complete them.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntityFramework;
using Fenlalio.CommonLibrary.EventManager;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Entities;
using Fenlalio.CommonLibrary.MetaModels.WebControls;
using Fenlalio.CommonLibrary.MetaModels.WebControls.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Internationalization;
using System;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.ExceptionManagement;
using Fenlalio.CommonLibrary.Communication;
using Fenlalio.CommonLibrary.Configurations;
using Fenlalio.CommonLibrary.DocumentsManager;


using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MetaModels.WebControls.Grid;
using Fenlalio.CommonLibrary.MvcLib.ApplicationManagement;
using Fenlalio.CommonLibrary.MvcLib.Session;
using Fenlalio.CommonLibrary.MvcLib.WebControls.Editors;
using Newtonsoft.Json.Linq;
using Fenlalio.CommonLibrary;
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	[Serializable]
	public abstract partial class PPCatalogNamesDistinctQueryResultSetModelGenerated : MVCModelBase
	{
	
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _name;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Name
		{
			get
			{
				// Returns the field that the constructor fills, so the value is non-null unless a
				// subclass passes null to the protected setter.
				return _name;
			}
			protected set
			{
				_name = value;
			}
		}

		public override bool IsDirty
		{
			get
			{
				// Reads _name directly, so replacing Name with null through the setter would make
				// this getter throw; any new node field must also be ORed in here.
				return base.IsDirty || _name.IsDirty;
			}
		}

		public PPCatalogNamesDistinctQueryResultSetModelGenerated() : base()
		{
			
			
			Name = new StringValueNode();
			this.AddChildNode(Name);
			
			// Assigned after the child node exists, so the validator is in place once construction
			// finishes.
			Validator = new PPCatalogNamesDistinctQueryResultSetModelValidator();
		}
	}
	
	[Serializable]
	public abstract partial class PPCatalogNamesDistinctQueryResultSetModelValidatorGenerated : NodeValidator<PPCatalogNamesDistinctQueryResultSetModel>
	{
		protected override bool OnValidate(PPCatalogNamesDistinctQueryResultSetModel node)
		{
			var result = true;
			
			return result;
		}
	}

	[Serializable]
	public abstract partial class PPCatalogNamesDistinctQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<PPCatalogNamesDistinctQueryResultSetModel>
	{
		
		/// <summary>
		/// The parameterless form leaves the wrapped row to the base class.
		/// </summary>
		public PPCatalogNamesDistinctQueryResultSetModelValueNodeGenerated()
		{
		}

		/// <summary>
		/// Passes an existing result row to MVCModelValueNodeBase so that this node wraps that
		/// instance.
		/// </summary>
		public PPCatalogNamesDistinctQueryResultSetModelValueNodeGenerated(PPCatalogNamesDistinctQueryResultSetModel value) :
			base(value)
		{
		}
	}

	[Serializable]
	public abstract partial class PPCatalogNamesDistinctQueryResultSetModelCollectionGenerated : NodeBase<PPCatalogNamesDistinctQueryResultSetModel>{ }

	[Serializable]
	public abstract partial class PPCatalogNamesDistinctQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<PPCatalogNamesDistinctQueryResultSetModelValueNode, PPCatalogNamesDistinctQueryResultSetModel>{ }
}
