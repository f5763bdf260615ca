using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Users;


namespace AlneDex.Mvc.Community.Users.Models.Generated
{
  /// <summary>
  /// MVC Model for: GetUserByUserCodeQueryResultSet
  /// </summary>
  [Serializable]
  public abstract class GetUserByUserCodeQueryResultSetModelGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
  {
    
    #region Members
    
    /// <summary>
    /// Each field is assigned once, in the constructor, and IsDirty reads every field directly. A
    /// field left null would make IsDirty throw.
    /// </summary>
    private StringValueNode _displayName;
    private Int64ValueNode _userId;
    private StringValueNode _oldId;
    private StringValueNode _timeZoneRefDataCode;
    private BooleanValueNode _isCompanyDefaultSettings;
    private StringValueNode _defaultMarketplaceConfiguration;
    private Int32ValueNode _blockingReason;
    private DateTimeValueNode _accessUnlockDate;
    private BooleanValueNode _hasAccessToAllProcedures;

    #endregion


    #region Child Nodes

    /// <summary>
    /// Direct access to property '<b>DisplayName</b>' child node [StringValueNode]
    /// </summary>
    public virtual StringValueNode DisplayName
    {
      get { return _displayName; }
      protected set { _displayName = value; }
    }

    /// <summary>
    /// Direct access to property '<b>UserId</b>' child node [Int64ValueNode]
    /// </summary>
    public virtual Int64ValueNode UserId
    {
      get { return _userId; }
      protected set { _userId = value; }
    }

    /// <summary>
    /// Direct access to property '<b>OldId</b>' child node [StringValueNode]
    /// </summary>
    public virtual StringValueNode OldId
    {
      get { return _oldId; }
      protected set { _oldId = value; }
    }

    /// <summary>
    /// Direct access to property '<b>TimeZoneRefDataCode</b>' child node [StringValueNode]
    /// </summary>
    public virtual StringValueNode TimeZoneRefDataCode
    {
      get { return _timeZoneRefDataCode; }
      protected set { _timeZoneRefDataCode = value; }
    }

    /// <summary>
    /// Direct access to property '<b>isCompanyDefaultSettings</b>' child node [BooleanValueNode]
    /// </summary>
    public virtual BooleanValueNode isCompanyDefaultSettings
    {
      get { return _isCompanyDefaultSettings; }
      protected set { _isCompanyDefaultSettings = value; }
    }

    /// <summary>
    /// Direct access to property '<b>DefaultMarketplaceConfiguration</b>' child node [StringValueNode]
    /// </summary>
    public virtual StringValueNode DefaultMarketplaceConfiguration
    {
      get { return _defaultMarketplaceConfiguration; }
      protected set { _defaultMarketplaceConfiguration = value; }
    }

    /// <summary>
    /// Direct access to property '<b>BlockingReason</b>' child node [Int32ValueNode]
    /// </summary>
    public virtual Int32ValueNode BlockingReason
    {
      get { return _blockingReason; }
      protected set { _blockingReason = value; }
    }

    /// <summary>
    /// Direct access to property '<b>AccessUnlockDate</b>' child node [DateTimeValueNode]
    /// </summary>
    public virtual DateTimeValueNode AccessUnlockDate
    {
      get { return _accessUnlockDate; }
      protected set { _accessUnlockDate = value; }
    }

    /// <summary>
    /// Direct access to property '<b>HasAccessToAllProcedures</b>' child node [BooleanValueNode]
    /// </summary>
    public virtual BooleanValueNode HasAccessToAllProcedures
    {
      get { return _hasAccessToAllProcedures; }
      protected set { _hasAccessToAllProcedures = value; }
    }


    #endregion


    #region Validator

    # region Overrides

    /// <summary>
    /// IsDirty
    /// </summary>
    public override bool IsDirty
    {
      get
      {
        // The node counts as changed if the base or any one child node is changed. A child added
        // to the constructor but left out of this list would not mark the model dirty.
        return base.IsDirty || 
					_displayName.IsDirty || _userId.IsDirty || _oldId.IsDirty || _timeZoneRefDataCode.IsDirty || _isCompanyDefaultSettings.IsDirty || _defaultMarketplaceConfiguration.IsDirty || _blockingReason.IsDirty || _accessUnlockDate.IsDirty || _hasAccessToAllProcedures.IsDirty;
      }
    }


    #endregion


    #endregion

    /// <summary>
    /// Each child is created first and then registered with AddChildNode in declaration order, so
    /// the tree holds the same instances that the properties return. Replacing a property later
    /// through its protected setter does not register the new node.
    /// </summary>
    public GetUserByUserCodeQueryResultSetModelGenerated() 
    {
      this.DisplayName = new StringValueNode();
      this.AddChildNode(this.DisplayName);

      this.UserId = new Int64ValueNode();
      this.AddChildNode(this.UserId);

      this.OldId = new StringValueNode();
      this.AddChildNode(this.OldId);

      this.TimeZoneRefDataCode = new StringValueNode();
      this.AddChildNode(this.TimeZoneRefDataCode);

      // The lower-case name isCompanyDefaultSettings is the public property name, and any
      // reference to it must match that spelling exactly.
      this.isCompanyDefaultSettings = new BooleanValueNode();
      this.AddChildNode(this.isCompanyDefaultSettings);

      this.DefaultMarketplaceConfiguration = new StringValueNode();
      this.AddChildNode(this.DefaultMarketplaceConfiguration);

      this.BlockingReason = new Int32ValueNode();
      this.AddChildNode(this.BlockingReason);

      this.AccessUnlockDate = new DateTimeValueNode();
      this.AddChildNode(this.AccessUnlockDate);

      this.HasAccessToAllProcedures = new BooleanValueNode();
      this.AddChildNode(this.HasAccessToAllProcedures);

      // The validator is set last, after all the child nodes exist.
      this.Validator = new GetUserByUserCodeQueryResultSetModelValidator();
    }
  }

	/// <summary>
	/// Validator
	/// </summary>
	[Serializable]
	public abstract class GetUserByUserCodeQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<GetUserByUserCodeQueryResultSetModel>
	{
		/// <summary>
		/// No field rules are defined here, so a model always passes this step whatever its values
		/// are, including empty ones.
		/// </summary>
		protected override bool OnValidate(GetUserByUserCodeQueryResultSetModel node)
		{
			bool result = true;

			return result;
		}
	}
}
