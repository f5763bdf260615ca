using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;
using System.Collections.Generic;
using System.Linq;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated
{
	/// <summary>
	/// View Model for the ProceduresCatalog screen of the ProcedureProfile solution.
	///<br />Serves the needs of the catalogs, enables tasks in the procument procedure (problem catalog, catalog for new products...)
	/// </summary>
	[Serializable]
	public abstract class ProcedureDocumentsCatalogEditModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
	{

		private List<string> availableScreenCodes;
		private AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureDocumentsCatalogModelValueNode _currentCatalog;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _revisionType;
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode _revisionTypes;



		/// <summary>
		/// Enumeration field that defines the Init Action used for view model initialization.
		/// Used by the OnInit method.
		///<br />Possible values included in the ProcedureDocumentsCatalogEditInitActionEnum enumeration
		/// </summary>
		public ProcedureDocumentsCatalogEditInitActionEnum InitAction
		{
			get
			{
				// An unset action falls back to Create and that value is stored, so later reads
				// keep returning Create even though the field was never assigned.
				if (!_initAction.HasValue)
				{
					_initAction = ProcedureDocumentsCatalogEditInitActionEnum.Create;
				}
				return _initAction.Value;
			}
			set
			{
				_initAction = value;
			}
		} private ProcedureDocumentsCatalogEditInitActionEnum? _initAction;

		/// <summary>
		/// Enumeration field that defines the current UI perspective. Used by the OnInit method.
		///<br />Possible values included in the ProcedureDocumentsCatalogEditPerspectiveEnum enumeration
		/// </summary>
		public ProcedureDocumentsCatalogEditPerspectiveEnum CurrentPerspective
		{
			get
			{
				// Unlike InitAction, a missing perspective is not stored; Default is returned on
				// each read until a value is set.
				if (_enumCurrentPerspective == null)
				{
					return ProcedureDocumentsCatalogEditPerspectiveEnum.Default;
				}
				return _enumCurrentPerspective.Value;
			}
			set { _enumCurrentPerspective = value; }
		}

		private ProcedureDocumentsCatalogEditPerspectiveEnum? _enumCurrentPerspective = null;


		/// <summary>
		/// Gets CurrentCatalog
		/// </summary>
		public virtual AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureDocumentsCatalogModelValueNode CurrentCatalog
		{
			get
			{
				return _currentCatalog;
			}

			protected set
			{
				_currentCatalog = value;
			}
		}


		/// <summary>
		/// Gets Revision type
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode RevisionType
		{
			get
			{
				return _revisionType;
			}

			protected set
			{
				_revisionType = value;
			}
		}


		/// <summary>
		/// Gets RevisionTypes
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode RevisionTypes
		{
			get
			{
				return _revisionTypes;
			}

			protected set
			{
				_revisionTypes = value;
			}
		}


		/// <summary>
		/// Overrides the IsDirty flag inherited from Node class. It checks if the children have been changed and return the IsDirty flag.
		/// This flag is used by the translation mechanism in order to export only translation belonging to the current node.
		/// </summary>
		public override Boolean IsDirty
		{
			get
			{
				// Assumes all three child nodes are non-null; they are created in the constructor,
				// and assigning null through a derived class's protected setter would make this
				// getter throw.
				return base.IsDirty || _currentCatalog.IsDirty || _revisionType.IsDirty || _revisionTypes.IsDirty;
			}
		}




		/// <summary>
		/// The constructor
		/// </summary>
		public ProcedureDocumentsCatalogEditModelGenerated(System.Nullable<ProcedureDocumentsCatalogEditInitActionEnum> initAction, System.Nullable<ProcedureDocumentsCatalogEditPerspectiveEnum> initPerspective)
		{
			// Either argument may be null; the InitAction and CurrentPerspective getters then
			// supply Create and Default.
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;

			// Instantiate NodeId
			NodeIdentifier lNodeId = new NodeIdentifier();
			// The node id name is the model class name, not this generated base class name, so
			// every subclass shares it.
			lNodeId.Name = "ProcedureDocumentsCatalogEditModel";
			lNodeId.Owner = this;
			this.NodeId = lNodeId;

			// Each child is created and then registered with AddChildNode so that dirty tracking
			// and the tree see it; a value assigned later through a protected setter is not
			// registered by these setters.
			CurrentCatalog = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureDocumentsCatalogModelValueNode();
			AddChildNode(CurrentCatalog);
			RevisionType = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(RevisionType);
			RevisionTypes = new Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode();
			AddChildNode(RevisionTypes);

			// The validator is fixed here for every instance, so a subclass changes validation by
			// replacing Validator after this base constructor runs.
			base.Validator = new ProcedureDocumentsCatalogEditModelValidator();
		}
	}
}
