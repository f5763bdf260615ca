/*
 * A concrete model that forwards its nullable init action and perspective unchanged to the base,
 * where a null makes the getters fall back to Index or Admin.
 */
using System;
using AlneDex.Mvc.Community.Administration.Models.Generated;

namespace AlneDex.Mvc.Community.Administration.Models
{
    [Serializable]
    public class SkinLogoUploaderModel : SkinLogoUploaderModelGenerated
    {
        public SkinLogoUploaderModel(
            System.Nullable<SkinLogoUploaderInitActionEnum> initAction,
            System.Nullable<SkinLogoUploaderPerspectiveEnum> initPerspective
        ) : base(
            initAction,
            initPerspective
        )
        {
        }
    }
}
