/*
 * Declares the concrete, serializable types built on the generated abstract bases: the model, its
 * value-node wrapper, two collection types and the validator. Each type only forwards its
 * constructor arguments, so all behaviour stays in the generated classes. The generated model
 * constructor creates the validator declared here, and the generated generic bases take these
 * concrete types as type arguments.
 */
using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	[Serializable]
	public class ProcedureRequestManagementModel : ProcedureRequestManagementModelGenerated
	{
		/// <summary>
		/// Passes both nullable enums through unchanged; null values later resolve to Index and
		/// Default in the base getters.
		/// </summary>
		public ProcedureRequestManagementModel(Nullable<ProcedureRequestManagementInitActionEnum> initAction, Nullable<ProcedureRequestManagementPerspectiveEnum> initPerspective)
			: base(initAction, initPerspective)
		{
		}
	}

	[Serializable]
	public class ProcedureRequestManagementModelValueNode : ProcedureRequestManagementModelValueNodeGenerated
	{
		public ProcedureRequestManagementModelValueNode()
			: base()
		{
		}

		public ProcedureRequestManagementModelValueNode(ProcedureRequestManagementModel value)
			: base(value)
		{
		}
	}

	[Serializable]
	public class ProcedureRequestManagementModelCollection : ProcedureRequestManagementModelCollectionGenerated
	{
		public ProcedureRequestManagementModelCollection()
			: base()
		{
		}
	}

	[Serializable]
	public class ProcedureRequestManagementModelValueNodeCollectionValueNode : ProcedureRequestManagementModelValueNodeCollectionValueNodeGenerated
	{
		public ProcedureRequestManagementModelValueNodeCollectionValueNode()
			: base()
		{
		}
	}

	[Serializable]
	public class ProcedureRequestManagementModelValidator : ProcedureRequestManagementModelValidatorGenerated
	{
		public ProcedureRequestManagementModelValidator()
		{
		}
	}    
}
