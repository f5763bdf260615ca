/*
 * Holds the page state for a bids assessment report as a tree of value nodes. The concrete classes
 * in the first namespace only forward constructor arguments to abstract bases in the second. The
 * base model's constructor stores the optional init action and perspective, creates eleven child
 * value nodes, attaches each with AddChildNode, and then assigns a validator. IsDirty combines the
 * model's own state with the state of each child. The value node, collection and validator types
 * wrap or check the model so it can sit inside larger trees.
 */
#region Usings
using System;

using AlneDex.Mvc.Marketplace.Resources;
using AlneDex.Mvc.Marketplace.Tendering.Models;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Templates;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.Services;

using AlneDex.Mvc.Marketplace.Office.Models;
#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	/// <summary>
	/// SEMI-AUTO GENERATED
	/// </summary>
	[Serializable]
	public class BidsAssessmentReportModel : Generated.BidsAssessmentReportModelGenerated
	{
		/// <summary>
		/// Either argument may be null; a null init action reads back as Index and a null
		/// perspective reads back as Default through the base properties.
		/// </summary>
		public BidsAssessmentReportModel(BidsAssessmentReportInitActionEnum? initAction, BidsAssessmentReportPerspectiveEnum? initPerspective)
			: base(initAction, initPerspective)
		{
		}
	}

	/// <summary>
	/// SEMI-AUTO GENERATED
	/// </summary>
	[Serializable]
	public class BidsAssessmentReportModelValueNode : Generated.BidsAssessmentReportModelValueNodeGenerated
	{
		/// <summary>
		/// Creates the wrapper with no model attached, leaving the base to decide the initial
		/// value.
		/// </summary>
		public BidsAssessmentReportModelValueNode()
		{
		}
		
		/// <summary>
		/// Wraps an existing model instance, passing it straight to the base value node.
		/// </summary>
		public BidsAssessmentReportModelValueNode(BidsAssessmentReportModel value)
			: base(value)
		{
		}
	}

	/// <summary>
	/// SEMI-AUTO GENERATED
	/// </summary>
	[Serializable]
	public class BidsAssessmentReportModelCollection : Generated.BidsAssessmentReportModelCollectionGenerated
	{
		/// <summary>
		/// Adds nothing to the base collection, so all item handling comes from NodeBase.
		/// </summary>
		public BidsAssessmentReportModelCollection()
		{
		}
	}

	/// <summary>
	/// SEMI-AUTO GENERATED
	/// </summary>
	[Serializable]
	public class BidsAssessmentReportModelValueNodeCollectionValueNode : Generated.BidsAssessmentReportModelValueNodeCollectionValueNodeGenerated
	{
		/// <summary>
		/// Relies entirely on the base collection value node for its item and model types.
		/// </summary>
		public BidsAssessmentReportModelValueNodeCollectionValueNode()
		{
		}
	}

	/// <summary>
	/// SEMI-AUTO GENERATED
	/// </summary>
	[Serializable]
	public class BidsAssessmentReportModelValidator : Generated.BidsAssessmentReportModelValidatorGenerated
	{
		/// <summary>
		/// Is created by the model constructor and adds no rules of its own.
		/// </summary>
		public BidsAssessmentReportModelValidator()
		{
		}
	}
}

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	/// <summary>
	/// BLTEMPLATE GENERATED - can only be updated via regeneration in Zion Management environment
	/// </summary>
	[Serializable]
	public abstract class BidsAssessmentReportModelGenerated : MVCInstanceModelBase
	{
		#region Fields

		/// <summary>
		/// Stays null until set by the constructor, the setter or the first read of InitAction.
		/// </summary>
		private BidsAssessmentReportInitActionEnum? _initAction;
		/// <summary>
		/// Like every node field below, this is filled in the constructor, and IsDirty dereferences
		/// it, so setting it to null through the protected setter makes IsDirty throw.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _signatureType;
		private AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModelValueNode _currentRequest;
		private AlneDex.Mvc.Marketplace.Tendering.Models.PartyModelValueNode _currentManagingAuthority;
		private AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureAssessmentModelValueNode _currentProcedureAssessment;
		private AlneDex.Mvc.Marketplace.Office.Models.PDocPrintTemplateModelValueNodeCollectionValueNode _assessmentReportCatalogs;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _assessmentReportTemplate;
		private AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureAssessmentReportModelValueNodeCollectionValueNode _procedureAssessmentReports;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _selectedTemplateCode;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _startIndex;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _endIndex;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _pageNumber;
		#endregion

		#region Init Action to be executed

		/// <summary>
		/// The getter writes Index into the field on its first read when nothing was given. For
		/// example, a model built with a null init action returns Index and afterwards holds Index,
		/// so later reads no longer hit the null branch.
		/// </summary>
		public BidsAssessmentReportInitActionEnum InitAction
		{
			get
			{
				if (_initAction == null)
				{
					_initAction = BidsAssessmentReportInitActionEnum.Index;
				}
				
				return _initAction.Value;
			}
			set
			{
				_initAction = value;
			}
		}

		#endregion
		#region Declarations

		private BidsAssessmentReportPerspectiveEnum? _enumCurrentPerspective = default(BidsAssessmentReportPerspectiveEnum?);
		
		/// <summary>
		/// Unlike InitAction, the getter returns Default without storing it, so the field stays
		/// null until something assigns a perspective.
		/// </summary>
		public BidsAssessmentReportPerspectiveEnum CurrentPerspective
		{
			//BLTemplate.UIEvent.GeneratedForEnum
			get
			{
				if (!_enumCurrentPerspective.HasValue)
				{
					return BidsAssessmentReportPerspectiveEnum.Default;
				}
				
				return _enumCurrentPerspective.Value;
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}

		/// <summary>
		/// These node properties are virtual and the constructor assigns them, so any override runs
		/// during base construction, before the derived constructor body.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SignatureType
		{
			get
			{
				return _signatureType;
			}
			protected set
			{
				_signatureType = value;
			}
		}

		public virtual AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModelValueNode CurrentRequest
		{
			get
			{
				return _currentRequest;
			}
			protected set
			{
				_currentRequest = value;
			}
		}

		public virtual AlneDex.Mvc.Marketplace.Tendering.Models.PartyModelValueNode CurrentManagingAuthority
		{
			get
			{
				return _currentManagingAuthority;
			}
			protected set
			{
				_currentManagingAuthority = value;
			}
		}

		public virtual AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureAssessmentModelValueNode CurrentProcedureAssessment
		{
			get
			{
				return _currentProcedureAssessment;
			}
			protected set
			{
				_currentProcedureAssessment = value;
			}
		}

		public virtual AlneDex.Mvc.Marketplace.Office.Models.PDocPrintTemplateModelValueNodeCollectionValueNode AssessmentReportCatalogs
		{
			get
			{
				return _assessmentReportCatalogs;
			}
			protected set
			{
				_assessmentReportCatalogs = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode AssessmentReportTemplate
		{
			get
			{
				return _assessmentReportTemplate;
			}
			protected set
			{
				_assessmentReportTemplate = value;
			}
		}

		public virtual AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureAssessmentReportModelValueNodeCollectionValueNode ProcedureAssessmentReports
		{
			get
			{
				return _procedureAssessmentReports;
			}
			protected set
			{
				_procedureAssessmentReports = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SelectedTemplateCode
		{
			get
			{
				return _selectedTemplateCode;
			}
			protected set
			{
				_selectedTemplateCode = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode StartIndex
		{
			get
			{
				return _startIndex;
			}
			protected set
			{
				_startIndex = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode EndIndex
		{
			get
			{
				return _endIndex;
			}
			protected set
			{
				_endIndex = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode PageNumber
		{
			get
			{
				return _pageNumber;
			}
			protected set
			{
				_pageNumber = value;
			}
		}
		#endregion

		#region Methods And Properties For State Tracking

		/// <summary>
		/// The check reads base state first, then each child in field order, and stops at the first
		/// dirty node. The collection fields are cast to their own NodeBase types rather than
		/// NodeBase of INode.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty
					|| ((NodeBase<INode>)_signatureType).IsDirty
					|| ((NodeBase<INode>)_currentRequest).IsDirty
					|| ((NodeBase<INode>)_currentManagingAuthority).IsDirty
					|| ((NodeBase<INode>)_currentProcedureAssessment).IsDirty
					|| ((NodeBase<NodeBase<PDocPrintTemplateModelValueNode>>)_assessmentReportCatalogs).IsDirty
					|| ((NodeBase<INode>)_assessmentReportTemplate).IsDirty
					|| ((NodeBase<NodeBase<ProcedureAssessmentReportModelValueNode>>)_procedureAssessmentReports).IsDirty
					|| ((NodeBase<INode>)_selectedTemplateCode).IsDirty
					|| ((NodeBase<INode>)_startIndex).IsDirty
					|| ((NodeBase<INode>)_endIndex).IsDirty
					|| ((NodeBase<INode>)_pageNumber).IsDirty;
			}
		}

		#endregion

		/// <summary>
		/// Each child is assigned through its property and then passed to AddChildNode by reading
		/// the same property back, so both refer to the one instance.
		/// </summary>
		public BidsAssessmentReportModelGenerated (BidsAssessmentReportInitActionEnum? initAction, BidsAssessmentReportPerspectiveEnum? initPerspective)
		{
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
			#region Initiate child objects
			// The identifier carries a fixed name and points back to this model as its owner.
			NodeId = new NodeIdentifier { Name = "BidsAssessmentReportModel", Owner = this };
			SignatureType = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ();
			this.AddChildNode (SignatureType);
			CurrentRequest = new AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModelValueNode ();
			this.AddChildNode (CurrentRequest);
			CurrentManagingAuthority = new AlneDex.Mvc.Marketplace.Tendering.Models.PartyModelValueNode ();
			this.AddChildNode (CurrentManagingAuthority);
			CurrentProcedureAssessment = new AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureAssessmentModelValueNode ();
			this.AddChildNode (CurrentProcedureAssessment);
			AssessmentReportCatalogs = new AlneDex.Mvc.Marketplace.Office.Models.PDocPrintTemplateModelValueNodeCollectionValueNode ();
			this.AddChildNode (AssessmentReportCatalogs);
			AssessmentReportTemplate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode ();
			this.AddChildNode (AssessmentReportTemplate);
			ProcedureAssessmentReports = new AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureAssessmentReportModelValueNodeCollectionValueNode ();
			this.AddChildNode (ProcedureAssessmentReports);
			SelectedTemplateCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ();
			this.AddChildNode (SelectedTemplateCode);
			StartIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode ();
			this.AddChildNode (StartIndex);
			EndIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode ();
			this.AddChildNode (EndIndex);
			PageNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode ();
			this.AddChildNode (PageNumber);

			
			#endregion		
			
			// The validator is assigned last, after every child node exists.
			this.Validator = new BidsAssessmentReportModelValidator();
		}
	}
	
	/// <summary>
	/// BLTEMPLATE GENERATED - can only be updated via regeneration in Zion Management environment
	/// </summary>
	[Serializable]
	public abstract class BidsAssessmentReportModelValidatorGenerated : NodeValidator<BidsAssessmentReportModel>
	{
		/// <summary>
		/// No checks run before the flag is returned, so this method reports every node as valid.
		/// </summary>
		protected override bool OnValidate(BidsAssessmentReportModel node)
		{
			bool pIsValid = true;
			
			
			return pIsValid;
		}
		
		/// <summary>
		/// Is protected, so only a derived validator can be constructed.
		/// </summary>
		protected BidsAssessmentReportModelValidatorGenerated()
		{}
	}
	
	/// <summary>
	/// BLTEMPLATE GENERATED - can only be updated via regeneration in Zion Management environment
	/// </summary>
	[Serializable]
	public abstract class BidsAssessmentReportModelValueNodeGenerated : MVCModelValueNodeBase<BidsAssessmentReportModel>
	{
		/// <summary>
		/// Forwards to the parameterless base constructor without setting a model.
		/// </summary>
		public BidsAssessmentReportModelValueNodeGenerated()
			: base()
		{
		}
		
		/// <summary>
		/// Hands the given model to the base, which holds it as the node's value.
		/// </summary>
		public BidsAssessmentReportModelValueNodeGenerated(BidsAssessmentReportModel value)
			: base(value)
		{
		}
	}
	
	/// <summary>
	/// BLTEMPLATE GENERATED - can only be updated via regeneration in Zion Management environment
	/// </summary>
	[Serializable]
	public abstract class BidsAssessmentReportModelCollectionGenerated : NodeBase<BidsAssessmentReportModel>
	{
		/// <summary>
		/// Is protected, so only the concrete collection class can be instantiated.
		/// </summary>
		protected BidsAssessmentReportModelCollectionGenerated()
		{}
	}
	
	/// <summary>
	/// BLTEMPLATE GENERATED - can only be updated via regeneration in Zion Management environment
	/// </summary>
	[Serializable]
	public abstract class BidsAssessmentReportModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<BidsAssessmentReportModelValueNode, BidsAssessmentReportModel>
	{
		/// <summary>
		/// Pairs the value node type with the model type through the generic base and adds nothing
		/// else.
		/// </summary>
		protected BidsAssessmentReportModelValueNodeCollectionValueNodeGenerated()
		{
		}
	}
}
