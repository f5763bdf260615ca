using System;
using System.Linq;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.EnumerationValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValidationMessages;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Repository;




namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	/// <summary>
	/// The MVC Model responsible for holding the data coming from the server of the contract: 
	/// Fenlalio.Services.CommonModule.Managers.Company.Queries.CheckIfCompanyIsGroupedQueryResultSetModel
	/// </summary>
	[Serializable]    
    public abstract class CheckIfCompanyIsGroupedQueryResultSetModelGenerated : MVCModelBase
    {
        #region Fields

        /// <summary>
        /// Holds the single yes/no answer; the constructor creates it, so IsDirty can read it
        /// without a null check.
        /// </summary>
        private BooleanValueNode _isGroup;

        #endregion
        #region Properties

		/// <summary>
		/// The IsGroup node is of type Boolean
		/// </summary>
		public virtual BooleanValueNode IsGroup
		{ 
	        get { return _isGroup; }
			protected set { _isGroup = value; }
		}

		#endregion
		#region Validation

		public override bool IsDirty
		{
			// Only IsGroup is checked here, so a new node added to this model must also be added
			// to this expression or its changes will not mark the model dirty.
			get { return base.IsDirty || _isGroup.IsDirty; }
		}

		#endregion
        
        #region Constructors

		/// <summary>
		/// IsGroup is created and registered before the validator is assigned, so the node is
		/// already in the tree when validation can first run.
		/// </summary>
		public CheckIfCompanyIsGroupedQueryResultSetModelGenerated ()
		{
			//Initialize IsGroup Node
            IsGroup = new BooleanValueNode();
            // Registering the node as a child attaches it to this model's tree; replacing IsGroup
            // through the protected setter without registering again leaves the tree holding the
            // old node.
            AddChildNode(IsGroup);
            Validator = new CheckIfCompanyIsGroupedQueryResultSetModelValidator();
		}

		#endregion
    }
}
