/*
 * Defines one row of the dossier template search result as eight typed value nodes under an
 * MVCModelBase. The constructor creates each node, registers it as a child through AddChildNode
 * and then attaches the concrete validator, so a freshly built row never holds a null node.
 * IsDirty combines the base flag with every field's own flag, so a change to any single field
 * marks the whole row as changed.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using System;
    
    [Serializable]
    public abstract class AdministrativeDossierTemplateSearchQueryQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// The constructor fills every backing field, and IsDirty reads them without a null check,
        /// so a subclass using a protected setter must never assign null here or IsDirty throws a
        /// NullReferenceException.
        /// </summary>
        private Int64ValueNode _id;
        private StringValueNode _dossierName;
        private StringValueNode _description;
        private StringValueNode _country;
        private DateTimeValueNode _registrationDate;
        private StringValueNode _code;
        private StringValueNode _imageHash;
        private BaseStateValueNode _state;
        
        public virtual Int64ValueNode Id
        {
            get { return this._id; }
            protected set { this._id = value; }
        }
        
        public virtual StringValueNode DossierName
        {
            get { return this._dossierName; }
            protected set { this._dossierName = value; }
        }
        
        public virtual StringValueNode Description
        {
            get { return this._description; }
            protected set { this._description = value; }
        }
        
        public virtual StringValueNode Country
        {
            get { return this._country; }
            protected set { this._country = value; }
        }
        
        public virtual DateTimeValueNode RegistrationDate
        {
            get { return this._registrationDate; }
            protected set { this._registrationDate = value; }
        }
        
        public virtual StringValueNode Code
        {
            get { return this._code; }
            protected set { this._code = value; }
        }
        
        public virtual StringValueNode ImageHash
        {
            get { return this._imageHash; }
            protected set { this._imageHash = value; }
        }
        
        public virtual BaseStateValueNode State
        {
            get { return this._state; }
            protected set { this._state = value; }
        }
        
        /// <summary>
        /// Evaluation stops at the first dirty part: if only Country changed, base, Id, DossierName
        /// and Description are read as false, Country yields true, and the remaining fields are not
        /// read.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return (base.IsDirty || this._id.IsDirty || this._dossierName.IsDirty || this._description.IsDirty || this._country.IsDirty || this._registrationDate.IsDirty || this._code.IsDirty || this._imageHash.IsDirty || this._state.IsDirty);
            }
        }
        
        public AdministrativeDossierTemplateSearchQueryQueryResultSetModelGenerated()
        {
            // Each field is created and then added as a child, from Id through State; a new field
            // needs both steps here plus its own term in IsDirty.
            this.Id = new Int64ValueNode();
            this.AddChildNode(this.Id);
            this.DossierName = new StringValueNode();
            this.AddChildNode(this.DossierName);
            this.Description = new StringValueNode();
            this.AddChildNode(this.Description);
            this.Country = new StringValueNode();
            this.AddChildNode(this.Country);
            this.RegistrationDate = new DateTimeValueNode();
            this.AddChildNode(this.RegistrationDate);
            this.Code = new StringValueNode();
            this.AddChildNode(this.Code);
            this.ImageHash = new StringValueNode();
            this.AddChildNode(this.ImageHash);
            this.State = new BaseStateValueNode();
            this.AddChildNode(this.State);
            // The concrete validator subclass is used, so any rules added to it apply to every new
            // row.
            this.Validator = new AdministrativeDossierTemplateSearchQueryQueryResultSetModelValidator();
        }
    }
}
