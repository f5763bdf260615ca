/*
 * Holds the state of a page-redirection detail model as a node tree: one redirection value node
 * and two enum-list collections, each created and registered as a child in the constructor. The
 * init action and perspective are nullable fields that the accessors resolve to defaults on read.
 * IsDirty combines the dirty flags of the base and the three children, so a change in any child
 * marks the whole model modified. The validator accepts every node, and the companion value-node
 * and collection classes only forward constructors.
 */
using Fenlalio.CommonLibrary.MvcLib.OpportunityNodeWrapper;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.EditGrid;
using Fenlalio.CommonLibrary.MvcLib.Models.FinancialCalculationGrid;
using Fenlalio.CommonLibrary.MvcLib.Models.TaskAssignments;
using System;
using System.Collections.Generic;


namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	#region Generated Model
    [Serializable()]
    public abstract partial class PageRedirectionDetailModelGenerated : MVCInstanceModelBase
    {
		#region Private Fields
	
        /// <summary>
        /// Used for storing initialization argument of given PageRedirectionDetailModel
        /// </summary>
        private PageRedirectionDetailInitActionEnum? _initAction;
		#endregion

		#region Accessors
        /// <summary>
        /// Reading resolves a missing action to Index and stores it, so a model built with a null
        /// action reports Index from then on until a value is set.
        /// </summary>
        public PageRedirectionDetailInitActionEnum InitAction
        {
            get
            {
                if (!_initAction.HasValue)
                {
                    _initAction = PageRedirectionDetailInitActionEnum.Index;
                }
                return _initAction.Value;
            }
            set { _initAction = value; }
        }

        /// <summary>
        /// Null means no perspective was supplied; unlike InitAction, the getter below does not
        /// write the default back.
        /// </summary>
        private PageRedirectionDetailPerspectiveEnum? _enumCurrentPerspective = null;

        public PageRedirectionDetailPerspectiveEnum CurrentPerspective
        {
            get
            {
                // A null field yields Default on every read while the field itself stays null; the
                // setter takes a non-nullable value, so it can never put null back.
                if (_enumCurrentPerspective == null) return PageRedirectionDetailPerspectiveEnum.Default;
                return _enumCurrentPerspective.Value;
            }
            set 
            { 
                _enumCurrentPerspective = value; 
            }
        }
		#endregion
		#region Properties
        private List<string> availableScreenCodes;
		
        private PageRedirectionModelValueNode _currentRedirection;
        /// <summary>
        /// Created once in the constructor and registered as a child; the protected setter lets
        /// derived classes swap the node, but IsDirty reads the field directly, so a replacement
        /// must not be null.
        /// </summary>
        public virtual PageRedirectionModelValueNode CurrentRedirection
        {
            get { return _currentRedirection; }
            protected set { _currentRedirection = value; } 
        }
		
        private RecurrenceTypeValueNodeCollection _recurrenceTypeEnumList;
        public virtual RecurrenceTypeValueNodeCollection RecurrenceTypeEnumList
        {
            get { return _recurrenceTypeEnumList; }
            protected set { _recurrenceTypeEnumList = value; } 
        }
		
        private RedirectionScopeTypeValueNodeCollection _redirectionScopeTypeEnumList;
        public virtual RedirectionScopeTypeValueNodeCollection RedirectionScopeTypeEnumList
        {
            get { return _redirectionScopeTypeEnumList; }
            protected set { _redirectionScopeTypeEnumList = value; } 
        }
		#endregion
		#region Overrides
		/// <summary>
		/// Indicates whether instance has beend modified
		/// </summary>
		public override Boolean IsDirty
		{
			get
			{
                // Short-circuit OR: evaluation stops at the first dirty node, and every child
                // field must be non-null, which the constructor ensures.
                return base.IsDirty
                    || _currentRedirection.IsDirty
                    || _recurrenceTypeEnumList.IsDirty
                    || _redirectionScopeTypeEnumList.IsDirty ;
			}
		}
		#endregion
		#region  constructor
        public PageRedirectionDetailModelGenerated(PageRedirectionDetailInitActionEnum? initAction, PageRedirectionDetailPerspectiveEnum? initPerspective)
        {
			// Storing the raw nullable arguments leaves the defaulting to the accessors above.
			this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;
            // Identifies this node as PageRedirectionDetailModel with itself as owner, set before
            // any child is attached.
            this.NodeId = new NodeIdentifier() { Name = "PageRedirectionDetailModel", Owner = this };
            this.CurrentRedirection = new PageRedirectionModelValueNode();
            // Each child is assigned through its property and then added with AddChildNode, so the
            // node tree and the fields read by IsDirty hold the same instances.
            this.AddChildNode(this.CurrentRedirection);
            this.RecurrenceTypeEnumList = new RecurrenceTypeValueNodeCollection();
            this.AddChildNode(this.RecurrenceTypeEnumList);
            this.RedirectionScopeTypeEnumList = new RedirectionScopeTypeValueNodeCollection();
            this.AddChildNode(this.RedirectionScopeTypeEnumList);
            // The validator is attached last, after all children exist.
            this.Validator = new PageRedirectionDetailModelValidator();
		}
		#endregion

    }
	#endregion
#region Generated Validator
   [Serializable()]
    public abstract class PageRedirectionDetailModelValidatorGenerated : NodeValidator<PageRedirectionDetailModel> 
    {
        /// <summary>
        /// Always returns true; the derived partial PageRedirectionDetailModelValidator shown below
        /// overrides nothing.
        /// </summary>
        protected override bool OnValidate(PageRedirectionDetailModel node) 
        {
            bool baseResult = true;
            return baseResult;
        }
    }
#endregion
	#region Generated ValueNode
	[Serializable()]
	public abstract partial class PageRedirectionDetailModelValueNodeGenerated : MVCModelValueNodeBase<PageRedirectionDetailModel>
	{
		public PageRedirectionDetailModelValueNodeGenerated()
		{
            
		}
		
		/// <summary>
		/// Passes the model to the base to wrap; the parameterless constructor passes none.
		/// </summary>
		public PageRedirectionDetailModelValueNodeGenerated(PageRedirectionDetailModel value)
			: base(value)
		{
		}
	}
	#endregion
	#region Generated Collection
	[Serializable()]
	public abstract partial class PageRedirectionDetailModelCollectionGenerated : NodeBase<PageRedirectionDetailModel>
	{
	}
	#endregion
	#region Generated ValueNodeCollection
	[Serializable()]
	public abstract partial class PageRedirectionDetailModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<PageRedirectionDetailModelValueNode, PageRedirectionDetailModel>
	{
	}
	#endregion

}

namespace AlneDex.Mvc.Community.Tendering.Models
{
	#region Model
    [Serializable()]
    public partial class PageRedirectionDetailModel : AlneDex.Mvc.Community.Tendering.Models.Generated.PageRedirectionDetailModelGenerated
    {
		#region  constructor
        /// <summary>
        /// Forwards both nullable arguments, so passing null gives Index and Default through the
        /// base accessors.
        /// </summary>
        public PageRedirectionDetailModel(PageRedirectionDetailInitActionEnum? initAction, PageRedirectionDetailPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
		{
            
        }
		#endregion
    }
	#endregion
	#region ValueNode
    [Serializable()]
    public partial class PageRedirectionDetailModelValueNode : Generated.PageRedirectionDetailModelValueNodeGenerated
    {
        public PageRedirectionDetailModelValueNode() { }
        public PageRedirectionDetailModelValueNode(PageRedirectionDetailModel value) : base(value) { }
    }
	#endregion
	#region Collection
    [Serializable()]
    public partial class PageRedirectionDetailModelCollection : AlneDex.Mvc.Community.Tendering.Models.Generated.PageRedirectionDetailModelCollectionGenerated
    {
		
    }
	#endregion
	#region ValueNodeCollection
    [Serializable()]
    public partial class PageRedirectionDetailModelValueNodeCollectionValueNode : Generated.PageRedirectionDetailModelValueNodeCollectionValueNodeGenerated
    {
        public PageRedirectionDetailModelValueNodeCollectionValueNode() { }
    }
	#endregion
	#region Validator
    [Serializable()]
    public partial class PageRedirectionDetailModelValidator : Generated.PageRedirectionDetailModelValidatorGenerated
    {
    }
	#endregion
}
