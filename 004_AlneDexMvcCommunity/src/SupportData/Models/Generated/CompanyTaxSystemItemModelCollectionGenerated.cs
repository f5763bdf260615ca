/*
 * Abstract base adding nothing to NodeBase specialised for CompanyTaxSystemItemModel.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class CompanyTaxSystemItemModelCollectionGenerated : NodeBase<CompanyTaxSystemItemModel>
    {
    }
}
