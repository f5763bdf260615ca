/*
 * Defines the abstract edit model as a tree of value nodes. The constructor stores the optional
 * init action and perspective, names the node, creates one child node per property and registers
 * each with AddChildNode, then installs the concrete validator. IsDirty reports a change if the
 * base or any of those children is dirty. FillRequiredModelAttributes marks the document type
 * class name as required, but only once that child holds a value. The remaining abstract classes
 * supply the validator, single value node and collection shapes that the concrete classes in
 * SupportData.Models complete.
 */
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using BusinessLib = Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Common.Linq; 
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Security;    
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Workspaces;
    using AlneDex.Mvc.Community.General.Models;

    using AlneDex.Mvc.Community.Tendering.Models;

	[Serializable()]
	public abstract class DocumentsTypeClassEditModelGenerated
		: MVCInstanceModelBase
	{ 
        /// <summary>
        /// Stays null until it is assigned or first read; null here means no init action was given.
        /// </summary>
        private DocumentsTypeClassEditInitActionEnum? _initAction;
		public DocumentsTypeClassEditInitActionEnum InitAction 
        {
            // A null is replaced by Create and stored, so after the first read the field is no
            // longer null; for example, constructing with null and then reading InitAction twice
            // yields Create both times, with a single assignment.
            get 
            {
				if( _initAction == null ) 
                {
					_initAction = DocumentsTypeClassEditInitActionEnum.Create;
				}
				return _initAction.Value;
			}
            set 
            {
				_initAction = value;
			}
		}

		List<string> availableScreenCodes = default(List<string>);


private DocumentsTypeClassEditPerspectiveEnum? _enumCurrentPerspective = default(DocumentsTypeClassEditPerspectiveEnum?);

        public DocumentsTypeClassEditPerspectiveEnum CurrentPerspective
        {
            // Unlike InitAction, a null perspective is not stored: each read returns Default, and
            // the field stays null until a value is assigned.
            get
            {
                if (_enumCurrentPerspective == null)
                {                    
                    return DocumentsTypeClassEditPerspectiveEnum.Default;
                    
                }
                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }

		/// <summary>
		/// This and every child-node property below have a protected setter, so only this class and
		/// its subclasses can replace a node. The constructor fills each one and IsDirty
		/// dereferences the backing fields directly, so a replacement must not be null.
		/// </summary>
		private StringValueNode _administrativeModeSelectedCompanyCode;
		public virtual StringValueNode AdministrativeModeSelectedCompanyCode
		{
			get
			{
				return _administrativeModeSelectedCompanyCode;
			}
            protected set
            {
				_administrativeModeSelectedCompanyCode = value;
			}
		}

		private StringValueNode _administrativeModeSelectedUserCode;
		public virtual StringValueNode AdministrativeModeSelectedUserCode
		{
			get
			{
				return _administrativeModeSelectedUserCode;
			}
            protected set
            {
				_administrativeModeSelectedUserCode = value;
			}
		}

		private StringValueNode _currentCompanyCode;
		public virtual StringValueNode CurrentCompanyCode
		{
			get
			{
				return _currentCompanyCode;
			}
            protected set
            {
				_currentCompanyCode = value;
			}
		}

		private StringValueNode _currentUserCode;
		public virtual StringValueNode CurrentUserCode
		{
			get
			{
				return _currentUserCode;
			}
            protected set
            {
				_currentUserCode = value;
			}
		}

		private DocumentsTypeClassModelValueNode _currentDocTypeClass;
		public virtual DocumentsTypeClassModelValueNode CurrentDocTypeClass
		{
			get
			{
				return _currentDocTypeClass;
			}
            protected set
            {
				_currentDocTypeClass = value;
			}
		}

		/// <summary>
		/// This is the only collection-valued child built on PPCatalog value nodes; it is
		/// registered and dirty-checked like the scalar string and Int32 nodes.
		/// </summary>
		private PPCatalogModelValueNodeCollectionValueNode _conditions;
		public virtual PPCatalogModelValueNodeCollectionValueNode Conditions
		{
			get
			{
				return _conditions;
			}
            protected set
            {
				_conditions = value;
			}
		}

		private Int32ValueNode _pageNumber;
		public virtual Int32ValueNode PageNumber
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

		private Int32ValueNode _startIndex;
		public virtual Int32ValueNode StartIndex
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

		private Int32ValueNode _endIndex;
		public virtual Int32ValueNode EndIndex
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

		private StringValueNodeCollection _selectedConditions;
		public virtual StringValueNodeCollection SelectedConditions
		{
			get
			{
				return _selectedConditions;
			}
            protected set
            {
				_selectedConditions = value;
			}
		}

		/// <summary>
		/// Combines the base flag with every child using short-circuit OR, so evaluation stops at
		/// the first dirty node; for example, if only PageNumber changed, the base and the six
		/// nodes before it are checked, then true is returned without reading StartIndex onward.
		/// </summary>
		public override bool IsDirty {
			get 
            {
                return 
					base.IsDirty || 
					this._administrativeModeSelectedCompanyCode.IsDirty || 
					this._administrativeModeSelectedUserCode.IsDirty || 
					this._currentCompanyCode.IsDirty || 
					this._currentUserCode.IsDirty || 
					this._currentDocTypeClass.IsDirty || 
					this._conditions.IsDirty || 
					this._pageNumber.IsDirty || 
					this._startIndex.IsDirty || 
					this._endIndex.IsDirty || 
					this._selectedConditions.IsDirty 
				;
			}
		}

		/// <summary>
		/// Stores the arguments unchanged, so the null defaults are applied lazily by the
		/// properties rather than here.
		/// </summary>
		public DocumentsTypeClassEditModelGenerated
		( Nullable<DocumentsTypeClassEditInitActionEnum> initAction,  Nullable<DocumentsTypeClassEditPerspectiveEnum> initPerspective)   
		{
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
			
            // Owner points back at this instance, which ties the identifier to this model.
            this.NodeId = new NodeIdentifier() { Name = "DocumentsTypeClassEditModel", Owner = this };

            // Each child is created and then registered straight away, which gives IsDirty a
            // non-null node to read; a new property needs both steps plus a term in IsDirty.
            this.AdministrativeModeSelectedCompanyCode = new StringValueNode();
            this.AddChildNode(this.AdministrativeModeSelectedCompanyCode);

            this.AdministrativeModeSelectedUserCode = new StringValueNode();
            this.AddChildNode(this.AdministrativeModeSelectedUserCode);

            this.CurrentCompanyCode = new StringValueNode();
            this.AddChildNode(this.CurrentCompanyCode);

            this.CurrentUserCode = new StringValueNode();
            this.AddChildNode(this.CurrentUserCode);

            this.CurrentDocTypeClass = new DocumentsTypeClassModelValueNode();
            this.AddChildNode(this.CurrentDocTypeClass);

            this.Conditions = new PPCatalogModelValueNodeCollectionValueNode();
            this.AddChildNode(this.Conditions);

            this.PageNumber = new Int32ValueNode();
            this.AddChildNode(this.PageNumber);

            this.StartIndex = new Int32ValueNode();
            this.AddChildNode(this.StartIndex);

            this.EndIndex = new Int32ValueNode();
            this.AddChildNode(this.EndIndex);

            this.SelectedConditions = new StringValueNodeCollection();
            this.AddChildNode(this.SelectedConditions);

            // Installs the concrete validator from SupportData.Models, whose OnValidate comes from
            // DocumentsTypeClassEditModelValidatorGenerated below.
            this.Validator = new DocumentsTypeClassEditModelValidator();

		}

		/// <summary>
		/// Acts only when CurrentDocTypeClass has a value; otherwise nothing is set, and a value
		/// assigned later does not get the flag until this method runs again.
		/// </summary>
		public override void FillRequiredModelAttributes()
		{

			if( this.CurrentDocTypeClass.HasValue ) 
			{

				// The flag is a delegate that always returns true, so Name is required
				// unconditionally once this has run.
				this.CurrentDocTypeClass.Value.Name.IsRequiredAttribute = new DelegateValueWrapper<bool>( () =>
				{ 
					return true;
				}
 );

			}

		}




 }

	[Serializable()]
	public abstract class DocumentsTypeClassEditModelValidatorGenerated 
		: NodeValidator<DocumentsTypeClassEditModel> 
	{ 

		/// <summary>
		/// Returns true for any node, so this validator rejects nothing on its own.
		/// </summary>
		protected override bool OnValidate(DocumentsTypeClassEditModel node)
		{
			var result = true;
			return result;
		}
    }

	/// <summary>
	/// Value node that wraps a single edit model; the parameterless constructor passes no model,
	/// while the other hands an existing model to the base.
	/// </summary>
	[Serializable()]
	public abstract class DocumentsTypeClassEditModelValueNodeGenerated 
		: MVCModelValueNodeBase<DocumentsTypeClassEditModel>
	{ 

		public DocumentsTypeClassEditModelValueNodeGenerated() {}

		public DocumentsTypeClassEditModelValueNodeGenerated(DocumentsTypeClassEditModel value) : base(value) {}

 }

	/// <summary>
	/// Collection type over edit models, built on NodeBase with no members of its own.
	/// </summary>
	[Serializable()]
	public abstract class DocumentsTypeClassEditModelCollectionGenerated 
		: NodeBase<DocumentsTypeClassEditModel>
	{ 
    }

	/// <summary>
	/// Collection value node whose elements are DocumentsTypeClassEditModelValueNode items holding
	/// DocumentsTypeClassEditModel values.
	/// </summary>
	[Serializable()]
	public abstract class DocumentsTypeClassEditModelValueNodeCollectionValueNodeGenerated 
		: MVCModelValueNodeCollectionBase<DocumentsTypeClassEditModelValueNode, DocumentsTypeClassEditModel>
	{ 

    }


}
