/*
 * Holds the tendering management screen's state as a tree of child value nodes: two search result
 * collections, one for tasks and one for processes, plus integer paging nodes and string
 * sort-order nodes for the task, process and request lists. The constructor builds each child,
 * registers it with AddChildNode and then attaches a TenderingManagementModelValidator, so every
 * child exists from construction onward. The protected setters leave replacing a child to
 * subclasses. IsDirty combines the base flag with every child's flag, so a change anywhere in the
 * tree marks the model dirty. InitAction and CurrentPerspective sit outside the tree in nullable
 * fields that fall back to Index and Default.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Net;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Validators;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Repository;
using AlneDex.Mvc.Marketplace.Tendering.Models;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using AlneDex.BLTemplate.Services.Contracts.RepositoryEntities;



namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	[Serializable]
	public abstract class TenderingManagementModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
	{
		/// <summary>
		/// Stays null when the constructor receives null; the InitAction getter then fills in Index
		/// on its first read.
		/// </summary>
		private TenderingManagementInitActionEnum? _initAction;


        
        /// <summary>
        /// Defaults lazily: the first read that finds no value stores Index in the field, so later
        /// reads return that same value until a set replaces it.
        /// </summary>
        public TenderingManagementInitActionEnum InitAction
        {
            get 
            {
				if (!_initAction.HasValue)
				{
					_initAction = TenderingManagementInitActionEnum.Index;
				}

				return _initAction.Value; 
            }
            set 
            { 
                _initAction = value;
            }
        }

        /// <summary>
        /// Null means no perspective was given to the constructor or set since.
        /// </summary>
        private TenderingManagementPerspectiveEnum? _enumCurrentPerspective = null;
        public TenderingManagementPerspectiveEnum CurrentPerspective
        {
            get
            {
				// Unlike InitAction, the Default fallback is returned but not stored, so the field
				// stays null until a value is assigned.
				if (!_enumCurrentPerspective.HasValue)
				{
					return TenderingManagementPerspectiveEnum.Default;
				}

                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }

        private List<string> availableScreenCodes;


        
        /// <summary>
        /// Each child node field below is set once by the constructor through its property and is
        /// read directly by IsDirty.
        /// </summary>
        private UserTaskSearchQueryResultSetModelValueNodeCollectionValueNode _myTasks;


        /// <summary>
        /// The setter only assigns the field and does not call AddChildNode, so a node assigned
        /// after construction is not added to the child list by this code.
        /// </summary>
        public virtual UserTaskSearchQueryResultSetModelValueNodeCollectionValueNode MyTasks
        {
            protected set
            {
                _myTasks = value;
            }

            get { return _myTasks; }
        }
        
        private ProcessInstanceSearchQueryResultSetModelValueNodeCollectionValueNode _myProcesses;


        public virtual ProcessInstanceSearchQueryResultSetModelValueNodeCollectionValueNode MyProcesses
        {
            protected set
            {
                _myProcesses = value;
            }

            get { return _myProcesses; }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _taskPageNumber;


        /// <summary>
        /// The task, process and request lists each get their own four integer nodes: page number,
        /// start index, end index and paging style. Nothing in this class derives the start or end
        /// index from the page number, so whoever sets one must keep the others in step.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode TaskPageNumber
        {
            protected set
            {
                _taskPageNumber = value;
            }

            get { return _taskPageNumber; }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _taskStartIndex;


        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode TaskStartIndex
        {
            protected set
            {
                _taskStartIndex = value;
            }

            get { return _taskStartIndex; }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _taskEndIndex;


        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode TaskEndIndex
        {
            protected set
            {
                _taskEndIndex = value;
            }

            get { return _taskEndIndex; }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _taskCurrentPagingStyle;


        /// <summary>
        /// Paging style is stored as a plain integer, and this class gives its values no meaning.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode TaskCurrentPagingStyle
        {
            protected set
            {
                _taskCurrentPagingStyle = value;
            }

            get { return _taskCurrentPagingStyle; }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _processPageNumber;


        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode ProcessPageNumber
        {
            protected set
            {
                _processPageNumber = value;
            }

            get { return _processPageNumber; }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _processStartIndex;


        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode ProcessStartIndex
        {
            protected set
            {
                _processStartIndex = value;
            }

            get { return _processStartIndex; }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _processEndIndex;


        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode ProcessEndIndex
        {
            protected set
            {
                _processEndIndex = value;
            }

            get { return _processEndIndex; }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _processCurrentPagingStyle;


        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode ProcessCurrentPagingStyle
        {
            protected set
            {
                _processCurrentPagingStyle = value;
            }

            get { return _processCurrentPagingStyle; }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _requestPageNumber;


        /// <summary>
        /// The request paging nodes follow the same pattern as the task and process ones and are
        /// registered in the same way.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode RequestPageNumber
        {
            protected set
            {
                _requestPageNumber = value;
            }

            get { return _requestPageNumber; }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _requestStartIndex;


        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode RequestStartIndex
        {
            protected set
            {
                _requestStartIndex = value;
            }

            get { return _requestStartIndex; }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _requestEndIndex;


        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode RequestEndIndex
        {
            protected set
            {
                _requestEndIndex = value;
            }

            get { return _requestEndIndex; }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _requestCurrentPagingStyle;


        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode RequestCurrentPagingStyle
        {
            protected set
            {
                _requestCurrentPagingStyle = value;
            }

            get { return _requestCurrentPagingStyle; }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _taskListSortOrder;


        /// <summary>
        /// Sort orders are free strings: neither this class nor the generated validator parses or
        /// checks them.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode TaskListSortOrder
        {
            protected set
            {
                _taskListSortOrder = value;
            }

            get { return _taskListSortOrder; }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _processListSortOrder;


        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ProcessListSortOrder
        {
            protected set
            {
                _processListSortOrder = value;
            }

            get { return _processListSortOrder; }
        }

	    /// <summary>
	    /// ORs the base flag with the flags of all sixteen child nodes and stops at the first dirty
	    /// one. InitAction and CurrentPerspective take no part, so changing them does not make the
	    /// model dirty. A child added in the constructor must also be added to this expression, or
	    /// its edits will not show here. A child field left null throws NullReferenceException.
	    /// </summary>
	    public override bool IsDirty
	    {
	        get
	        {
                return base.IsDirty || _myTasks.IsDirty || _myProcesses.IsDirty || _taskPageNumber.IsDirty || _taskStartIndex.IsDirty || _taskEndIndex.IsDirty || _taskCurrentPagingStyle.IsDirty || _processPageNumber.IsDirty || _processStartIndex.IsDirty || _processEndIndex.IsDirty || _processCurrentPagingStyle.IsDirty || _requestPageNumber.IsDirty || _requestStartIndex.IsDirty || _requestEndIndex.IsDirty || _requestCurrentPagingStyle.IsDirty || _taskListSortOrder.IsDirty || _processListSortOrder.IsDirty;
            }
	    }

		/// <summary>
		/// Null arguments are stored as they are, so the InitAction and CurrentPerspective getters
		/// apply their fallbacks.
		/// </summary>
		public TenderingManagementModelGenerated(TenderingManagementInitActionEnum? initAction, TenderingManagementPerspectiveEnum? initPerspective)
		{
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
			this.NodeId = new NodeIdentifier() { Name = @"TenderingManagementModel", Owner = this };
			// Each child follows the same two steps: assign it through the property, then pass the
			// property's value to AddChildNode. The node registered in the tree is therefore the
			// same instance the field holds and IsDirty reads.
			this.MyTasks = new UserTaskSearchQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(MyTasks);

			this.MyProcesses = new ProcessInstanceSearchQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(MyProcesses);

			this.TaskPageNumber = new Int32ValueNode();
			this.AddChildNode(TaskPageNumber);

			this.TaskStartIndex = new Int32ValueNode();
			this.AddChildNode(TaskStartIndex);

			this.TaskEndIndex = new Int32ValueNode();
			this.AddChildNode(TaskEndIndex);

			this.TaskCurrentPagingStyle = new Int32ValueNode();
			this.AddChildNode(TaskCurrentPagingStyle);

			this.ProcessPageNumber = new Int32ValueNode();
			this.AddChildNode(ProcessPageNumber);

			this.ProcessStartIndex = new Int32ValueNode();
			this.AddChildNode(ProcessStartIndex);

			this.ProcessEndIndex = new Int32ValueNode();
			this.AddChildNode(ProcessEndIndex);

			this.ProcessCurrentPagingStyle = new Int32ValueNode();
			this.AddChildNode(ProcessCurrentPagingStyle);

			this.RequestPageNumber = new Int32ValueNode();
			this.AddChildNode(RequestPageNumber);

			this.RequestStartIndex = new Int32ValueNode();
			this.AddChildNode(RequestStartIndex);

			this.RequestEndIndex = new Int32ValueNode();
			this.AddChildNode(RequestEndIndex);

			this.RequestCurrentPagingStyle = new Int32ValueNode();
			this.AddChildNode(RequestCurrentPagingStyle);

			this.TaskListSortOrder = new StringValueNode();
			this.AddChildNode(TaskListSortOrder);

			this.ProcessListSortOrder = new StringValueNode();
			this.AddChildNode(ProcessListSortOrder);
			// Assigned after all children are registered. The attached validator inherits the
			// generated OnValidate, which always returns true.
			Validator = new TenderingManagementModelValidator();
		}
	}
}
