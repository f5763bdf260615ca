/*
 * Declares the concrete, serializable model, value node, collection, collection-of-value-node and
 * validator classes for the company query parameters by country, name, Vat or Duns. Each class
 * derives from its generated base. Four of them are partial, so other declarations of the same
 * class can add members; the value node class is not partial.
 */
using System;
using Fenlalio.CommonLibrary.Attributes.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Companies.Models
{
    #region Model
    [Serializable]
    public partial class GetCompanyByCountryOrNameOrVatOrDunsQueryParametersModel : Generated.GetCompanyByCountryOrNameOrVatOrDunsQueryParametersModelGenerated
    {
    }
    #endregion

    #region ValueNode
    /// <summary>
    /// Not partial, unlike the other classes here, so all of its members are in this declaration.
    /// </summary>
    [Serializable]
    public class GetCompanyByCountryOrNameOrVatOrDunsQueryParametersModelValueNode : Generated.GetCompanyByCountryOrNameOrVatOrDunsQueryParametersModelValueNodeGenerated
    {
        public GetCompanyByCountryOrNameOrVatOrDunsQueryParametersModelValueNode() { }
        /// <summary>
        /// Both constructors forward to the generated base; the one that takes a model passes it on
        /// as the node's value.
        /// </summary>
        public GetCompanyByCountryOrNameOrVatOrDunsQueryParametersModelValueNode(GetCompanyByCountryOrNameOrVatOrDunsQueryParametersModel value)
            : base(value) { }
    }
    #endregion

    #region Collection
    [Serializable]
    public partial class GetCompanyByCountryOrNameOrVatOrDunsQueryParametersModelCollection : Generated.GetCompanyByCountryOrNameOrVatOrDunsQueryParametersModelCollectionGenerated
    {
    }
    #endregion

    #region ValueNodeCollectionValueNode
    [Serializable]
    public partial class GetCompanyByCountryOrNameOrVatOrDunsQueryParametersModelValueNodeCollectionValueNode : Generated.GetCompanyByCountryOrNameOrVatOrDunsQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }
    #endregion

    #region Validator
    [Serializable]
    public partial class GetCompanyByCountryOrNameOrVatOrDunsQueryParametersModelValidator : Generated.GetCompanyByCountryOrNameOrVatOrDunsQueryParametersModelValidatorGenerated
    {
    }
    #endregion
}
