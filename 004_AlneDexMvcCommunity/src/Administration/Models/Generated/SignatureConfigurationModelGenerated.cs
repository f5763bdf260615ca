#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{

    /// <summary>
    /// Model representing SignatureConfigurationModel.
    /// 
    /// <br />
    /// <em>WARNING: THIS IS A GENERATED FILE</em>
    /// <br />
    /// <em>The use of partial classes is encouraged whenever additional functionality or customizations are needed. Directly editing generated classes is strongly discouraged as the code could be completely overwritten
    /// at next code generation run</em>. 
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class SignatureConfigurationModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
    {

        #region Declarations

				private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _description;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _legalFrameworkUID;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _applicationContext;
		private global::AlneDex.Mvc.Community.Administration.Models.SignatureTypeValueNode _signatureType;
		#endregion

        #region Properties

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Description
		{
			get
			{
			    return this._description;
			}
			protected set
			{
			    this._description = value;
			}
		}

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

		public virtual global::AlneDex.Mvc.Community.Administration.Models.SignatureTypeValueNode SignatureType
		{
			get
			{
			    return this._signatureType;
			}
			protected set
			{
			    this._signatureType = value;
			}
		}




		#endregion

		#region Private/Public/Protected Methods

		/// <summary>
		/// The record counts as changed if the base entity state or any of the four child nodes is
		/// changed. Add any new node both here and in the constructor.
		/// </summary>
		public override bool IsDirty
        {
            get
            {
                return base.IsDirty
					 || this._description.IsDirty
					 || this._legalFrameworkUID.IsDirty
					 || this._applicationContext.IsDirty
					 || this._signatureType.IsDirty


                    ;
            }
        }

	/// <summary>
	/// The four nodes are created and registered as children before the validator is set, so Clone
	/// can write to the nodes of a fresh instance right away.
	/// </summary>
	public SignatureConfigurationModelGenerated() : 
			base()
	{
        				this.Description = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
		this.AddChildNode(this.Description);
		this.LegalFrameworkUID = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
		this.AddChildNode(this.LegalFrameworkUID);
		this.ApplicationContext = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
		this.AddChildNode(this.ApplicationContext);
		this.SignatureType = new global::AlneDex.Mvc.Community.Administration.Models.SignatureTypeValueNode();
		this.AddChildNode(this.SignatureType);


		this.Validator = new global::AlneDex.Mvc.Community.Administration.Models.SignatureConfigurationModelValidator();
    }

    	/// <summary>
	/// Copies this object to a new instance as a shallow copy of it's values. Only the properties of this object are cloned and does not contain any reference to this object node, i.e. the parent</summary>
	/// <returns>Clone of this object.</returns>
    public override object Clone()
    {
        // Clone() keeps the source Id and does not mark the copy as new.
        return this.Clone(false);
    }

    /// <summary>
    /// This copies the Value of each node into the new nodes of a fresh
    /// SignatureConfigurationModel. The copy shares values but not node objects, and it has no
    /// parent. Example: cloning with markAsNew false keeps Id equal to the source Id.
    /// </summary>
    public virtual global::AlneDex.Mvc.Community.Administration.Models.SignatureConfigurationModel Clone(bool markAsNew)
    {
        global::AlneDex.Mvc.Community.Administration.Models.SignatureConfigurationModel clone = new global::AlneDex.Mvc.Community.Administration.Models.SignatureConfigurationModel();
        clone.Description.Value = this.Description.Value;
		clone.LegalFrameworkUID.Value = this.LegalFrameworkUID.Value;
		clone.ApplicationContext.Value = this.ApplicationContext.Value;
		clone.SignatureType.Value = this.SignatureType.Value;

				  // Id is always copied first. With markAsNew true, it is replaced just below.
				  clone.Id.Value = this.Id.Value;

	    // Only a copy marked new gets a fresh identity. MarkNew runs first, and then the whole Id
	    // node is swapped for a random one, not just its Value.
	    if (markAsNew)
	    {
	        clone.MarkNew();
			clone.Id = SignatureConfigurationModel.GenerateRandomId();
	    }

        return clone;
    }

		#endregion

	}

}
#pragma warning restore 1591
