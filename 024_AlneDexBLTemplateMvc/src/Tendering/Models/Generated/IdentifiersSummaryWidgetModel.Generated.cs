/*
 * Holds the state tree for the identifiers summary widget. It has nullable action and perspective
 * fields with fallback defaults and nine child nodes: the current document, a contract notice,
 * three boolean display flags, two strings, the current step and a collection of external
 * identifier results. The constructor stores the requested action and perspective, names the node,
 * then creates and registers every child with AddChildNode in declaration order before attaching
 * the widget validator. IsDirty reads the same nine fields, so a change in any child marks the
 * whole widget changed. Subclasses can swap a child only through its protected setter.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels.Attributes;
using Fenlalio.CommonLibrary.Common.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Common.Models;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Services;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	/// <summary>
	/// Custom class implementation. To be extended in <see cref="IdentifiersSummaryWidgetModel"/>.
	/// </summary>
	[Serializable]
	public abstract class IdentifiersSummaryWidgetModelGenerated : MVCInstanceModelBase
	{
		
		#region Properties
		
		/// <summary>
		/// Null means no action was requested; the getter supplies View in that case.
		/// </summary>
		private IdentifiersSummaryWidgetInitActionEnum? _initAction;
        /// <summary>
        /// Gets or sets the Initial Action.
        /// </summary>
        /// <value>
        /// The Init Action.
        /// </value>
		public IdentifiersSummaryWidgetInitActionEnum InitAction
		{
			// The first read of a null field stores View. From then on the field is never null,
			// and a widget built with a null action keeps reporting View until the setter assigns
			// another value.
			get
			{
				if (!_initAction.HasValue)
				{
					 _initAction = IdentifiersSummaryWidgetInitActionEnum.View;
				}
				return _initAction.Value;
			}
			set
			{
				_initAction = value;
			}
		}

		private IdentifiersSummaryWidgetPerspectiveEnum? _enumCurrentPerspective;
		/// <summary>
		/// Gets or sets the Current Perspective.
        /// Default: Default
		/// </summary>
		/// <value>
		/// The Current Perspective.
		/// </value>
		public IdentifiersSummaryWidgetPerspectiveEnum CurrentPerspective
		{
			// Falls back to Default without storing it. With a null initPerspective the field
			// stays null, and every read returns Default until the setter runs.
			get
			{
				if( !_enumCurrentPerspective.HasValue )
				{
					return IdentifiersSummaryWidgetPerspectiveEnum.Default;
				}

				return _enumCurrentPerspective.Value;
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}

        /// <summary>
        /// Children are exposed through virtual properties with protected setters. IsDirty reads
        /// the backing fields, so a node swapped in through a setter is the one it checks.
        /// </summary>
        private IProcedureDocumentModelValueNode _currentDocument;
        public virtual IProcedureDocumentModelValueNode CurrentDocument { get { return _currentDocument; } protected set { _currentDocument = value; } }
        private ContractNoticeModelValueNode _contractNotice;
        public virtual ContractNoticeModelValueNode ContractNotice { get { return _contractNotice; } protected set { _contractNotice = value; } }
        private BooleanValueNode _contractNoticeView;
        public virtual BooleanValueNode ContractNoticeView { get { return _contractNoticeView; } protected set { _contractNoticeView = value; } }
        private BooleanValueNode _showSerialNumber;
        public virtual BooleanValueNode ShowSerialNumber { get { return _showSerialNumber; } protected set { _showSerialNumber = value; } }
        private BooleanValueNode _showExternalIdsTable;
        public virtual BooleanValueNode ShowExternalIdsTable { get { return _showExternalIdsTable; } protected set { _showExternalIdsTable = value; } }
        private StringValueNode _uniqueIdentifier;
        public virtual StringValueNode UniqueIdentifier { get { return _uniqueIdentifier; } protected set { _uniqueIdentifier = value; } }
        private StringValueNode _serialNumber;
        public virtual StringValueNode SerialNumber { get { return _serialNumber; } protected set { _serialNumber = value; } }
        private StepMetaDataModelValueNode _currentStep;
        public virtual StepMetaDataModelValueNode CurrentStep { get { return _currentStep; } protected set { _currentStep = value; } }
        /// <summary>
        /// The only child that is a collection value node, which is why IsDirty casts it to a
        /// different NodeBase type from the others.
        /// </summary>
        private AlneDex.Mvc.Community.Common.Models.GetExternalIdentifierByDocumentUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode _externalIntegrations;
        public virtual AlneDex.Mvc.Community.Common.Models.GetExternalIdentifierByDocumentUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode ExternalIntegrations { get { return _externalIntegrations; } protected set { _externalIntegrations = value; } }
		#endregion
		
		#region IsDirty
		
		/// <summary>
		/// True if the base or any of the nine children is dirty. The children are checked left to
		/// right, and the check stops at the first true. Eight children are cast to
		/// NodeBase&lt;INode&gt;, while ExternalIntegrations is cast to NodeBase of its item value
		/// node type. A new child must be added to this chain, or its edits go unseen.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
                return base.IsDirty || (((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_currentDocument).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_contractNotice).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_contractNoticeView).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_showSerialNumber).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_showExternalIdsTable).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_uniqueIdentifier).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_serialNumber).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_currentStep).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Common.Models.GetExternalIdentifierByDocumentUniqueIdentifierQueryResultSetModelValueNode>>)_externalIntegrations).IsDirty);
			}
		}
		
		#endregion
		
		/// <summary>
		/// Both arguments may be null. They are stored unchanged so that the getters can supply
		/// View and Default later.
		/// </summary>
		public IdentifiersSummaryWidgetModelGenerated(IdentifiersSummaryWidgetInitActionEnum? initAction,IdentifiersSummaryWidgetPerspectiveEnum? initPerspective)
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;

            // Names this node in the tree and ties Owner to this instance.
            NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier()
            {
                Name = "IdentifiersSummaryWidgetModel",
                Owner = this
            };

            // CurrentDocument is the only child built with an argument, here null; every other
            // child uses a parameterless constructor.
            CurrentDocument = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.IProcedureDocumentModelValueNode(null);
			AddChildNode(CurrentDocument);
            ContractNotice = new AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModelValueNode();
			AddChildNode(ContractNotice);
            ContractNoticeView = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			AddChildNode(ContractNoticeView);
            ShowSerialNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			AddChildNode(ShowSerialNumber);
            ShowExternalIdsTable = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			AddChildNode(ShowExternalIdsTable);
            UniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(UniqueIdentifier);
            SerialNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(SerialNumber);
            CurrentStep = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModelValueNode();
			AddChildNode(CurrentStep);
            ExternalIntegrations = new AlneDex.Mvc.Community.Common.Models.GetExternalIdentifierByDocumentUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode();
			AddChildNode(ExternalIntegrations);
			// Attached after all nine children are registered. Its OnValidate accepts every
			// widget.
			Validator = new IdentifiersSummaryWidgetModelValidator();

        }
	}
}
