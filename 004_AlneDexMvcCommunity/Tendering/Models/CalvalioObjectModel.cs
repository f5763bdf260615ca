// The part's own code that no file holds: the Tendering area's CALVALIO object model (one of a company's main categories,
// which its adapter piece TenderingModelsAdapter.TransformCalvalioObjectModel.cs transforms), with the members the Companies area's
// company model and that Tendering adapter piece call.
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
            ObjectClassificationCALVALIODescription = new StringValueNode();
            this.AddChildNode(ObjectClassificationCALVALIODescription);
            ClassificationCALVALIOCode = new StringValueNode();
            this.AddChildNode(ClassificationCALVALIOCode);
            ClassificationCALVALIOVersion = new StringValueNode();
            this.AddChildNode(ClassificationCALVALIOVersion);
            ClassificationCALVALIONorm = new StringValueNode();
            this.AddChildNode(ClassificationCALVALIONorm);
            ClassificationCALVALIODefaultCategoryCode = new StringValueNode();
            this.AddChildNode(ClassificationCALVALIODefaultCategoryCode);
            ContractNoticeCategoriesSelectionId = new Int64ValueNode();
            this.AddChildNode(ContractNoticeCategoriesSelectionId);
        }

        /// <summary>The company whose main category this object is.</summary>
        public virtual Int64ValueNode CompanyCALVALIOMainCategoryId { get; protected set; }

        /// <summary>The object's CALVALIO classification: its description, code, version, norm and default category code.</summary>
        public virtual StringValueNode ObjectClassificationCALVALIODescription { get; protected set; }
        public virtual StringValueNode ClassificationCALVALIOCode { get; protected set; }
        public virtual StringValueNode ClassificationCALVALIOVersion { get; protected set; }
        public virtual StringValueNode ClassificationCALVALIONorm { get; protected set; }
        public virtual StringValueNode ClassificationCALVALIODefaultCategoryCode { get; protected set; }

        /// <summary>The contract notice's categories selection the object belongs to.</summary>
        public virtual Int64ValueNode ContractNoticeCategoriesSelectionId { get; protected set; }

        /// <summary>A copy of this object; marked new (with a temporary id) when <paramref name="markAsNew"/>.</summary>
        public virtual CalvalioObjectModel Clone(Boolean markAsNew)
        {
            CalvalioObjectModel copy = new CalvalioObjectModel();
            copy.CompanyCALVALIOMainCategoryId.Value = this.CompanyCALVALIOMainCategoryId.Value;
            copy.ObjectClassificationCALVALIODescription.Value = this.ObjectClassificationCALVALIODescription.Value;
            copy.ClassificationCALVALIOCode.Value = this.ClassificationCALVALIOCode.Value;
            copy.ClassificationCALVALIOVersion.Value = this.ClassificationCALVALIOVersion.Value;
            copy.ClassificationCALVALIONorm.Value = this.ClassificationCALVALIONorm.Value;
            copy.ClassificationCALVALIODefaultCategoryCode.Value = this.ClassificationCALVALIODefaultCategoryCode.Value;
            copy.ContractNoticeCategoriesSelectionId.Value = this.ContractNoticeCategoriesSelectionId.Value;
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
