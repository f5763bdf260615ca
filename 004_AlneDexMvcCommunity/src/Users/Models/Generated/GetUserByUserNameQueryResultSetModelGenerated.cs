using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Users;


namespace AlneDex.Mvc.Community.Users.Models.Generated
{
  /// <summary>
  /// MVC Model for: GetUserByUserNameQueryResultSet
  /// </summary>
  [Serializable]
  public abstract class GetUserByUserNameQueryResultSetModelGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
  {
    
    #region Members
    
    /// <summary>
    /// Each field is set once in the constructor and IsDirty reads every one directly, so none may
    /// be null.
    /// </summary>
    private StringValueNode _displayName;
    private BooleanValueNode _isBlocked;
    private StringValueNode _userName;
    private Int64ValueNode _userId;
    private StringValueNode _userCode;
    private StringValueNode _question;
    private StringValueNode _answer;
    private StringValueNode _defaultMarketplaceURL;
    private StringValueNode _defaultMarketplaceConfiguration;
    private StringValueNode _languageCode;
    /// <summary>
    /// BlockingReason is a UserBlockReasonValueNode in this model but an Int32ValueNode in the
    /// user-code model, so code shared between the two must not assume one type.
    /// </summary>
    private UserBlockReasonValueNode _blockingReason;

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
    /// Direct access to property '<b>IsBlocked</b>' child node [BooleanValueNode]
    /// </summary>
    public virtual BooleanValueNode IsBlocked
    {
      get { return _isBlocked; }
      protected set { _isBlocked = value; }
    }

    /// <summary>
    /// Direct access to property '<b>UserName</b>' child node [StringValueNode]
    /// </summary>
    public virtual StringValueNode UserName
    {
      get { return _userName; }
      protected set { _userName = value; }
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
    /// Direct access to property '<b>UserCode</b>' child node [StringValueNode]
    /// </summary>
    public virtual StringValueNode UserCode
    {
      get { return _userCode; }
      protected set { _userCode = value; }
    }

    /// <summary>
    /// Direct access to property '<b>Question</b>' child node [StringValueNode]
    /// </summary>
    public virtual StringValueNode Question
    {
      get { return _question; }
      protected set { _question = value; }
    }

    /// <summary>
    /// Direct access to property '<b>Answer</b>' child node [StringValueNode]
    /// </summary>
    public virtual StringValueNode Answer
    {
      get { return _answer; }
      protected set { _answer = value; }
    }

    /// <summary>
    /// Direct access to property '<b>DefaultMarketplaceURL</b>' child node [StringValueNode]
    /// </summary>
    public virtual StringValueNode DefaultMarketplaceURL
    {
      get { return _defaultMarketplaceURL; }
      protected set { _defaultMarketplaceURL = value; }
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
    /// Direct access to property '<b>LanguageCode</b>' child node [StringValueNode]
    /// </summary>
    public virtual StringValueNode LanguageCode
    {
      get { return _languageCode; }
      protected set { _languageCode = value; }
    }

    /// <summary>
    /// Direct access to property '<b>BlockingReason</b>' child node [UserBlockReasonValueNode]
    /// </summary>
    public virtual UserBlockReasonValueNode BlockingReason
    {
      get { return _blockingReason; }
      protected set { _blockingReason = value; }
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
        // Any changed child marks the whole model dirty. A new field must be added to this list as
        // well as to the constructor, or edits to it go unnoticed.
        return base.IsDirty || 
					_displayName.IsDirty || _isBlocked.IsDirty || _userName.IsDirty || _userId.IsDirty || _userCode.IsDirty || _question.IsDirty || _answer.IsDirty || _defaultMarketplaceURL.IsDirty || _defaultMarketplaceConfiguration.IsDirty || _languageCode.IsDirty || _blockingReason.IsDirty;
      }
    }


    #endregion


    #endregion

    /// <summary>
    /// Children are created and registered in declaration order, and the validator is attached
    /// last. Nodes replaced later through the protected setters are not registered.
    /// </summary>
    public GetUserByUserNameQueryResultSetModelGenerated() 
    {
      this.DisplayName = new StringValueNode();
      this.AddChildNode(this.DisplayName);

      this.IsBlocked = new BooleanValueNode();
      this.AddChildNode(this.IsBlocked);

      this.UserName = new StringValueNode();
      this.AddChildNode(this.UserName);

      this.UserId = new Int64ValueNode();
      this.AddChildNode(this.UserId);

      this.UserCode = new StringValueNode();
      this.AddChildNode(this.UserCode);

      this.Question = new StringValueNode();
      this.AddChildNode(this.Question);

      this.Answer = new StringValueNode();
      this.AddChildNode(this.Answer);

      this.DefaultMarketplaceURL = new StringValueNode();
      this.AddChildNode(this.DefaultMarketplaceURL);

      this.DefaultMarketplaceConfiguration = new StringValueNode();
      this.AddChildNode(this.DefaultMarketplaceConfiguration);

      this.LanguageCode = new StringValueNode();
      this.AddChildNode(this.LanguageCode);

      this.BlockingReason = new UserBlockReasonValueNode();
      this.AddChildNode(this.BlockingReason);

      this.Validator = new GetUserByUserNameQueryResultSetModelValidator();
    }
  }

	/// <summary>
	/// Validator
	/// </summary>
	[Serializable]
	public abstract class GetUserByUserNameQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<GetUserByUserNameQueryResultSetModel>
	{
		/// <summary>
		/// No field checks are defined here, so a model always passes this step.
		/// </summary>
		protected override bool OnValidate(GetUserByUserNameQueryResultSetModel node)
		{
			bool result = true;

			return result;
		}
	}
}
