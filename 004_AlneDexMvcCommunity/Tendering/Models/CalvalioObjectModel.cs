// The part's own code that no file holds: the Tendering area's CALVALIO object model (one of a company's main categories,
// which its adapter piece .139 transforms), with the members the Companies area's company model calls.
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class CalvalioObjectModel : MVCEntityModelBase
    {
        public CalvalioObjectModel()
        {
            CompanyCALVALIOMainCategoryId = new Int64ValueNode();
            this.AddChildNode(CompanyCALVALIOMainCategoryId);
        }

        /// <summary>The company whose main category this object is.</summary>
        public virtual Int64ValueNode CompanyCALVALIOMainCategoryId { get; protected set; }

        /// <summary>A copy of this object; marked new (with a temporary id) when <paramref name="markAsNew"/>.</summary>
        public virtual CalvalioObjectModel Clone(Boolean markAsNew)
        {
            CalvalioObjectModel copy = new CalvalioObjectModel();
            copy.CompanyCALVALIOMainCategoryId.Value = this.CompanyCALVALIOMainCategoryId.Value;
            copy.Id.Value = this.Id.Value;
            if (markAsNew)
            {
                copy.MarkNew();
                copy.Id = GenerateRandomId();
            }
            return copy;
        }
    }
}
