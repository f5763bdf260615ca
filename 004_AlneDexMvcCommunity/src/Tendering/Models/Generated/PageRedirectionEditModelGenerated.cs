/*
 * Holds the state of a page-redirection edit model as a node tree: the redirection being edited,
 * two enum-list collections and two date nodes named LastActiveUntil and LastActiveFrom. All of
 * these are created and registered as children in the constructor. Accessors resolve the nullable
 * init action to Create and the perspective to Default. FillRequiredModelAttributes marks the
 * redirection's Title, ActiveFrom and ActiveUntil as required only once the redirection node holds
 * a value, so it must run after one is loaded. The concrete validator rejects an ActiveFrom
 * earlier than the current UTC date and reports the error on that field.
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
    public abstract partial class PageRedirectionEditModelGenerated : MVCInstanceModelBase
    {
		#region Private Fields
	
        /// <summary>
        /// Used for storing initialization argument of given PageRedirectionEditModel
        /// </summary>
        private PageRedirectionEditInitActionEnum? _initAction;
		#endregion

		#region Accessors
        /// <summary>
        /// Defaults to Create rather than Index and stores it on first read, so a null action at
        /// construction behaves as Create until set.
        /// </summary>
        public PageRedirectionEditInitActionEnum InitAction
        {
            get
            {
                if (!_initAction.HasValue)
                {
                    _initAction = PageRedirectionEditInitActionEnum.Create;
                }
                return _initAction.Value;
            }
            set { _initAction = value; }
        }

        private PageRedirectionEditPerspectiveEnum? _enumCurrentPerspective = null;

        public PageRedirectionEditPerspectiveEnum CurrentPerspective
        {
            get
            {
                // Returns Default for a null field without storing it; the non-nullable setter can
                // never restore null.
                if (_enumCurrentPerspective == null) return PageRedirectionEditPerspectiveEnum.Default;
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
		
        private PageRedirectionModelValueNode _currentPageRedirection;
        /// <summary>
        /// The redirection under edit; its Title, ActiveFrom and ActiveUntil nodes are the ones
        /// FillRequiredModelAttributes and the validator work on.
        /// </summary>
        public virtual PageRedirectionModelValueNode CurrentPageRedirection
        {
            get { return _currentPageRedirection; }
            protected set { _currentPageRedirection = value; } 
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
		
        private DateTimeValueNode _lastActiveUntil;
        /// <summary>
        /// A separate date node from the redirection's own ActiveUntil; within this class it only
        /// contributes to IsDirty.
        /// </summary>
        public virtual DateTimeValueNode LastActiveUntil
        {
            get { return _lastActiveUntil; }
            protected set { _lastActiveUntil = value; } 
        }
		
        private DateTimeValueNode _lastActiveFrom;
        public virtual DateTimeValueNode LastActiveFrom
        {
            get { return _lastActiveFrom; }
            protected set { _lastActiveFrom = value; } 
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
                // True if the base or any of the five children is dirty; the chain stops at the
                // first dirty one and depends on every child field being non-null.
                return base.IsDirty
                    || _currentPageRedirection.IsDirty
                    || _recurrenceTypeEnumList.IsDirty
                    || _redirectionScopeTypeEnumList.IsDirty
                    || _lastActiveUntil.IsDirty
                    || _lastActiveFrom.IsDirty ;
			}
		}
		#endregion
		#region  constructor
        public PageRedirectionEditModelGenerated(PageRedirectionEditInitActionEnum? initAction, PageRedirectionEditPerspectiveEnum? initPerspective)
        {
			this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;
            // Named PageRedirectionEditModel with this instance as owner, before the children are
            // attached.
            this.NodeId = new NodeIdentifier() { Name = "PageRedirectionEditModel", Owner = this };
            this.CurrentPageRedirection = new PageRedirectionModelValueNode();
            this.AddChildNode(this.CurrentPageRedirection);
            this.RecurrenceTypeEnumList = new RecurrenceTypeValueNodeCollection();
            this.AddChildNode(this.RecurrenceTypeEnumList);
            this.RedirectionScopeTypeEnumList = new RedirectionScopeTypeValueNodeCollection();
            this.AddChildNode(this.RedirectionScopeTypeEnumList);
            // The two date nodes are attached after the redirection and the lists, in the same
            // create-then-AddChildNode pattern, so the tree and the IsDirty fields share
            // instances.
            this.LastActiveUntil = new DateTimeValueNode();
            this.AddChildNode(this.LastActiveUntil);
            this.LastActiveFrom = new DateTimeValueNode();
            this.AddChildNode(this.LastActiveFrom);
            this.Validator = new PageRedirectionEditModelValidator();
		}
		#endregion

		#region FillRequiredModelAttributes
		/// <summary>
		/// Runs three independent checks of the same condition, one per field; with no redirection
		/// value nothing is marked required.
		/// </summary>
		public override void FillRequiredModelAttributes()
		{
			if (CurrentPageRedirection.HasValue)
			{
				// The wrapper holds a lambda that always yields true, so Title counts as required
				// whenever the flag is evaluated.
				CurrentPageRedirection.Value.Title.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<Boolean>(() =>
					true
				);
			}
			if (CurrentPageRedirection.HasValue)
			{
				// ActiveFrom is also the field the validator compares with today's UTC date.
				CurrentPageRedirection.Value.ActiveFrom.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<Boolean>(() =>
					true
				);
			}
			if (CurrentPageRedirection.HasValue)
			{
				// ActiveUntil is marked the same way, under the same HasValue condition.
				CurrentPageRedirection.Value.ActiveUntil.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<Boolean>(() =>
					true
				);
			}
		}
		#endregion

    }
	#endregion
#region Generated Validator
   [Serializable()]
    public abstract class PageRedirectionEditModelValidatorGenerated : NodeValidator<PageRedirectionEditModel> 
    {
        /// <summary>
        /// Starts and ends at true, so the outcome depends only on the checks in
        /// PageRedirectionEditModelValidator.
        /// </summary>
        protected override bool OnValidate(PageRedirectionEditModel node) 
        {
            bool baseResult = true;
            return baseResult;
        }
    }
#endregion
	#region Generated ValueNode
	[Serializable()]
	public abstract partial class PageRedirectionEditModelValueNodeGenerated : MVCModelValueNodeBase<PageRedirectionEditModel>
	{
		public PageRedirectionEditModelValueNodeGenerated()
		{
            
		}
		
		/// <summary>
		/// Wraps the given model through the base; the parameterless constructor supplies none.
		/// </summary>
		public PageRedirectionEditModelValueNodeGenerated(PageRedirectionEditModel value)
			: base(value)
		{
		}
	}
	#endregion
	#region Generated Collection
	[Serializable()]
	public abstract partial class PageRedirectionEditModelCollectionGenerated : NodeBase<PageRedirectionEditModel>
	{
	}
	#endregion
	#region Generated ValueNodeCollection
	[Serializable()]
	public abstract partial class PageRedirectionEditModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<PageRedirectionEditModelValueNode, PageRedirectionEditModel>
	{
	}
	#endregion

}

namespace AlneDex.Mvc.Community.Tendering.Models
{
	#region Model
    [Serializable()]
    public partial class PageRedirectionEditModel : AlneDex.Mvc.Community.Tendering.Models.Generated.PageRedirectionEditModelGenerated
    {
		#region  constructor
        /// <summary>
        /// Null arguments pass through unchanged and later resolve to Create and Default.
        /// </summary>
        public PageRedirectionEditModel(PageRedirectionEditInitActionEnum? initAction, PageRedirectionEditPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
		{
            
        }
		#endregion
    }
	#endregion
	#region ValueNode
    [Serializable()]
    public partial class PageRedirectionEditModelValueNode : Generated.PageRedirectionEditModelValueNodeGenerated
    {
        public PageRedirectionEditModelValueNode() { }
        public PageRedirectionEditModelValueNode(PageRedirectionEditModel value) : base(value) { }
    }
	#endregion
	#region Collection
    [Serializable()]
    public partial class PageRedirectionEditModelCollection : AlneDex.Mvc.Community.Tendering.Models.Generated.PageRedirectionEditModelCollectionGenerated
    {
		
    }
	#endregion
	#region ValueNodeCollection
    [Serializable()]
    public partial class PageRedirectionEditModelValueNodeCollectionValueNode : Generated.PageRedirectionEditModelValueNodeCollectionValueNodeGenerated
    {
        public PageRedirectionEditModelValueNodeCollectionValueNode() { }
    }
	#endregion
	#region Validator
    [Serializable()]
    public partial class PageRedirectionEditModelValidator : Generated.PageRedirectionEditModelValidatorGenerated
    {
        /// <summary>
        /// Keeps whatever the base returns and can only turn the result to false, never back to
        /// true.
        /// </summary>
        protected override bool OnValidate(PageRedirectionEditModel node)
        {
            // The base result, which is always true, is the starting value; a model with no
            // redirection value skips the date check below and keeps it.
            bool baseResult = base.OnValidate(node);
            // Compared with the current UTC date, so ActiveFrom is expected to be in UTC; for
            // example, an ActiveFrom on an earlier day fails, while one at any time today
            // passes.
            if (node.CurrentPageRedirection.HasValue && node.CurrentPageRedirection.Value.ActiveFrom.Value < DateTime.UtcNow.Date)
            {
                baseResult = false;
                // Attaches the error to the ActiveFrom node under its expression path as a Custom
                // message, with the text taken from the PageRedirectionMessages entry.
                Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(node.CurrentPageRedirection.Value.ActiveFrom, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.Custom, "node.CurrentPageRedirection.Value.ActiveFrom", AlneDex.Mvc.Community.Helpers.CommunitySentences.PageRedirectionMessages.PageRedirectionEditActiveFromMustBeGreaterThanOrEqualToCurrentDate.Value, null, null, null, null);
            }
            // False when ActiveFrom lies before today, otherwise the base result.
            return baseResult;
        }
    }
	#endregion
}
