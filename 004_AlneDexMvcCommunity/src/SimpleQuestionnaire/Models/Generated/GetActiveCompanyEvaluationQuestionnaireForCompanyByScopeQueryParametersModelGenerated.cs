/*
 * Defines the query-parameters model for fetching a company's active evaluation questionnaires by
 * scope, together with its validator, value node and collection types. The model owns six value
 * nodes: an owner company code, flags for public and private scope access, 64-bit start and end
 * indexes, and an enum node for the sort order. The constructor creates each node, registers it as
 * a child, and then attaches the validator. IsDirty combines the base flag with each child's flag.
 * The generated validator accepts every model, and the concrete subclasses in the second namespace
 * only forward constructors.
 */
namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated
{
using System;
using System.Xml.Serialization;
using System.Web;
using System.Web.Mvc;
using System.Xml.XPath;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Mvc.Community.SimpleQuestionnaire.Models;
using AlneDex.Mvc.Community.SimpleQuestionnaire;
using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;

	[Serializable]
	public abstract class GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryParametersModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
	{
		/// <summary>
		/// String node for the owning company's code. Like every field here, it is created in the
		/// constructor and must stay non-null because IsDirty reads it unchecked.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _ownerCompanyCode;
		
		public virtual  Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode  OwnerCompanyCode
		{
			get
			{
				return _ownerCompanyCode;
			}
			
			protected set
			{
				_ownerCompanyCode = value;
			}
		}
		
		/// <summary>
		/// Scope access is carried as two independent flags. Nothing in this model stops both, or
		/// neither, from being set.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _hasAccessToPublicScope;
		
		public virtual  Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode  HasAccessToPublicScope
		{
			get
			{
				return _hasAccessToPublicScope;
			}
			
			protected set
			{
				_hasAccessToPublicScope = value;
			}
		}
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _hasAccessToPrivateScope;
		
		public virtual  Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode  HasAccessToPrivateScope
		{
			get
			{
				return _hasAccessToPrivateScope;
			}
			
			protected set
			{
				_hasAccessToPrivateScope = value;
			}
		}
		
		/// <summary>
		/// Start and end indexes are plain 64-bit nodes. No check here ties them together, so a
		/// start above the end is not rejected by this model.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _startIdx;
		
		public virtual  Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode  StartIdx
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
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _endIdx;
		
		public virtual  Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode  EndIdx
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
		
		/// <summary>
		/// Order node wrapping the contract enum. It also supports comparison with an enum member
		/// name through its string operators.
		/// </summary>
		private AlneDex.Mvc.Community.SimpleQuestionnaire.Models.GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeOrderParamValueNode _orderParam;
		
		public virtual  AlneDex.Mvc.Community.SimpleQuestionnaire.Models.GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeOrderParamValueNode  OrderParam
		{
			get
			{
				return _orderParam;
			}
			
			// Only assigns the field. A replacement node is not passed to AddChildNode, although
			// IsDirty will read it.
			protected set
			{
				_orderParam = value;
			}
		}
		
		/// <summary>
		/// True when the base or any one of the six child nodes is dirty, checked in declaration
		/// order with short-circuiting. A new field must be added both here and in the constructor.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty 
				|| _ownerCompanyCode.IsDirty
				|| _hasAccessToPublicScope.IsDirty
				|| _hasAccessToPrivateScope.IsDirty
				|| _startIdx.IsDirty
				|| _endIdx.IsDirty
				|| _orderParam.IsDirty
				;
			}
			
		}
		
		
		/// <summary>
		/// Each node is created through its property and that same instance is registered with
		/// AddChildNode, so the property and the child agree from the start.
		/// </summary>
		public GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryParametersModelGenerated() : base()
		{
			OwnerCompanyCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(OwnerCompanyCode);
			HasAccessToPublicScope = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			AddChildNode(HasAccessToPublicScope);
			HasAccessToPrivateScope = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			AddChildNode(HasAccessToPrivateScope);
			StartIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			AddChildNode(StartIdx);
			EndIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			AddChildNode(EndIdx);
			// The order node starts with no explicit value passed. Its initial value is whatever
			// the parameterless enum node constructor leaves.
			OrderParam = new AlneDex.Mvc.Community.SimpleQuestionnaire.Models.GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeOrderParamValueNode();
			AddChildNode(OrderParam);
			// Set after the children are registered. It resolves to the concrete validator in the
			// second namespace.
			Validator = new GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryParametersModelValidator();
		}
	}

	[Serializable]
	public abstract class GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryParametersModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryParametersModel>
	{
		/// <summary>
		/// Returns true unconditionally, so the index range, scope flags and company code are not
		/// validated by generated code.
		/// </summary>
		protected override bool OnValidate(GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryParametersModel node)
		{
			return true
			;
		}

		protected GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryParametersModelValidatorGenerated() : base()
		{
		}
	}

	/// <summary>
	/// Value node whose payload is one parameters model. It can be built empty or around an
	/// existing model.
	/// </summary>
	[Serializable]
	public abstract class GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryParametersModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryParametersModel>
	{
		public GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryParametersModelValueNodeGenerated() : base()
		{
		}

		public GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryParametersModelValueNodeGenerated(GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryParametersModel value) : base(value)
		{
		}
		
	}

	/// <summary>
	/// Protected constructor: only the concrete collection below is instantiable.
	/// </summary>
	[Serializable]
	public abstract class GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryParametersModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryParametersModel>
	{
		protected GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryParametersModelCollectionGenerated() : base()
		{
		}
	}

	/// <summary>
	/// Generic arguments pair the concrete value node with its model and must be renamed together.
	/// </summary>
	[Serializable]
	public abstract class GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryParametersModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryParametersModelValueNode, GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryParametersModel>
	{
		protected GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryParametersModelValueNodeCollectionValueNodeGenerated() : base()
		{
		}
	}

}
namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
	

using System;
using System.Xml.Serialization;
using System.Web;
using System.Web.Mvc;
using System.Xml.XPath;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Mvc.Community.SimpleQuestionnaire.Models;
using AlneDex.Mvc.Community.SimpleQuestionnaire;
using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;

	/// <summary>
	/// Concrete parameters model. All six nodes and the validator come from the generated base
	/// constructor.
	/// </summary>
	[Serializable]
	public class GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryParametersModel : AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated.GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryParametersModelGenerated
	{
		public GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryParametersModel() : base()
		{
		}
	}

	/// <summary>
	/// Concrete value node. Both constructors only forward, mirroring the generated pair.
	/// </summary>
	[Serializable]
	public class GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryParametersModelValueNode : AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated.GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryParametersModelValueNodeGenerated
	{
		public GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryParametersModelValueNode() : base()
		{
		}

		public GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryParametersModelValueNode(GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryParametersModel value) : base(value)
		{
		}
		
	}

	[Serializable]
	public class GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryParametersModelCollection : AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated.GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryParametersModelCollectionGenerated
	{
		public GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryParametersModelCollection() : base()
		{
		}
		
		
	}

	[Serializable]
	public class GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryParametersModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated.GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryParametersModelValueNodeCollectionValueNodeGenerated
	{
		public GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryParametersModelValueNodeCollectionValueNode() : base()
		{
		}
		
		
	}

	/// <summary>
	/// Concrete validator created by the generated model constructor. Custom rules belong in an
	/// override here.
	/// </summary>
	[Serializable]
	public class GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryParametersModelValidator : AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated.GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryParametersModelValidatorGenerated
	{
		public GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryParametersModelValidator() : base()
		{
		}
	}

}
