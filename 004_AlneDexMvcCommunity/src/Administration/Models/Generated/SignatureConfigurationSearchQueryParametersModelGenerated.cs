#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{

    /// <summary>
    /// Model representing SignatureConfigurationSearchQueryParametersModel.
    /// 
    /// <br />
    /// <em>WARNING: THIS IS A GENERATED FILE</em>
    /// <br />
    /// <em>The use of partial classes is encouraged whenever additional functionality or customizations are needed. Directly editing generated classes is strongly discouraged as the code could be completely overwritten
    /// at next code generation run</em>. 
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class SignatureConfigurationSearchQueryParametersModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {

        #region Declarations

				private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _legalFrameworkUID;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _applicationContext;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _getAuditFields;
		#endregion

        #region Properties

						/// <summary>
		/// Gets or sets the value for the property indicating current filter (if any) based on the Document Application's UID
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode LegalFrameworkUID
		{
			get
			{
			    return this._legalFrameworkUID;
			}
			protected set
			{
			    this._legalFrameworkUID = value;
			}
		}

		/// <summary>
		/// Gets or sets the value for the property indicating current filter (if any) based on the application context too
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ApplicationContext
		{
			get
			{
			    return this._applicationContext;
			}
			protected set
			{
			    this._applicationContext = value;
			}
		}

		/// <summary>
		/// Gets or sets the value describing if the auditing fields should be inserted in the results of the query
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode GetAuditFields
		{
			get
			{
			    return this._getAuditFields;
			}
			protected set
			{
			    this._getAuditFields = value;
			}
		}





		#endregion

		#region Private/Public/Protected Methods

		public override bool IsDirty
        {
            get
            {
                // The filter counts as changed if the base or any of the three filter nodes is
                // changed. Every node added in the constructor must be listed here.
                return base.IsDirty
					 || this._legalFrameworkUID.IsDirty
					 || this._applicationContext.IsDirty
					 || this._getAuditFields.IsDirty

                    ;
            }
        }

	/// <summary>
	/// The three filter nodes are created and added as children in the same order they are
	/// declared. The validator is assigned after them.
	/// </summary>
	public SignatureConfigurationSearchQueryParametersModelGenerated() : 
			base()
	{
        				this.LegalFrameworkUID = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
		this.AddChildNode(this.LegalFrameworkUID);
		this.ApplicationContext = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
		this.AddChildNode(this.ApplicationContext);
		this.GetAuditFields = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
		this.AddChildNode(this.GetAuditFields);


		this.Validator = new global::AlneDex.Mvc.Community.Administration.Models.SignatureConfigurationSearchQueryParametersModelValidator();
    }
		#endregion

	}

}
#pragma warning restore 1591
