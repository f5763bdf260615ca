/*
 * Models a result row of two string value nodes, a code and a label, with its validator,
 * single-row value node and collection types. The constructor creates both nodes, registers each
 * with AddChildNode and then installs the concrete validator. IsDirty reports a change if the base
 * or either node reports one.
 */
using System;
using System.Dynamic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]		
    public abstract class GetProcedureLabelsQueryResultSetModelGenerated : MVCModelBase
    {
		#region private attributes

		private StringValueNode _code;
		private StringValueNode _label;

		#endregion

		#region public properties

		public virtual StringValueNode Code { get { return _code; } protected set { _code=value;}
		}

		public virtual StringValueNode Label { get { return _label; } protected set { _label=value;}
		}
		/// <summary>
		/// Short-circuits left to right: a changed Code returns true before Label is read. Both
		/// nodes must be non-null, which the constructor ensures.
		/// </summary>
		public override bool IsDirty { get { return base.IsDirty || _code.IsDirty || _label.IsDirty; } }

		#endregion

		/// <summary>
		/// Code is created and registered before Label, so it is added as a child node first.
		/// </summary>
		public GetProcedureLabelsQueryResultSetModelGenerated()
            : base()
        {
			
			Code = new StringValueNode();
			AddChildNode(Code);
			Label = new StringValueNode();
			AddChildNode(Label);
			Validator = new GetProcedureLabelsQueryResultSetModelValidator();
		}
		
    }

    [Serializable]		
    public abstract class GetProcedureLabelsQueryResultSetModelValidatorGenerated : NodeValidator<GetProcedureLabelsQueryResultSetModel>
    {
		/// <summary>
		/// Imposes no rule on the row: the result is fixed at true.
		/// </summary>
		protected override bool OnValidate(GetProcedureLabelsQueryResultSetModel node)
        {
			bool result = true;
			return result;
		}
    }
	

    [Serializable]
    public abstract class GetProcedureLabelsQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetProcedureLabelsQueryResultSetModel>
    {
		public GetProcedureLabelsQueryResultSetModelValueNodeGenerated()
            : base()
        {
		}
		
		public GetProcedureLabelsQueryResultSetModelValueNodeGenerated(GetProcedureLabelsQueryResultSetModel value)
			: base(value)
        	{
		}
    }

    /// <summary>
    /// Collection base typed on the row model; it declares no members of its own.
    /// </summary>
    [Serializable]
    public abstract class GetProcedureLabelsQueryResultSetModelCollectionGenerated : NodeBase<GetProcedureLabelsQueryResultSetModel>
    {
	}

	[Serializable]
	public abstract class GetProcedureLabelsQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetProcedureLabelsQueryResultSetModelValueNode, GetProcedureLabelsQueryResultSetModel>
    {
    }
    
}

namespace AlneDex.Mvc.Community.Tendering.Models
{
    using AlneDex.Mvc.Community.Tendering.Models.Generated;

    /// <summary>
    /// The empty concrete types that follow each derive from their generated counterpart, so the
    /// generic type arguments above resolve to non-abstract classes.
    /// </summary>
    [Serializable]
    public class GetProcedureLabelsQueryResultSetModel:GetProcedureLabelsQueryResultSetModelGenerated{}

    [Serializable]
    public class GetProcedureLabelsQueryResultSetModelValidator:GetProcedureLabelsQueryResultSetModelValidatorGenerated{}

    [Serializable]
    public class GetProcedureLabelsQueryResultSetModelValueNode:GetProcedureLabelsQueryResultSetModelValueNodeGenerated
    {
		/// <summary>
		/// Repeats the two constructors, which are not inherited, and forwards each one to the
		/// base.
		/// </summary>
		public GetProcedureLabelsQueryResultSetModelValueNode()
            : base()
        {
		}
		
		public GetProcedureLabelsQueryResultSetModelValueNode(GetProcedureLabelsQueryResultSetModel value)
			: base(value)
        	{
		}
    }

    [Serializable]
    public class GetProcedureLabelsQueryResultSetModelCollection:GetProcedureLabelsQueryResultSetModelCollectionGenerated{}

    [Serializable]
    public class GetProcedureLabelsQueryResultSetModelValueNodeCollectionValueNode:GetProcedureLabelsQueryResultSetModelValueNodeCollectionValueNodeGenerated{}
}
