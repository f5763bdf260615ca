using System;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Companies.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    ///<summary>
    /// The base class for <see cref="CompanyAttributeModel "/>. 
    /// Made partial so that additional logic can be developed in a regeneration safe way ("protected regions")
    ///</summary>
    [Serializable] 
    public abstract partial class CompanyAttributeModelGenerated : MVCEntityModelBase
    {        
        /// <summary>
        /// Each value is held in its own node so that it can be registered as a child node and
        /// report its own dirty state; every field is assigned in the constructor and is never null
        /// after construction.
        /// </summary>
        private StringValueNode _fieldName;
        private StringValueNode _textValue;
        private BooleanValueNode _booleanValue;
        private Int32ValueNode _numericValue;
        private StringValueNode _customFieldId;
        private Int64ValueNode _selectOptionId;
        private StringValueNode _code;
        private Int64ValueNode _companyExtraAttributesId;

        /// <summary>
        /// Gets or sets the value for FieldName
        /// </summary>
        /// <remarks>
        /// Field name or column name
        /// </remarks>
        public virtual StringValueNode FieldName 
        { 
            get { return _fieldName; }
            protected set { _fieldName = value; }
        }
        /// <summary>
        /// Gets or sets the value for TextValue
        /// </summary>
        /// <remarks>
        /// The value of the field type string
        /// </remarks>
        public virtual StringValueNode TextValue 
        { 
            get { return _textValue; }
            protected set { _textValue = value; }
        }
        /// <summary>
        /// Gets or sets the value for BooleanValue
        /// </summary>
        /// <remarks>
        /// The value of the field type boolean
        /// </remarks>
        public virtual BooleanValueNode BooleanValue 
        { 
            get { return _booleanValue; }
            protected set { _booleanValue = value; }
        }
        /// <summary>
        /// Gets or sets the value for NumericValue
        /// </summary>
        /// <remarks>
        /// The value of the field type numeric
        /// </remarks>
        public virtual Int32ValueNode NumericValue 
        { 
            get { return _numericValue; }
            protected set { _numericValue = value; }
        }
        /// <summary>
        /// Gets or sets the value for CustomFieldId
        /// </summary>
        /// <remarks>
        /// The Id of the field
        /// </remarks>
        public virtual StringValueNode CustomFieldId 
        { 
            get { return _customFieldId; }
            protected set { _customFieldId = value; }
        }
        /// <summary>
        /// Gets or sets the value for SelectOptionId
        /// </summary>
        /// <remarks>
        /// The Id of the select option selected
        /// </remarks>
        public virtual Int64ValueNode SelectOptionId 
        { 
            get { return _selectOptionId; }
            protected set { _selectOptionId = value; }
        }
        /// <summary>
        /// Gets or sets the value for Code
        /// </summary>
        /// <remarks>
        /// The Code of the select option selected
        /// </remarks>
        public virtual StringValueNode Code 
        { 
            get { return _code; }
            protected set { _code = value; }
        }
        /// <summary>
        /// Gets or sets the value for CompanyExtraAttributesId
        /// </summary>
        /// <remarks>
        /// The Id of the field of the company extra attributes entity
        /// </remarks>
        public virtual Int64ValueNode CompanyExtraAttributesId 
        { 
            get { return _companyExtraAttributesId; }
            protected set { _companyExtraAttributesId = value; }
        }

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
                // Every child node has to be listed here, because a field that is added later but
                // left out of this check would be edited without marking the model dirty.
                return base.IsDirty || FieldName.IsDirty || TextValue.IsDirty || BooleanValue.IsDirty || NumericValue.IsDirty || CustomFieldId.IsDirty || SelectOptionId.IsDirty || Code.IsDirty || CompanyExtraAttributesId.IsDirty;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CompanyAttributeModelGenerated"/> class.
        /// </summary>
        public CompanyAttributeModelGenerated()
            : base() 
        {
            // Each node is created and then registered with AddChildNode so that it joins the
            // tree; a property assigned without registration would not take part in the tree's
            // handling of children.
            FieldName = new StringValueNode();
            this.AddChildNode(FieldName);
        
            TextValue = new StringValueNode();
            this.AddChildNode(TextValue);
        
            BooleanValue = new BooleanValueNode();
            this.AddChildNode(BooleanValue);
        
            NumericValue = new Int32ValueNode();
            this.AddChildNode(NumericValue);
        
            CustomFieldId = new StringValueNode();
            this.AddChildNode(CustomFieldId);
        
            SelectOptionId = new Int64ValueNode();
            this.AddChildNode(SelectOptionId);
        
            Code = new StringValueNode();
            this.AddChildNode(Code);
        
            CompanyExtraAttributesId = new Int64ValueNode();
            this.AddChildNode(CompanyExtraAttributesId);
        
            // The validator is attached last, once all the child nodes it may inspect exist.
            this.Validator = new CompanyAttributeModelValidator();
        }    
        
        /// <inheritdoc />
        public override object Clone()
        {
            // The parameterless override keeps the same Id, so the clone stands for the same
            // stored record.
            return Clone(false);
        }
        
        /// <summary>
        /// Creates a new <see cref="CompanyAttributeModel" /> object based on the current state
        /// of the current <see cref="CompanyAttributeModelGenerated" /> instance.
        /// </summary>
        /// <remarks>
        /// The new object will use the current object's GUID as the Id, unless the parameter markAsNew is passed as true.
        /// In such cases, a new GUID will be used and the object will be notified to be treated as a new instance.
        /// </remarks>
        /// <param name="markAsNew">if set to <c>true</c> the new instance will be treated as new.</param>
        /// <returns>A new <see cref="CompanyAttributeModel" /> instance.</returns>
        public virtual CompanyAttributeModel Clone(bool markAsNew)
        {
            // Values are copied node by node into the fresh nodes that the clone's constructor has
            // already created, so the copy never shares node instances with the source.
            var clone = new CompanyAttributeModel();
        
            clone.FieldName.Value = this.FieldName.Value;
            clone.TextValue.Value = this.TextValue.Value;
            clone.BooleanValue.Value = this.BooleanValue.Value;
            clone.NumericValue.Value = this.NumericValue.Value;
            clone.CustomFieldId.Value = this.CustomFieldId.Value;
            clone.SelectOptionId.Value = this.SelectOptionId.Value;
            // Id is copied first and is only replaced afterwards when markAsNew is set; leaving
            // this line out would give a plain clone an Id that does not match the source.
            clone.Id.Value = this.Id.Value;
            clone.Code.Value = this.Code.Value;
            clone.CompanyExtraAttributesId.Value = this.CompanyExtraAttributesId.Value;
            
            if (markAsNew)
            {
                // With markAsNew, MarkNew comes before the new Id is assigned. A later Persist
                // then sends a create request rather than an update for the source's record.
                clone.MarkNew();
                clone.Id = MVCEntityModelBase.GenerateRandomId();
            }
            
            return clone;
        }
    }
}
