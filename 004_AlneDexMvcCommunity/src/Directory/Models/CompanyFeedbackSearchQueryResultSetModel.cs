using System;
using System.Web;
using AlneDex.Mvc.Community.Directory.Models.Generated;

namespace AlneDex.Mvc.Community.Directory.Models
{
    #region Primary Model
    
    /// <summary>
    /// Type that represents <seealso cref="CompanyFeedbackSearchQueryResultSetModel"/> node in tree model.
    /// </summary>
    [Serializable()]
    public class CompanyFeedbackSearchQueryResultSetModel : CompanyFeedbackSearchQueryResultSetModelGenerated
    {
      
    }
    #endregion

    #region Value Nodes
    
  
    /// <summary>
    /// Value node of type CompanyFeedbackSearchQueryResultSet
    /// </summary>
    [Serializable()]
    public class CompanyFeedbackSearchQueryResultSetModelValueNode : CompanyFeedbackSearchQueryResultSetModelValueNodeGenerated
    {
    
        /// <summary>
        /// Constructor
        /// </summary>
        public CompanyFeedbackSearchQueryResultSetModelValueNode() : base()
        {        
        }
 
        /// <summary>
        /// Constructor
        /// </summary>
        public CompanyFeedbackSearchQueryResultSetModelValueNode(CompanyFeedbackSearchQueryResultSetModel value) : base(value)
        {
        }
    }
      
    #endregion
    
    #region Node collection
    /// <summary>
    /// Collection of <see cref="CompanyFeedbackSearchQueryResultSetModel"/> nodes
    /// </summary>
    [Serializable()]
    public class CompanyFeedbackSearchQueryResultSetModelCollection : CompanyFeedbackSearchQueryResultSetModelCollectionGenerated
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public CompanyFeedbackSearchQueryResultSetModelCollection()
        {
        }
    }
    #endregion
    
    #region Value node collection

    /// <summary>
	/// Collection value node of type <see cref="CompanyFeedbackSearchQueryResultSetModel"/>
	/// </summary>							
    [Serializable()]
    public class CompanyFeedbackSearchQueryResultSetModelValueNodeCollectionValueNode : CompanyFeedbackSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        #region Constructors
         /// <summary>
        /// Constructor
        /// </summary>
        public CompanyFeedbackSearchQueryResultSetModelValueNodeCollectionValueNode()
        {
        }        
        #endregion
    }

    #endregion
    
    #region Validator

    /// <summary>
    /// Validator for <see cref="CompanyFeedbackSearchQueryResultSetModel"/> model
    /// </summary>
    [Serializable()]
    public class CompanyFeedbackSearchQueryResultSetModelValidator : CompanyFeedbackSearchQueryResultSetModelValidatorGenerated
    {

    }
   
    #endregion
}
