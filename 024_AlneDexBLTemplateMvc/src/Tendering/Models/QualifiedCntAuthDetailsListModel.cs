/*
 * Provides the concrete types over the generated QualifiedCntAuthDetailsList bases. Each class
 * only forwards its constructor, so all state defaults, node setup and validation come from the
 * generated layer.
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
	public class QualifiedCntAuthDetailsListModel : QualifiedCntAuthDetailsListModelGenerated
	{	
		/// <summary>
		/// Forwards both possibly-null arguments unchanged; the base getters turn null into Index
		/// and Default.
		/// </summary>
		public QualifiedCntAuthDetailsListModel(QualifiedCntAuthDetailsListInitActionEnum? initAction, QualifiedCntAuthDetailsListPerspectiveEnum? initPerspective)
			: base(initAction, initPerspective)
		{}
    }

    [Serializable]
	public class QualifiedCntAuthDetailsListModelValueNode : QualifiedCntAuthDetailsListModelValueNodeGenerated
	{
		public QualifiedCntAuthDetailsListModelValueNode()
		{}

		/// <summary>
		/// Hands the model to the base as the wrapped value.
		/// </summary>
		public QualifiedCntAuthDetailsListModelValueNode(QualifiedCntAuthDetailsListModel value) : base(value)
		{}
    }

    [Serializable]
    public class QualifiedCntAuthDetailsListModelCollection : QualifiedCntAuthDetailsListModelCollectionGenerated
	{	
		public QualifiedCntAuthDetailsListModelCollection()
		{}
    }

    [Serializable]
    public class QualifiedCntAuthDetailsListModelValueNodeCollectionValueNode : QualifiedCntAuthDetailsListModelValueNodeCollectionValueNodeGenerated
    {
        public QualifiedCntAuthDetailsListModelValueNodeCollectionValueNode()
        { }
    }

    /// <summary>
    /// Adds nothing, so validation stays the generated check that accepts every node; an OnValidate
    /// override here would replace it.
    /// </summary>
    [Serializable]
    public class QualifiedCntAuthDetailsListModelValidator : QualifiedCntAuthDetailsListModelValidatorGenerated
    { }
}
