/*
 * Holds the shared state of the object context detail model as a tree node: an init action, a
 * perspective, and eleven child value nodes. The constructor stores the two nullable settings,
 * names the node, creates each child, attaches it with AddChildNode, and only then sets the
 * validator. IsDirty reports a change anywhere in the model by combining the model's own flag with
 * every child's flag. Subclasses can swap a child through its protected setter, but the swapped
 * child is not passed through AddChildNode here.
 */
namespace AlneDex.CommonBusiness.Mvc.Common.Models.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Web;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.IdentifierValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ReferenceValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.Models;

	/// <summary>
	/// Generated from Member
	/// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated and therefore maintained.")]
	[Serializable()]
	public abstract class ObjectContextDetailModelGenerated : MVCInstanceModelBase
	{
		/// <summary>
		/// Null means the caller gave no init action. The getter turns that into Detail on first
		/// read.
		/// </summary>
		private ObjectContextDetailInitActionEnum? _initAction = null;
		public ObjectContextDetailInitActionEnum InitAction {
			get {
				// The first read with no value stores Detail in the field, so every later read
				// returns Detail until the setter assigns something else.
				if ( !(this._initAction.HasValue) ) {
					this._initAction = ObjectContextDetailInitActionEnum.Detail ;
				}
				return this._initAction.Value;
			}
			set {
				this._initAction = value;
			}
		}
		
		private ObjectContextDetailPerspectiveEnum? _enumCurrentPerspective = null;
		public ObjectContextDetailPerspectiveEnum CurrentPerspective {
			get {
				// Unlike InitAction, a missing perspective is not stored. The field stays null and
				// each read returns Default again.
				if ( _enumCurrentPerspective == null)
				{
					return ObjectContextDetailPerspectiveEnum.Default;
				}
				return _enumCurrentPerspective.Value;
			}
			set {
				_enumCurrentPerspective = value;
			}
		}
		
		private List<String> availableScreenCodes = null;
		private MetaObjectContextModelValueNode _metaObjectContext;
		/// <summary>
		/// Every child property is virtual with a protected setter, and all of them are filled in
		/// by the constructor.
		/// </summary>
		public virtual MetaObjectContextModelValueNode MetaObjectContext { 
			get
			{
			    return this._metaObjectContext ;
			}
			protected set
			{
			    this._metaObjectContext  = value;
			}
		}

		private PageIdentificationModelValueNodeCollectionValueNode _pageIdentificationList;
		public virtual PageIdentificationModelValueNodeCollectionValueNode PageIdentificationList { 
			get
			{
			    return this._pageIdentificationList ;
			}
			protected set
			{
			    this._pageIdentificationList  = value;
			}
		}

		private MetaUserAttributeModelValueNodeCollectionValueNode _fieldsList;
		public virtual MetaUserAttributeModelValueNodeCollectionValueNode FieldsList { 
			get
			{
			    return this._fieldsList ;
			}
			protected set
			{
			    this._fieldsList  = value;
			}
		}

		private BooleanValueNode _editMode;
		public virtual BooleanValueNode EditMode { 
			get
			{
			    return this._editMode ;
			}
			protected set
			{
			    this._editMode  = value;
			}
		}

		private Int64ValueNodeCollection _selectedFieldsList;
		public virtual Int64ValueNodeCollection SelectedFieldsList { 
			get
			{
			    return this._selectedFieldsList ;
			}
			protected set
			{
			    this._selectedFieldsList  = value;
			}
		}

		private MetaObjectContextOptionValueNodeCollection _metaObjectContextOptions;
		public virtual MetaObjectContextOptionValueNodeCollection MetaObjectContextOptions { 
			get
			{
			    return this._metaObjectContextOptions ;
			}
			protected set
			{
			    this._metaObjectContextOptions  = value;
			}
		}

		private StringValueNodeCollection _objectTypes;
		public virtual StringValueNodeCollection ObjectTypes { 
			get
			{
			    return this._objectTypes ;
			}
			protected set
			{
			    this._objectTypes  = value;
			}
		}

		private StringValueNodeCollection _objectFieldNames;
		public virtual StringValueNodeCollection ObjectFieldNames { 
			get
			{
			    return this._objectFieldNames ;
			}
			protected set
			{
			    this._objectFieldNames  = value;
			}
		}

		private StringValueNodeCollection _fieldTypes;
		public virtual StringValueNodeCollection FieldTypes { 
			get
			{
			    return this._fieldTypes ;
			}
			protected set
			{
			    this._fieldTypes  = value;
			}
		}

		private MetaUserAttributeModelValueNode _currentUserAttribute;
		public virtual MetaUserAttributeModelValueNode CurrentUserAttribute { 
			get
			{
			    return this._currentUserAttribute ;
			}
			protected set
			{
			    this._currentUserAttribute  = value;
			}
		}

		private ReportParameterModelValueNodeCollectionValueNode _valueParameters;
		public virtual ReportParameterModelValueNodeCollectionValueNode ValueParameters { 
			get
			{
			    return this._valueParameters ;
			}
			protected set
			{
			    this._valueParameters  = value;
			}
		}

		/// <summary>
		/// Either argument may be null. For example, passing (null, null) makes InitAction read
		/// Detail and CurrentPerspective read Default.
		/// </summary>
		public ObjectContextDetailModelGenerated(ObjectContextDetailInitActionEnum? initAction ,ObjectContextDetailPerspectiveEnum? initPerspective)
		{
            _initAction = initAction;
			_enumCurrentPerspective = initPerspective;
			// The node identifier records this instance as its owner, which ties the name to this
			// model within the tree.
			this.NodeId = new NodeIdentifier {Name = "ObjectContextDetailModel", Owner = this};
			this.MetaObjectContext = new MetaObjectContextModelValueNode()
			;
			// Each child is first assigned through its property and then registered with
			// AddChildNode, so the backing field and the tree hold the same object. Adding a child
			// needs both steps, plus a term in IsDirty.
			this.AddChildNode(MetaObjectContext);
			this.PageIdentificationList = new PageIdentificationModelValueNodeCollectionValueNode();
			this.AddChildNode(PageIdentificationList);
			this.FieldsList = new MetaUserAttributeModelValueNodeCollectionValueNode();
			this.AddChildNode(FieldsList);
			this.EditMode = new BooleanValueNode();
			this.AddChildNode(EditMode);
			this.SelectedFieldsList = new Int64ValueNodeCollection();
			this.AddChildNode(SelectedFieldsList);
			this.MetaObjectContextOptions = new MetaObjectContextOptionValueNodeCollection();
			this.AddChildNode(MetaObjectContextOptions);
			this.ObjectTypes = new StringValueNodeCollection();
			this.AddChildNode(ObjectTypes);
			this.ObjectFieldNames = new StringValueNodeCollection();
			this.AddChildNode(ObjectFieldNames);
			this.FieldTypes = new StringValueNodeCollection();
			this.AddChildNode(FieldTypes);
			this.CurrentUserAttribute = new MetaUserAttributeModelValueNode();
			this.AddChildNode(CurrentUserAttribute);
			this.ValueParameters = new ReportParameterModelValueNodeCollectionValueNode();
			this.AddChildNode(ValueParameters);
					
			// The validator is assigned after every child exists and is attached.
			this.Validator = new ObjectContextDetailModelValidator ();
		}
		
		/// <summary>
		/// Determines whether this model is marked dirty, i.e. modified since last time it was reset.
		/// </summary>
		/// <returns>
		/// <b>true</b> if this instance is dirty; otherwise, <b>false</b>.
		/// </returns>
		public override bool IsDirty {
			get { 
				// The check short-circuits in the order written. If only EditMode is dirty, the
				// own flag and the first four children are read and the rest are skipped. No field
				// is null-checked, so each child field must be non-null whenever IsDirty is read.
				return this.isThisDirty
				|| _metaObjectContext.IsDirty
				|| _pageIdentificationList.IsDirty
				|| _fieldsList.IsDirty
				|| _editMode.IsDirty
				|| _selectedFieldsList.IsDirty
				|| _metaObjectContextOptions.IsDirty
				|| _objectTypes.IsDirty
				|| _objectFieldNames.IsDirty
				|| _fieldTypes.IsDirty
				|| _currentUserAttribute.IsDirty
				|| _valueParameters.IsDirty
				;
			} 
		}
	}
}
