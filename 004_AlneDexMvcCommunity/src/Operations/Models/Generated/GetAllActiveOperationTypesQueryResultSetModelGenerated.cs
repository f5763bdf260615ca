using System;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Operations.Models.Generated
{
    /// <summary>
    /// Contains the object model fields related to the GetAllActiveOperationTypes query result set.
    /// </summary>
    [Serializable]
    public abstract class GetAllActiveOperationTypesQueryResultSetModelGenerated : MVCModelBase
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
		/// Flag indicating whether or not any of the children has been changed.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// True when the base node or either child node reports a change; both fields are
				// set in the constructor, so neither is null here.
				return base.IsDirty || 
					_code.IsDirty || 
					_name.IsDirty;
			}
		}

        /// <summary>
        /// Constructs a new GetAllActiveOperationTypesQueryResultSetModel with all of its fields.
        /// </summary>
        public GetAllActiveOperationTypesQueryResultSetModelGenerated() : base()
        {
            // Code and Name are registered as child nodes, so the base tree sees them as well as
            // IsDirty.
            Code = new StringValueNode();
            AddChildNode(Code);

            Name = new StringValueNode();
            AddChildNode(Name);

            // The validator is set after the child nodes are added.
            this.Validator = new GetAllActiveOperationTypesQueryResultSetModelValidator();
        }
    }
}
