/*
 * Hand-written partial halves of the public acquisition related notices model and its value node,
 * collection and validator types. They only forward constructor arguments to the generated bases
 * and add no behaviour of their own. The model has to be built with an init action and a
 * perspective, either of which may be null.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.Utility;

using AlneDex.Mvc.Community.App.Models.Generated;

/*-USINGS-START--------------------------*/
/*-USINGS-END----------------------------*/

namespace AlneDex.Mvc.Community.App.Models
{
	[Serializable]
	public partial class AcquisitionRelatedNoticesPublicModel : AcquisitionRelatedNoticesPublicModelGenerated           
	{
        #region Constructor(s)

        /// <summary>
        /// Both arguments are nullable enums and are forwarded unchanged, so how a missing action
        /// or perspective is treated is up to the generated base.
        /// </summary>
        public AcquisitionRelatedNoticesPublicModel(Nullable<AcquisitionRelatedNoticesPublicInitActionEnum> initAction, Nullable<AcquisitionRelatedNoticesPublicPerspectiveEnum> initPerspective)
            : base(initAction, initPerspective)
        {
        }
        #endregion
    }

	[Serializable]
	public partial class AcquisitionRelatedNoticesPublicModelValueNode : AcquisitionRelatedNoticesPublicModelValueNodeGenerated
	{
		/// <summary>
		/// Creates an empty node through the base constructor.
		/// </summary>
		public AcquisitionRelatedNoticesPublicModelValueNode()
			: base()
		{
		}

		/// <summary>
		/// Wraps the given public model by handing it to the base constructor.
		/// </summary>
		public AcquisitionRelatedNoticesPublicModelValueNode(AcquisitionRelatedNoticesPublicModel value)
			: base(value)
		{
		}
	}

	[Serializable]
	public partial class AcquisitionRelatedNoticesPublicModelCollection : AcquisitionRelatedNoticesPublicModelCollectionGenerated
	{
    }

	[Serializable]
	public partial class AcquisitionRelatedNoticesPublicModelValueNodeCollectionValueNode : AcquisitionRelatedNoticesPublicModelValueNodeCollectionValueNodeGenerated
	{
    }

	[Serializable]
	public partial class AcquisitionRelatedNoticesPublicModelValidator : AcquisitionRelatedNoticesPublicModelValidatorGenerated
	{
    }

}
