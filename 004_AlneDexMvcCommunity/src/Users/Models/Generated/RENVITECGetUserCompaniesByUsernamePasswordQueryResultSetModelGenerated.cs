/*
 * Defines the result row for the username-and-password company lookup: the same five company nodes
 * as the user-code row plus a DateTime node, LoginDate. The constructor builds and adds all six
 * nodes in order and then attaches a validator, and IsDirty ORs the base flag with each node's
 * flag.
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
  public abstract class RENVITECGetUserCompaniesByUsernamePasswordQueryResultSetModelGenerated : MVCModelBase
  {
    #region Constructors

    public RENVITECGetUserCompaniesByUsernamePasswordQueryResultSetModelGenerated()
      : base() 
    {
      // Each assignment goes through the virtual setter before AddChildNode reads the virtual
      // getter, so the two steps must stay in this order.
      CompanyId = new Int64ValueNode();
      this.AddChildNode(CompanyId);

      CompanyCode = new StringValueNode();
      this.AddChildNode(CompanyCode);

      CompanyName = new StringValueNode();
      this.AddChildNode(CompanyName);

      IsBuyer = new BooleanValueNode();
      this.AddChildNode(IsBuyer);

      IsSupplier = new BooleanValueNode();
      this.AddChildNode(IsSupplier);

      // LoginDate is the only node this row has that the user-code row lacks, so code shared
      // between the two row types cannot rely on it.
      LoginDate = new DateTimeValueNode();
      this.AddChildNode(LoginDate);

      // Instantiates the concrete validator from the Models namespace, whose inherited OnValidate
      // returns true.
      this.Validator = new RENVITECGetUserCompaniesByUsernamePasswordQueryResultSetModelValidator();
    }

    #endregion

    #region Node Declarations

    /// <summary>
    /// These backing fields are what IsDirty reads, so replacing a node through the protected
    /// setter also changes the dirty check.
    /// </summary>
    private Int64ValueNode _companyId;

    private StringValueNode _companyCode;

    private StringValueNode _companyName;

    private BooleanValueNode _isBuyer;

    private BooleanValueNode _isSupplier;

    private DateTimeValueNode _loginDate;

    #endregion

    #region Virtual Nodes 

    public virtual Int64ValueNode CompanyId
    {
      get
      {
        return _companyId;
      }
      protected set
      {
        _companyId = value;
      }
    }

    public virtual StringValueNode CompanyCode
    {
      get
      {
        return _companyCode;
      }
      protected set
      {
        _companyCode = value;
      }
    }

    public virtual StringValueNode CompanyName
    {
      get
      {
        return _companyName;
      }
      protected set
      {
        _companyName = value;
      }
    }

    public virtual BooleanValueNode IsBuyer
    {
      get
      {
        return _isBuyer;
      }
      protected set
      {
        _isBuyer = value;
      }
    }

    public virtual BooleanValueNode IsSupplier
    {
      get
      {
        return _isSupplier;
      }
      protected set
      {
        _isSupplier = value;
      }
    }

    public virtual DateTimeValueNode LoginDate
    {
      get
      {
        return _loginDate;
      }
      protected set
      {
        _loginDate = value;
      }
    }

    #endregion

    #region Additional C# Code

    public override bool IsDirty
    {
      get
      {
        return base.IsDirty
          || (_companyId).IsDirty
          || (_companyCode).IsDirty
          || (_companyName).IsDirty
          || (_isBuyer).IsDirty
          || (_isSupplier).IsDirty
          || (_loginDate).IsDirty;
      }
    }

    #endregion
  }
}
