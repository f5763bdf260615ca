/*
 * Concrete types for one row of the last-companies query result, which the generated constructor
 * relies on for its validator. Each declares only a constructor forwarding to its Generated base.
 * Unlike the group share and interests models, they descend from MVCModelBase, so they carry no
 * Clone or Id.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Serializable.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;
using System.Web;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [System.SerializableAttribute()]
    public class LastCompaniesCreatedQueryResultSetModel : AlneDex.Mvc.Community.Companies.Models.Generated.LastCompaniesCreatedQueryResultSetModelGenerated
    {
        #region Constructors
		/// <summary>
		/// base() creates the CompanyId and CompanyName nodes and the validator; both nodes must
		/// exist before IsDirty is read.
		/// </summary>
		public LastCompaniesCreatedQueryResultSetModel()
            : base()
        {
        }
        #endregion

    }
	
    [System.SerializableAttribute()]
    public class LastCompaniesCreatedQueryResultSetModelValueNode : AlneDex.Mvc.Community.Companies.Models.Generated.LastCompaniesCreatedQueryResultSetModelValueNodeGenerated
    {
        #region Constructors
		public LastCompaniesCreatedQueryResultSetModelValueNode()
        {
        }

		/// <summary>
		/// Passes the row to the base to hold as this node's value.
		/// </summary>
		public LastCompaniesCreatedQueryResultSetModelValueNode(LastCompaniesCreatedQueryResultSetModel value) 
            : base(value)
        {
        }
        #endregion
    }
    
    [System.SerializableAttribute()]
    public class LastCompaniesCreatedQueryResultSetModelCollection : AlneDex.Mvc.Community.Companies.Models.Generated.LastCompaniesCreatedQueryResultSetModelCollectionGenerated
    {
        #region Constructors
		/// <summary>
		/// An empty base() call: the collection gets its behaviour only from NodeBase over these
		/// rows.
		/// </summary>
		public LastCompaniesCreatedQueryResultSetModelCollection()
            : base()
        {
        }
        #endregion
    }
    
    [System.SerializableAttribute()]
    public class LastCompaniesCreatedQueryResultSetModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Companies.Models.Generated.LastCompaniesCreatedQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
        #region Constructors
		public LastCompaniesCreatedQueryResultSetModelValueNodeCollectionValueNode()
        {
        }
        #endregion
    }
	
    [System.SerializableAttribute()]
    public class LastCompaniesCreatedQueryResultSetModelValidator : AlneDex.Mvc.Community.Companies.Models.Generated.LastCompaniesCreatedQueryResultSetModelValidatorGenerated
    {
        #region Constructors
		/// <summary>
		/// OnValidate comes unchanged from the generated base and accepts every row.
		/// </summary>
		public LastCompaniesCreatedQueryResultSetModelValidator()
        {
        }
        #endregion
    }
}
