/*
 * Serializable leaf classes for the buyer-to-usual-supplier entity model. Unlike the query models,
 * it derives through MVCEntityModelBase and carries an Id. Its generated base holds CompanyBuyer
 * and CompanyUsualSupplier string nodes. Cloning copies both values and the Id, or, with
 * markAsNew, marks the copy new and gives it a random Id.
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
    /// Clone() means Clone(false), which returns a copy sharing the source Id, so it is not a new
    /// record.
    /// </summary>
    [Serializable()]    
    public class CompanyUsualSuppliersListModel : CompanyUsualSuppliersListModelGenerated
    {
    }
    /// <summary>
    /// Entity value node; its base is MVCEntityModelValueNodeBase rather than the plain model node
    /// base.
    /// </summary>
    [Serializable()]
    public class CompanyUsualSuppliersListModelValueNode : CompanyUsualSuppliersListModelValueNodeGenerated
    {
        #region ***** Constructors *****
        /// <summary>
        /// Empty constructor
        /// </summary>
        public CompanyUsualSuppliersListModelValueNode()
        {
        }
        /// <summary>
        /// Constructor that initializes the node with a value.
        /// </summary>
        /// <param name="value"></param>
        public CompanyUsualSuppliersListModelValueNode(CompanyUsualSuppliersListModel value) : base(value) { }
        #endregion
    }
    [Serializable()]
    public class CompanyUsualSuppliersListModelCollection : CompanyUsualSuppliersListModelCollectionGenerated
    {
    }
    [Serializable()]
    public class CompanyUsualSuppliersListModelValueNodeCollectionValueNode : CompanyUsualSuppliersListModelValueNodeCollectionValueNodeGenerated
    {
    }
    /// <summary>
    /// Accepts every model, because the generated OnValidate checks no property.
    /// </summary>
    [Serializable()]
    public class CompanyUsualSuppliersListModelValidator : CompanyUsualSuppliersListModelValidatorGenerated
    {
    }
    #endregion Class Definition
}
