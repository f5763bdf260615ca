/*
 * Serializable leaf classes for a query parameters model whose generated base holds a
 * BuyerCompanyCode string node and a GetAuditFields boolean node. Both are registered as child
 * nodes, so the model reports dirty when either of them, or its base, is dirty. The base
 * constructor also assigns a new instance of the validator declared here, which accepts every
 * model. The value node, collection and value-node collection place this model in the node tree.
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
    /// Both parameter nodes exist once the model is constructed and their setters are protected, so
    /// callers set BuyerCompanyCode.Value and GetAuditFields.Value instead of replacing the nodes.
    /// </summary>
    [Serializable()]    
    public class GetUsualSupplierListByBuyerCompanyCodeQueryParametersModel : GetUsualSupplierListByBuyerCompanyCodeQueryParametersModelGenerated
    {
    }
    /// <summary>
    /// Wraps one parameters model; the value-taking constructor passes it to MVCModelValueNodeBase.
    /// </summary>
    [Serializable()]
    public class GetUsualSupplierListByBuyerCompanyCodeQueryParametersModelValueNode : GetUsualSupplierListByBuyerCompanyCodeQueryParametersModelValueNodeGenerated
    {
        #region ***** Constructors *****
        /// <summary>
        /// Empty constructor
        /// </summary>
        public GetUsualSupplierListByBuyerCompanyCodeQueryParametersModelValueNode()
        {
        }
        /// <summary>
        /// Constructor that initializes the node with a value.
        /// </summary>
        /// <param name="value"></param>
        public GetUsualSupplierListByBuyerCompanyCodeQueryParametersModelValueNode(GetUsualSupplierListByBuyerCompanyCodeQueryParametersModel value) : base(value) { }
        #endregion
    }
    /// <summary>
    /// Collection of parameters models, based on NodeBase of the model type.
    /// </summary>
    [Serializable()]
    public class GetUsualSupplierListByBuyerCompanyCodeQueryParametersModelCollection : GetUsualSupplierListByBuyerCompanyCodeQueryParametersModelCollectionGenerated
    {
    }
    /// <summary>
    /// Collection of parameters value nodes, typed on the node and the model.
    /// </summary>
    [Serializable()]
    public class GetUsualSupplierListByBuyerCompanyCodeQueryParametersModelValueNodeCollectionValueNode : GetUsualSupplierListByBuyerCompanyCodeQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }
    /// <summary>
    /// Instantiated by the generated model constructor; the inherited OnValidate always returns
    /// true.
    /// </summary>
    [Serializable()]
    public class GetUsualSupplierListByBuyerCompanyCodeQueryParametersModelValidator : GetUsualSupplierListByBuyerCompanyCodeQueryParametersModelValidatorGenerated
    {
    }
    #endregion Class Definition
}
