/*
 * Defines the parameters model for the user-code company lookup, holding one string value node,
 * UserCode, which the constructor creates, adds as a child and follows with a validator; IsDirty
 * combines the base flag with that node's own flag.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
namespace AlneDex.Mvc.Community.Users.Models.Generated 
{
  [System.Serializable]
  public abstract class RENVITECGetUserCompaniesByUserCodeQueryParametersModelGenerated : MVCModelBase
  {
    #region Constructors

    public RENVITECGetUserCompaniesByUserCodeQueryParametersModelGenerated()
      : base() 
    {
      // The node is assigned before AddChildNode because the call reads the property, so swapping
      // the two lines would pass null.
      UserCode = new StringValueNode();
      this.AddChildNode(UserCode);

      this.Validator = new RENVITECGetUserCompaniesByUserCodeQueryParametersModelValidator();
    }

    #endregion

    #region Node Declarations

    private StringValueNode _userCode;

    #endregion

    #region Virtual Nodes 

    public virtual StringValueNode UserCode
    {
      get
      {
        return _userCode;
      }
      protected set
      {
        _userCode = value;
      }
    }

    #endregion

    #region Additional C# Code

    public override bool IsDirty
    {
      get
      {
        // Reads the backing field, not the virtual property, so an override of UserCode does not
        // change this result.
        return base.IsDirty
          || (_userCode).IsDirty;
      }
    }

    #endregion
  }
}
