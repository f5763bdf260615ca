/*
 * Concrete collection node for edit models; it adds nothing beyond its generated base class.
 */
namespace AlneDex.Mvc.Community.Users.Models{
  using System;
  using AlneDex.Mvc.Community.Users.Models.Generated;
  
[Serializable]
  public class PasswordPolicyEditModelCollection : AlneDex.Mvc.Community.Users.Models.Generated.PasswordPolicyEditModelCollectionGenerated
  {
  }
}
