/*
 * Concrete, instantiable form of the user-code result row; its constructor only calls the
 * generated base, which builds the five company nodes and attaches the validator.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Users.Models.Generated;
namespace AlneDex.Mvc.Community.Users.Models 
{
  [System.Serializable]
  public class RENVITECGetUserCompaniesByUserCodeQueryResultSetModel : RENVITECGetUserCompaniesByUserCodeQueryResultSetModelGenerated
  {
    #region Constructors

    public RENVITECGetUserCompaniesByUserCodeQueryResultSetModel()
      : base()
    {
    }

    #endregion
  }
}
