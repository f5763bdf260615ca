/*
 * Defines the parameters for the username-and-password company lookup: a string node for Username
 * and a binary node for Password, each created and added as a child in the constructor before a
 * validator is attached. IsDirty is true when the base or either node is dirty.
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
  public abstract class RENVITECGetUserCompaniesByUsernamePasswordQueryParametersModelGenerated : MVCModelBase
  {
    #region Constructors

    public RENVITECGetUserCompaniesByUsernamePasswordQueryParametersModelGenerated()
      : base() 
    {
      Username = new StringValueNode();
      this.AddChildNode(Username);

      Password = new BinaryValueNode();
      this.AddChildNode(Password);

      // The concrete validator created here inherits an OnValidate that accepts every node, so
      // empty Username or Password values pass this check.
      this.Validator = new RENVITECGetUserCompaniesByUsernamePasswordQueryParametersModelValidator();
    }

    #endregion

    #region Node Declarations

    private StringValueNode _username;

    private BinaryValueNode _password;

    #endregion

    #region Virtual Nodes 

    public virtual StringValueNode Username
    {
      get
      {
        return _username;
      }
      protected set
      {
        _username = value;
      }
    }

    public virtual BinaryValueNode Password
    {
      get
      {
        return _password;
      }
      protected set
      {
        _password = value;
      }
    }

    #endregion

    #region Additional C# Code

    public override bool IsDirty
    {
      get
      {
        // Checks Username before Password and stops at the first dirty flag; both fields must be
        // non-null.
        return base.IsDirty
          || (_username).IsDirty
          || (_password).IsDirty;
      }
    }

    #endregion
  }
}
