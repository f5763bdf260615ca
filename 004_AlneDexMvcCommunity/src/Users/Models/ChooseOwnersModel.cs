/*
 * Extends the generated choose-owners model with a constructor that passes the optional init
 * action and perspective to the base, plus three methods that each mark one ad hoc field (mail,
 * name or phone) as required.
 */
namespace AlneDex.Mvc.Community.Users.Models {
    using AlneDex.Mvc.Community.Users.Models.Generated;
    using System;
    using System.Runtime.CompilerServices;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class ChooseOwnersModel : ChooseOwnersModelGenerated
    {
        public ChooseOwnersModel(ChooseOwnersInitActionEnum? initAction, ChooseOwnersPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
        {
        }

        public void SetAdhocMailAsRequired()
        {
            // The wrapped delegate takes no input and returns true every time it is evaluated, so
            // the flag stays fixed after this call.
            this.AdhocMail.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
        }

        public void SetAdhocNameAsRequired()
        {
            this.AdhocName.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
        }

        public void SetAdhocPhoneAsRequired()
        {
            this.AdhocPhone.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
        }
    }
}
