#region

using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Directory.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

#endregion

namespace AlneDex.Mvc.Community.Directory.Models.Generated
{
    /// <summary>
    /// Model for the entity Certification.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "[Justify why this message can be ignored, why can't the code be changed.]")]
    [Serializable]
    public abstract class CertificationModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
    {
        #region Private Fields

        /// <summary>
        /// Each field below is a value node registered as a child in the constructor, which lets
        /// the base model track it for dirty state and validation.
        /// </summary>
        private StringValueNode _name;
        private StringValueNode _issuedBy;
        private DateTimeValueNode _validTo;
        private StringValueNode _logoImageKey;
        private StringValueNode _logoImageName;
        private Int64ValueNode _profileId;

        #endregion //Private Fields


        #region Public Properties



        /// <summary>
        /// Gets or sets the value for the Name.
        /// </summary>
        public virtual StringValueNode Name
        {
            get { return this._name; }
            protected set { this._name = value; }
        }
     


        /// <summary>
        /// Gets or sets the value for the IssuedBy.
        /// </summary>
        public virtual StringValueNode IssuedBy
        {
            get { return this._issuedBy; }
            protected set { this._issuedBy = value; }
        }
     


        /// <summary>
        /// Gets or sets the value for the ValidTo.
        /// </summary>
        public virtual DateTimeValueNode ValidTo
        {
            get { return this._validTo; }
            protected set { this._validTo = value; }
        }
     


        /// <summary>
        /// Gets or sets the value for the LogoImageKey.
        /// </summary>
        public virtual StringValueNode LogoImageKey
        {
            get { return this._logoImageKey; }
            protected set { this._logoImageKey = value; }
        }
     


        /// <summary>
        /// Gets or sets the value for the LogoImageName.
        /// </summary>
        public virtual StringValueNode LogoImageName
        {
            get { return this._logoImageName; }
            protected set { this._logoImageName = value; }
        }
     


        /// <summary>
        /// Gets or sets the value for the ProfileId.
        /// </summary>
        public virtual Int64ValueNode ProfileId
        {
            get { return this._profileId; }
            protected set { this._profileId = value; }
        }
     



        #endregion //Public Properties

        /// <summary>
        /// Gets a value indicating whether this instance is dirty.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is dirty; otherwise, <c>false</c>.
        /// </value>
        public override bool IsDirty
        {
            get 
            {
                // Every field is listed explicitly; a field added later but left out here would
                // never mark the entity dirty.
                bool result = base.IsDirty ||
                    this._name.IsDirty ||
                    this._issuedBy.IsDirty ||
                    this._validTo.IsDirty ||
                    this._logoImageKey.IsDirty ||
                    this._logoImageName.IsDirty ||
                    this._profileId.IsDirty;
                    
                return result;
            }
        }

        #region Constructors
        
        /// <summary>
        /// Constructor.
        /// </summary>
        public CertificationModelGenerated()
        {
            // Populate associative collection with every value node
            this.Name = new StringValueNode();
            // Each node must be created and added as a child before anything reads it; IsDirty and
            // Clone dereference these fields without a null check.
            this.AddChildNode(this.Name);
            this.IssuedBy = new StringValueNode();
            this.AddChildNode(this.IssuedBy);
            this.ValidTo = new DateTimeValueNode();
            this.AddChildNode(this.ValidTo);
            this.LogoImageKey = new StringValueNode();
            this.AddChildNode(this.LogoImageKey);
            this.LogoImageName = new StringValueNode();
            this.AddChildNode(this.LogoImageName);
            this.ProfileId = new Int64ValueNode();
            this.AddChildNode(this.ProfileId);

            // Attach validator to this entity.
            this.Validator = new CertificationModelValidator();
        }

        #endregion //Constructors

        /// <summary>
        /// Creates a copy of this instance.
        /// </summary>
        /// <returns>
        /// A copy of this instance.
        /// </returns>
        public override object Clone()
        {
            return this.Clone(false);
        }
        
        /// <summary>
        /// Creates a copy of the current CertificationModel instance.
        /// </summary>
        /// <param name="markAsNew">Defines if the new instance should be flatten as new entity. Default is false.</param>
        /// <returns>Returns a copy of the current CertificationModel instance.</returns>
        public virtual CertificationModel Clone(bool markAsNew)
        {
            // The copy is always a concrete CertificationModel, whatever derived type this
            // instance is.
            CertificationModel instance = new CertificationModel();
            instance.Name.Value = this.Name.Value;
            instance.IssuedBy.Value = this.IssuedBy.Value;
            instance.ValidTo.Value = this.ValidTo.Value;
            instance.LogoImageKey.Value = this.LogoImageKey.Value;
            instance.LogoImageName.Value = this.LogoImageName.Value;
            // The Id is copied here and, when the copy is marked new, replaced just below, so a
            // new copy never shares its key with the source.
            instance.Id.Value = this.Id.Value;
            instance.ProfileId.Value = this.ProfileId.Value;
            if (markAsNew)
            {
                // MarkNew runs before the Id is replaced, so the copy is treated as a new entity
                // and not as an edit of the source.
                instance.MarkNew();
                instance.Id = MVCEntityModelBase.GenerateRandomId();
            }

            return instance;
        }
    }
}
