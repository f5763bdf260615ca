/*
 * Value node wrapping one PasswordPolicyDisplayModel; the parameterless constructor leaves it
 * empty and the other forwards the model to the generated base.
 */
namespace AlneDex.Mvc.Community.Users.Models{
  using System;
  using AlneDex.Mvc.Community.Users.Models.Generated;


[Serializable]
  public class PasswordPolicyDisplayModelValueNode : AlneDex.Mvc.Community.Users.Models.Generated.PasswordPolicyDisplayModelValueNodeGenerated
  {
      public PasswordPolicyDisplayModelValueNode() { }
      public PasswordPolicyDisplayModelValueNode(PasswordPolicyDisplayModel value) : base(value) { }
  }
}
