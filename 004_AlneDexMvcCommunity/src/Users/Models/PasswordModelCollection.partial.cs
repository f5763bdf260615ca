/*
 * Concrete password model collection node; it adds nothing to its generated base.
 */
namespace AlneDex.Mvc.Community.Users.Models{
  using System;
  using AlneDex.Mvc.Community.Users.Models.Generated;
  
[Serializable]
  public class PasswordModelCollection : AlneDex.Mvc.Community.Users.Models.Generated.PasswordModelCollectionGenerated
  {
  }
}
