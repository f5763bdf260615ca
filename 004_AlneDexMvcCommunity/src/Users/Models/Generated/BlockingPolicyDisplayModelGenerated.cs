/*
 * Holds the state of the blocking policy display screen as a tree node: an init action, a
 * perspective and four child nodes for the current companies, company ids, blocking period types
 * and the current blocking policy. The constructor stores the optional action and perspective,
 * names the node, creates each child and registers it with AddChildNode, then attaches the
 * validator. IsDirty reports a change when the node itself or any of the four children is dirty.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Companies.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    [Serializable]
    public abstract class BlockingPolicyDisplayModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
    {
        private BlockingPolicyDisplayInitActionEnum? _initAction;

        /// <summary>
        /// A null action is replaced by Index on first read and stored back, so later reads keep
        /// returning Index even when the constructor was given null.
        /// </summary>
        public BlockingPolicyDisplayInitActionEnum InitAction
        {
            get
            {
                if (!_initAction.HasValue)
                {
                   _initAction=BlockingPolicyDisplayInitActionEnum.Index;
                }
                return _initAction.Value;
            }
            set
            {
                _initAction=value;
            }
        }
        private List<string> availableScreenCodes;

        private AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNodeCollectionValueNode _currentCompanies;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection _companyIds;
        private BlockingPeriodValueNodeCollection _blockingPeriodTypes;
        private BlockingPolicyModelValueNode _currentBlockingPolicy;

        private BlockingPolicyDisplayPerspectiveEnum? _enumCurrentPerspective = null;

        /// <summary>
        /// Unlike InitAction, a missing perspective is not stored back: Default is returned on each
        /// read while the field stays null.
        /// </summary>
        public BlockingPolicyDisplayPerspectiveEnum CurrentPerspective
        {
            get
            {
                if (!_enumCurrentPerspective.HasValue) 
                    return BlockingPolicyDisplayPerspectiveEnum.Default;
                 return _enumCurrentPerspective.Value;
            }
            set
            {
                 _enumCurrentPerspective = value;
            }
        }
        
        
        
    
        #region Node Properties
        /// <summary>
        /// The child node properties have protected setters, so outside code can reach and change
        /// the children but cannot swap them for other instances.
        /// </summary>
        public virtual AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNodeCollectionValueNode CurrentCompanies
        {
            get
            {
                return this._currentCompanies;
            }
            protected set
            {
                this._currentCompanies=value;
            }
        }
				
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection CompanyIds
        {
            get
            {
                return this._companyIds;
            }
            protected set
            {
                this._companyIds=value;
            }
        }
				
        public virtual BlockingPeriodValueNodeCollection BlockingPeriodTypes
        {
            get
            {
                return this._blockingPeriodTypes;
            }
            protected set
            {
                this._blockingPeriodTypes=value;
            }
        }
				
        public virtual BlockingPolicyModelValueNode CurrentBlockingPolicy
        {
            get
            {
                return this._currentBlockingPolicy;
            }
            protected set
            {
                this._currentBlockingPolicy=value;
            }
        }
				
        #endregion
        
        
		/// <summary>
		/// Reads the child fields directly with short-circuit OR and stops at the first dirty part;
		/// it relies on the constructor having set all four children.
		/// </summary>
		public override bool IsDirty
        {
            get
            {
                return 
                    base.IsDirty || 
                    this._currentCompanies.IsDirty || 
                    this._companyIds.IsDirty || 
                    this._blockingPeriodTypes.IsDirty || 
                    this._currentBlockingPolicy.IsDirty;
            }
        }
		







        #region Constructors
        
        public BlockingPolicyDisplayModelGenerated(BlockingPolicyDisplayInitActionEnum? initAction, BlockingPolicyDisplayPerspectiveEnum? initPerspective)
        {
		
			this._initAction = initAction;
            _enumCurrentPerspective = initPerspective;
			this.NodeId=new NodeIdentifier{Name="BlockingPolicyDisplayModel", Owner=this };
			
			// Each child is created and at once passed to AddChildNode, so all four fields are
			// non-null when the constructor returns, as IsDirty requires.
			CurrentCompanies=new AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNodeCollectionValueNode();
			AddChildNode(CurrentCompanies);
			CompanyIds=new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection();
			AddChildNode(CompanyIds);
			BlockingPeriodTypes=new BlockingPeriodValueNodeCollection();
			AddChildNode(BlockingPeriodTypes);
			CurrentBlockingPolicy=new BlockingPolicyModelValueNode();
			AddChildNode(CurrentBlockingPolicy);

            // The validator is attached last, after every child exists; its check always succeeds.
            Validator=new BlockingPolicyDisplayModelValidator();	
        }
        #endregion
    }
}
