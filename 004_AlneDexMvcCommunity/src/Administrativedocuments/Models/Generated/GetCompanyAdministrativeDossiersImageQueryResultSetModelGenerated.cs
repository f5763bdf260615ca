/*
 * Holds one row of the company dossier image query as four value nodes, Id, Name, ImageHash and
 * Code, under an MVCModelBase. The constructor creates each node, registers it as a child, then
 * attaches the concrete validator, and IsDirty reports a change in the base or in any of the four
 * nodes.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using System;
    
    [Serializable]
    public abstract class GetCompanyAdministrativeDossiersImageQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// All four fields are set in the constructor and read unchecked by IsDirty, so the
        /// protected setters must never assign null.
        /// </summary>
        private Int64ValueNode _id;
        private StringValueNode _name;
        private StringValueNode _imageHash;
        private StringValueNode _code;
        
        public virtual Int64ValueNode Id
        {
            get { return this._id; }
            protected set { this._id = value; }
        }
        
        public virtual StringValueNode Name
        {
            get { return this._name; }
            protected set { this._name = value; }
        }
        
        public virtual StringValueNode ImageHash
        {
            get { return this._imageHash; }
            protected set { this._imageHash = value; }
        }
        
        public virtual StringValueNode Code
        {
            get { return this._code; }
            protected set { this._code = value; }
        }
        
        /// <summary>
        /// Stops at the first dirty part: with only ImageHash changed, base, Id and Name read
        /// false, ImageHash yields true and Code is not read.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return (base.IsDirty || this._id.IsDirty || this._name.IsDirty || this._imageHash.IsDirty || this._code.IsDirty);
            }
        }
        
        public GetCompanyAdministrativeDossiersImageQueryResultSetModelGenerated()
        {
            this.Id = new Int64ValueNode();
            this.AddChildNode(this.Id);
            this.Name = new StringValueNode();
            this.AddChildNode(this.Name);
            this.ImageHash = new StringValueNode();
            this.AddChildNode(this.ImageHash);
            this.Code = new StringValueNode();
            this.AddChildNode(this.Code);
            // The concrete validator subclass is used, so rules added to it apply to every new
            // row.
            this.Validator = new GetCompanyAdministrativeDossiersImageQueryResultSetModelValidator();
        }
    }
}
