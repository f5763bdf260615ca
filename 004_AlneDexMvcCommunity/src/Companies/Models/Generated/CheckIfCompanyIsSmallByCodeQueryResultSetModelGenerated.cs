using System;
using System.Linq;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Repository;




namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	/// <summary>
	/// The MVC Model responsible for holding the data coming from the server of the contract: 
	/// Fenlalio.Services.CommonModule.Managers.Company.Queries.CheckIfCompanyIsSmallByCodeQueryResultSetModel
	/// </summary>
	[Serializable]    
    public abstract class CheckIfCompanyIsSmallByCodeQueryResultSetModelGenerated : MVCModelBase
    {
        #region Fields

        /// <summary>
        /// Holds the single yes/no answer for the small-company check; the constructor creates it,
        /// so IsDirty can read it without a null check.
        /// </summary>
        private BooleanValueNode _isSmallCompany;

        #endregion
        #region Properties

		/// <summary>
		/// The IsSmallCompany node is of type Boolean
		/// </summary>
		public virtual BooleanValueNode IsSmallCompany
		{ 
	        get { return _isSmallCompany; }
			protected set { _isSmallCompany = value; }
		}

		#endregion
		#region Validation

		public override bool IsDirty
		{
			// Only IsSmallCompany is checked, so any node added to this model must also be added
			// to this expression.
			get { return base.IsDirty || _isSmallCompany.IsDirty; }
		}

		#endregion
        
        #region Constructors

		/// <summary>
		/// The node is created and registered before the validator is set, the same order the other
		/// result models use.
		/// </summary>
		public CheckIfCompanyIsSmallByCodeQueryResultSetModelGenerated ()
		{
			//Initialize IsSmallCompany Node
            IsSmallCompany = new BooleanValueNode();
            // Attaches the node to this model's tree; a node swapped in through the protected
            // setter needs registering again.
            AddChildNode(IsSmallCompany);
            Validator = new CheckIfCompanyIsSmallByCodeQueryResultSetModelValidator();
		}

		#endregion
    }
}
