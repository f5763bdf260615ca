/*
 * Concrete display model. The constructor hands both nullable arguments to the generated base,
 * which builds seven child nodes and the validator. A null init action then reads as Index and a
 * null perspective as Default.
 */
namespace AlneDex.Mvc.Community.Users.Models{
  using System;
  using AlneDex.Mvc.Community.Users.Models.Generated;


[Serializable]
  public class PasswordPolicyDisplayModel : AlneDex.Mvc.Community.Users.Models.Generated.PasswordPolicyDisplayModelGenerated
  {
      public PasswordPolicyDisplayModel(System.Nullable<PasswordPolicyDisplayInitActionEnum> initAction, System.Nullable<PasswordPolicyDisplayPerspectiveEnum> initPerspective)
          : base(initAction, initPerspective)
      {
      }
  }
}
