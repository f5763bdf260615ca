/*
 * Concrete collection node for display models; it adds nothing beyond its generated base class.
 */
namespace AlneDex.Mvc.Community.Users.Models{
  using System;
  using AlneDex.Mvc.Community.Users.Models.Generated;
  
[Serializable]
  public class PasswordPolicyDisplayModelCollection : AlneDex.Mvc.Community.Users.Models.Generated.PasswordPolicyDisplayModelCollectionGenerated
  {
  }
}
