/*
 * Generated NodeBase specialised for parameter models. It adds no members of its own.
 */
namespace AlneDex.Mvc.Community.Interests.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    [Serializable]
    public abstract class CompanySearchWithInterestsQueryParametersModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanySearchWithInterestsQueryParametersModel>
    {
    }
}
