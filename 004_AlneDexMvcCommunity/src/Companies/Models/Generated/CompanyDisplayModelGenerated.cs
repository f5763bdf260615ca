/*
 * Holds the state of the company display view: the company being shown, a business category
 * description and the primary contact, each as a value node. The constructor stores the optional
 * init action and perspective, sets the node name, creates and registers the three children and
 * then attaches the concrete validator. InitAction falls back to Index and CurrentPerspective to
 * Default when none was given. IsDirty combines the model's own state with its three children, and
 * the paired validator base accepts every model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    [Serializable]
    public abstract partial class CompanyDisplayModelGenerated : MVCInstanceModelBase
    {
        #region Members
        /// <summary>
        /// Null means no action was supplied; the InitAction getter writes Index here on first
        /// read.
        /// </summary>
        private CompanyDisplayInitActionEnum? _initAction;
		
		
        private CompanyModelValueNode _companyToDisplay;
        private StringValueNode _businessCategoryDescription;
        /// <summary>
        /// The primary contact node is a user model value node from the Users area, so this model
        /// links company and user data in one tree.
        /// </summary>
        private AlneDex.Mvc.Community.Users.Models.UserModelValueNode _primaryContactToDisplay;
        
        #endregion
        #region Public properties
        
        
        /// <summary>
        /// Property representing initialization action for this model.
        /// Identifies the action that was performed when model was loaded.
        /// </summary>
		public CompanyDisplayInitActionEnum InitAction
		{
			// Reading may store a value: a null action becomes Index permanently, so a later read
			// returns Index without any setter call.
			get 
			{ 
				// If no init action was specified, set it to index
				if (_initAction == null)
				{
					_initAction = CompanyDisplayInitActionEnum.Index; 
				}
				return _initAction.Value; 
			}
			set { _initAction = value; }
		}
		/// <summary>
		/// A null perspective is never overwritten; CurrentPerspective returns Default each time
		/// while this field stays null.
		/// </summary>
		private CompanyDisplayPerspectiveEnum? _enumCurrentPerspective = null;
		public CompanyDisplayPerspectiveEnum CurrentPerspective
		{
			get 
			{
				if (!_enumCurrentPerspective.HasValue)
				{
					return CompanyDisplayPerspectiveEnum.Default;
				}
				return _enumCurrentPerspective.Value; 
			}
			set { _enumCurrentPerspective = value; }
		}
        public virtual CompanyModelValueNode CompanyToDisplay
        {
            get { return _companyToDisplay; }
            protected set
            {
                _companyToDisplay = value;
            }
        }
                           
        public virtual StringValueNode BusinessCategoryDescription
        {
            get { return _businessCategoryDescription; }
            protected set
            {
                _businessCategoryDescription = value;
            }
        }
                           
        public virtual AlneDex.Mvc.Community.Users.Models.UserModelValueNode PrimaryContactToDisplay
        {
            get { return _primaryContactToDisplay; }
            protected set
            {
                _primaryContactToDisplay = value;
            }
        }
                                                
       
        /// <summary>
        /// Short-circuits at the first dirty source, starting with the base state and then the
        /// company, description and contact nodes in that order; each must be non-null, because
        /// none is null-checked.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty ||
                       _companyToDisplay.IsDirty ||
                       _businessCategoryDescription.IsDirty ||
                       _primaryContactToDisplay.IsDirty;
            }
        }
        #endregion
        #region Constructor
        
        /// <summary>
        /// Both arguments may be null; they are stored as given and resolved to Index and Default
        /// by the getters.
        /// </summary>
        public CompanyDisplayModelGenerated(CompanyDisplayInitActionEnum? initAction, CompanyDisplayPerspectiveEnum? initPerspective)
        {
			// Set init action
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;

            // Names the node CompanyDisplayModel with itself as owner, before any child node is
            // added.
            this.NodeId = new NodeIdentifier { Name = "CompanyDisplayModel", Owner = this };
            
            
            // Assigning the property before AddChildNode makes the registered child the new node;
            // the same order is kept for all three children.
            CompanyToDisplay = new CompanyModelValueNode();
            this.AddChildNode(CompanyToDisplay);
                                  
            
            
            
            BusinessCategoryDescription = new StringValueNode();
            this.AddChildNode(BusinessCategoryDescription);
                                  
            
            
            
            PrimaryContactToDisplay = new AlneDex.Mvc.Community.Users.Models.UserModelValueNode();
            this.AddChildNode(PrimaryContactToDisplay);
                                  
           // Attached last, once the three children exist.
           this.Validator = new CompanyDisplayModelValidator();		   		   
        }               
        #endregion
    }

    [Serializable]
    public abstract partial class CompanyDisplayModelValidatorGenerated : NodeValidator<CompanyDisplayModel>
    {
        /// <summary>
        /// result stays true with no checks, so every display model passes validation.
        /// </summary>
        protected override bool OnValidate(CompanyDisplayModel node)
        {
            bool result = true;

            return result;
        }        
    }
}
