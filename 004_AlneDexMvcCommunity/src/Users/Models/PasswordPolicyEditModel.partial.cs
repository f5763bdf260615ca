/*
 * Concrete edit model. The generated base builds its eight child nodes and the validator, and maps
 * a null init action to Index and a null perspective to Default.
 */
namespace AlneDex.Mvc.Community.Users.Models{
  using System;
  using AlneDex.Mvc.Community.Users.Models.Generated;


[Serializable]
  public class PasswordPolicyEditModel : AlneDex.Mvc.Community.Users.Models.Generated.PasswordPolicyEditModelGenerated
  {
      public PasswordPolicyEditModel(System.Nullable<PasswordPolicyEditInitActionEnum> initAction, System.Nullable<PasswordPolicyEditPerspectiveEnum> initPerspective)
          : base(initAction, initPerspective)
      {
      }
  }
}
