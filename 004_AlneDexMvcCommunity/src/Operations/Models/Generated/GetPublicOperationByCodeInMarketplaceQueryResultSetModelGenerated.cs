using System;
using System.ComponentModel;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Operations.Models.Generated
{
    /// <summary>
    /// Contains the object model fields related to the GetPublicOperationByCodeInMarketplace query result set.
    /// </summary>
    [Serializable]
    public abstract class GetPublicOperationByCodeInMarketplaceQueryResultSetModelGenerated : MVCModelBase
    {
		/// <summary>
		/// Gets the Code node.
		/// </summary>
		public virtual StringValueNode Code
		{
			protected set {_code = value;}
			get {return _code;}
		}
		private StringValueNode _code;

		/// <summary>
		/// Gets the Name node.
		/// </summary>
		public virtual StringValueNode Name
		{
			protected set {_name = value;}
			get {return _name;}
		}
		private StringValueNode _name;

		/// <summary>
		/// Gets the Reference node.
		/// </summary>
		public virtual StringValueNode Reference
		{
			protected set {_reference = value;}
			get {return _reference;}
		}
		private StringValueNode _reference;

		/// <summary>
		/// Gets the Description node.
		/// </summary>
		public virtual StringValueNode Description
		{
			protected set {_description = value;}
			get {return _description;}
		}
		private StringValueNode _description;

		/// <summary>
		/// Gets the ResponsibleCompanyCode node.
		/// </summary>
		public virtual StringValueNode ResponsibleCompanyCode
		{
			protected set {_responsibleCompanyCode = value;}
			get {return _responsibleCompanyCode;}
		}
		private StringValueNode _responsibleCompanyCode;

		/// <summary>
		/// Gets the ResponsibleUserCode node.
		/// </summary>
		public virtual StringValueNode ResponsibleUserCode
		{
			protected set {_responsibleUserCode = value;}
			get {return _responsibleUserCode;}
		}
		private StringValueNode _responsibleUserCode;

		/// <summary>
		/// Gets the OwnerCompanyCode node.
		/// </summary>
		public virtual StringValueNode OwnerCompanyCode
		{
			protected set {_ownerCompanyCode = value;}
			get {return _ownerCompanyCode;}
		}
		private StringValueNode _ownerCompanyCode;

		/// <summary>
		/// Gets the LocationUniqueIdentifier node.
		/// </summary>
		public virtual StringValueNode LocationUniqueIdentifier
		{
			protected set {_locationUniqueIdentifier = value;}
			get {return _locationUniqueIdentifier;}
		}
		private StringValueNode _locationUniqueIdentifier;

		/// <summary>
		/// Flag indicating whether or not any of the children has been changed.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// True when the base node or any of the eight string nodes reports a change; a
				// field added to the constructor but left out here would not count toward this
				// flag.
				return base.IsDirty || 
					_code.IsDirty || 
					_name.IsDirty || 
					_reference.IsDirty || 
					_description.IsDirty || 
					_responsibleCompanyCode.IsDirty || 
					_responsibleUserCode.IsDirty || 
					_ownerCompanyCode.IsDirty || 
					_locationUniqueIdentifier.IsDirty;
			}
		}

        /// <summary>
        /// Constructs a new GetPublicOperationByCodeInMarketplaceQueryResultSetModel with all of its fields.
        /// </summary>
        public GetPublicOperationByCodeInMarketplaceQueryResultSetModelGenerated() : base()
        {
            // All eight fields are created and registered in the same order as they are declared;
            // each field must exist before IsDirty can be read.
            Code = new StringValueNode();
            AddChildNode(Code);

            Name = new StringValueNode();
            AddChildNode(Name);

            Reference = new StringValueNode();
            AddChildNode(Reference);

            Description = new StringValueNode();
            AddChildNode(Description);

            ResponsibleCompanyCode = new StringValueNode();
            AddChildNode(ResponsibleCompanyCode);

            ResponsibleUserCode = new StringValueNode();
            AddChildNode(ResponsibleUserCode);

            OwnerCompanyCode = new StringValueNode();
            AddChildNode(OwnerCompanyCode);

            LocationUniqueIdentifier = new StringValueNode();
            AddChildNode(LocationUniqueIdentifier);

            // The validator is set only after every child node has been added.
            this.Validator = new GetPublicOperationByCodeInMarketplaceQueryResultSetModelValidator();
        }
    }
}
