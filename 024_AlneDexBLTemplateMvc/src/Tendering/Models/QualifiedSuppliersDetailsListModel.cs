/*
 * Provides the concrete types over the generated QualifiedSuppliersDetailsList bases. They only
 * forward constructors, so the CompanyCode and LotsDataSource children, IsDirty and validation all
 * come from the generated layer.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.EntitiesBase;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.Common;

using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    [Serializable]
	public class QualifiedSuppliersDetailsListModel : QualifiedSuppliersDetailsListModelGenerated
	{	
		/// <summary>
		/// Forwards both possibly-null arguments; the base then creates and registers the two child
		/// nodes.
		/// </summary>
		public QualifiedSuppliersDetailsListModel(QualifiedSuppliersDetailsListInitActionEnum? initAction, QualifiedSuppliersDetailsListPerspectiveEnum? initPerspective)
			: base(initAction, initPerspective)
		{}
    }

    [Serializable]
	public class QualifiedSuppliersDetailsListModelValueNode : QualifiedSuppliersDetailsListModelValueNodeGenerated
	{
		public QualifiedSuppliersDetailsListModelValueNode()
		{}

		/// <summary>
		/// Hands the model to the base as the wrapped value.
		/// </summary>
		public QualifiedSuppliersDetailsListModelValueNode(QualifiedSuppliersDetailsListModel value) : base(value)
		{}
    }

    [Serializable]
    public class QualifiedSuppliersDetailsListModelCollection : QualifiedSuppliersDetailsListModelCollectionGenerated
	{	
		public QualifiedSuppliersDetailsListModelCollection()
		{}
    }

    [Serializable]
    public class QualifiedSuppliersDetailsListModelValueNodeCollectionValueNode : QualifiedSuppliersDetailsListModelValueNodeCollectionValueNodeGenerated
    {
        public QualifiedSuppliersDetailsListModelValueNodeCollectionValueNode()
        { }
    }

    /// <summary>
    /// Adds nothing, so every node passes validation; rules would go in an OnValidate override
    /// here.
    /// </summary>
    [Serializable]
    public class QualifiedSuppliersDetailsListModelValidator : QualifiedSuppliersDetailsListModelValidatorGenerated
    { }
}
