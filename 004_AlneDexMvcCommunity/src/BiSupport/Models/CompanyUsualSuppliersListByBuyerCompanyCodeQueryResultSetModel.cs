/*
 * Serializable leaf classes for one result row of the usual-suppliers-by-buyer-company-code query.
 * The model's generated base creates a single CompanyUsualSupplier string node, registers it as a
 * child and assigns a new instance of the validator declared here. The model therefore reports
 * dirty when its base or that node is dirty. The value node, collection and value-node collection
 * place rows in the node tree, and the validator accepts every row.
 */
using System;
using System.Web;


#region Using Statements Pertaining to the Property Value Rules
using AlneDex.Mvc.Community.BiSupport.Models.Generated;
#endregion Using Statements Pertaining to the Property Value Rules

#region Custom Using Statements
#endregion Custom Using Statements

namespace AlneDex.Mvc.Community.BiSupport.Models
{
    #region Class Definition

    /// <summary>
    /// The base constructor builds a fresh CompanyUsualSupplier node and validator for each row, so
    /// the validator class below must keep a parameterless constructor.
    /// </summary>
    [Serializable()]    
    public class CompanyUsualSuppliersListByBuyerCompanyCodeQueryResultSetModel : CompanyUsualSuppliersListByBuyerCompanyCodeQueryResultSetModelGenerated
    {
    }
    /// <summary>
    /// Wraps one result row; the value-taking constructor hands the row to MVCModelValueNodeBase.
    /// </summary>
    [Serializable()]
    public class CompanyUsualSuppliersListByBuyerCompanyCodeQueryResultSetModelValueNode : CompanyUsualSuppliersListByBuyerCompanyCodeQueryResultSetModelValueNodeGenerated
    {
        #region ***** Constructors *****
        /// <summary>
        /// Empty constructor
        /// </summary>
        public CompanyUsualSuppliersListByBuyerCompanyCodeQueryResultSetModelValueNode()
        {
        }
        /// <summary>
        /// Constructor that initializes the node with a value.
        /// </summary>
        /// <param name="value"></param>
        public CompanyUsualSuppliersListByBuyerCompanyCodeQueryResultSetModelValueNode(CompanyUsualSuppliersListByBuyerCompanyCodeQueryResultSetModel value) : base(value) { }
        #endregion
    }
    /// <summary>
    /// Collection of result rows, based on NodeBase of the row type.
    /// </summary>
    [Serializable()]
    public class CompanyUsualSuppliersListByBuyerCompanyCodeQueryResultSetModelCollection : CompanyUsualSuppliersListByBuyerCompanyCodeQueryResultSetModelCollectionGenerated
    {
    }
    /// <summary>
    /// Collection of row value nodes, typed on both the node and the row.
    /// </summary>
    [Serializable()]
    public class CompanyUsualSuppliersListByBuyerCompanyCodeQueryResultSetModelValueNodeCollectionValueNode : CompanyUsualSuppliersListByBuyerCompanyCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }
    /// <summary>
    /// The inherited OnValidate returns true without reading the row.
    /// </summary>
    [Serializable()]
    public class CompanyUsualSuppliersListByBuyerCompanyCodeQueryResultSetModelValidator : CompanyUsualSuppliersListByBuyerCompanyCodeQueryResultSetModelValidatorGenerated
    {
    }
    #endregion Class Definition
}
