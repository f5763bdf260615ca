/*
 * Concrete, serializable leaf classes for the usual-suppliers-by-buyer-company-code query
 * parameters model: the model, its value node, a collection, a value-node collection and a
 * validator. Each inherits all behaviour from a generated base in the Generated namespace. The
 * value node wraps one model instance in the node tree, and the value-node collection is typed on
 * that value node and the model. Only the value node adds code: two constructors that pass
 * straight to its base, one of them handing over the model to wrap.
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
    /// Serializable is repeated on every derived class because the attribute is not inherited, so
    /// without it this type could not be binary-serialized even though its generated base can.
    /// </summary>
    [Serializable()]    
    public class CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersModel : CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersModelGenerated
    {
    }
    /// <summary>
    /// Holds one parameters model as a tree value; its base is MVCModelValueNodeBase of this model
    /// type.
    /// </summary>
    [Serializable()]
    public class CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersModelValueNode : CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersModelValueNodeGenerated
    {
        #region ***** Constructors *****
        /// <summary>
        /// Empty constructor
        /// </summary>
        public CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersModelValueNode()
        {
        }
        /// <summary>
        /// Constructor that initializes the node with a value.
        /// </summary>
        /// <param name="value"></param>
        public CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersModelValueNode(CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersModel value) : base(value) { }
        #endregion
    }
    /// <summary>
    /// Collection of parameters models, rooted in NodeBase of the model type through its generated
    /// base.
    /// </summary>
    [Serializable()]
    public class CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersModelCollection : CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersModelCollectionGenerated
    {
    }
    /// <summary>
    /// Collection of value nodes, typed on both the value node above and the model it wraps.
    /// </summary>
    [Serializable()]
    public class CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersModelValueNodeCollectionValueNode : CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }
    /// <summary>
    /// The generated OnValidate returns true for any node, so this model always passes validation
    /// unless this class overrides it.
    /// </summary>
    [Serializable()]
    public class CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersModelValidator : CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersModelValidatorGenerated
    {
    }
    #endregion Class Definition
}
