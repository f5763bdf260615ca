/*
 * Abstract base for an entity model holding three string value nodes, the type country code,
 * version and norm. The constructor creates and registers the three nodes and sets
 * CompanyTypeCountryModelValidator, while IsDirty combines the base flag with each node's flag.
 * Clone builds a new CompanyTypeCountryModel and copies the Id value and the three node values
 * into it, and it can mark the copy as new with a fresh Id.
 */
using System;
using System.Runtime.CompilerServices;

using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

using AlneDex.Mvc.Community.Companies.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	[Serializable]
	public abstract class CompanyTypeCountryModelGenerated : MVCEntityModelBase
	{
	    private StringValueNode _typeCountryCode;

	    private StringValueNode _typeCountryVersion;

	    private StringValueNode _typeCountryNorm;

        public virtual StringValueNode TypeCountryCode
        {
            [global::System.Runtime.CompilerServices.CompilerGenerated]
            get
            {
                return this._typeCountryCode;
            }
            [global::System.Runtime.CompilerServices.CompilerGenerated]
            protected set
            {
                this._typeCountryCode = value;
            }
        }

        public virtual StringValueNode TypeCountryVersion
        {
            [global::System.Runtime.CompilerServices.CompilerGenerated]
            get
            {
                return this._typeCountryVersion;
            }
            [global::System.Runtime.CompilerServices.CompilerGenerated]
            protected set
            {
                this._typeCountryVersion = value;
            }
        }

        public virtual StringValueNode TypeCountryNorm
        {
            [global::System.Runtime.CompilerServices.CompilerGenerated]
            get
            {
                return this._typeCountryNorm;
            }
            [global::System.Runtime.CompilerServices.CompilerGenerated]
            protected set
            {
                this._typeCountryNorm = value;
            }
        }


		/// <summary>
		/// Each node is created and then added as a child, so the property and the child list hold
		/// the same instance; the validator follows once all three exist.
		/// </summary>
		public CompanyTypeCountryModelGenerated():base()
		{

            this.TypeCountryCode = new StringValueNode();
			this.AddChildNode(this.TypeCountryCode);

            this.TypeCountryVersion = new StringValueNode();
			this.AddChildNode(this.TypeCountryVersion);

            this.TypeCountryNorm = new StringValueNode();
			this.AddChildNode(this.TypeCountryNorm);

			this.Validator = new CompanyTypeCountryModelValidator();
		}

		/// <summary>
		/// True when the base or any of the three nodes is dirty; a node field added later must be
		/// included here as well.
		/// </summary>
		public override bool IsDirty
		{
			[global::System.Runtime.CompilerServices.CompilerGenerated]
			get
			{
				return base.IsDirty || this._typeCountryCode.IsDirty || this._typeCountryVersion.IsDirty || this._typeCountryNorm.IsDirty;
			}
		}

		/// <summary>
		/// The parameterless Clone is Clone(false), so the copy keeps this entity's Id and is not
		/// marked new.
		/// </summary>
		public override object Clone()
		{
			return this.Clone(false);
		}

		public virtual CompanyTypeCountryModel Clone(bool markAsNew)
		{
			CompanyTypeCountryModel newEntity = new CompanyTypeCountryModel();
			// Only values are assigned; the clone keeps the nodes its own constructor created and
			// takes its Id value and the three string values from this model.
			newEntity.Id.Value = this.Id.Value;

            newEntity.TypeCountryCode.Value = this.TypeCountryCode.Value;
            newEntity.TypeCountryVersion.Value = this.TypeCountryVersion.Value;
            newEntity.TypeCountryNorm.Value = this.TypeCountryNorm.Value;

			// With markAsNew, MarkNew runs first and then the Id copied above is replaced by
			// GenerateRandomId, so the copy no longer carries this entity's Id.
			if(markAsNew)
			{
				newEntity.MarkNew();
				newEntity.Id = GenerateRandomId();
			}

			return newEntity;
		}

	}
}
