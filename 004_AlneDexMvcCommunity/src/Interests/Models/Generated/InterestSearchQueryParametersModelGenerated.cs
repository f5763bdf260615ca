using System;
using Fenlalio.CommonLibrary.MvcBase.Culture;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Vortal.Translator.Mvc;
using AlneDex.Services.Community.Contracts.Interests;
using AlneDex.Mvc.Community.Interests.Models;
using AlneDex.Mvc.Community.Companies.Models;
using System.Xml.Serialization;
using System.ComponentModel;

namespace AlneDex.Mvc.Community.Interests.Models.Generated
{
    /// <summary>
    /// Holds search query parameters for Interest
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class InterestSearchQueryParametersModelGenerated: Fenlalio.CommonLibrary.MvcLib.Models.MVCManSearchQueryParametersModelBase
    {

        /// <summary>
        /// Attribute for Vortal.CommonLibrary.MvcLib.Models.StandardQueryParametersModelValueNode property holder.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _inAdminMode;


        /// <summary>
        /// Attribute for Vortal.CommonLibrary.MvcLib.Models.StandardQueryParametersModelValueNode property holder.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isSystemAdministrator;


        /// <summary>
        /// Attribute for Vortal.CommonLibrary.MvcLib.Models.StandardQueryParametersModelValueNode property holder.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _code;


        /// <summary>
        /// Attribute for Vortal.CommonLibrary.MvcLib.Models.StandardQueryParametersModelValueNode property holder.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _reference;


        /// <summary>
        /// Attribute for Vortal.CommonLibrary.MvcLib.Models.StandardQueryParametersModelValueNode property holder.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _title;


        /// <summary>
        /// Attribute for Vortal.CommonLibrary.MvcLib.Models.StandardQueryParametersModelValueNode property holder.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _description;


        /// <summary>
        /// Attribute for Vortal.CommonLibrary.MvcLib.Models.StandardQueryParametersModelValueNode property holder.
        /// </summary>
        private InterestScopeValueNode _scope;


        /// <summary>
        /// Attribute for Vortal.CommonLibrary.MvcLib.Models.StandardQueryParametersModelValueNode property holder.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode _state;


        /// <summary>
        /// Attribute for Vortal.CommonLibrary.MvcLib.Models.StandardQueryParametersModelValueNode property holder.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _createdBy;


        /// <summary>
        /// Attribute for Vortal.CommonLibrary.MvcLib.Models.StandardQueryParametersModelValueNode property holder.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _createdOn;


        /// <summary>
        /// Attribute for Vortal.CommonLibrary.MvcLib.Models.StandardQueryParametersModelValueNode property holder.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _createDateFrom;


        /// <summary>
        /// Attribute for Vortal.CommonLibrary.MvcLib.Models.StandardQueryParametersModelValueNode property holder.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _createDateTo;


        /// <summary>
        /// Attribute for Vortal.CommonLibrary.MvcLib.Models.StandardQueryParametersModelValueNode property holder.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode _targetPriceBetween;


        /// <summary>
        /// Attribute for Vortal.CommonLibrary.MvcLib.Models.StandardQueryParametersModelValueNode property holder.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _businessProcess;


        /// <summary>
        /// Attribute for Vortal.CommonLibrary.MvcLib.Models.StandardQueryParametersModelValueNode property holder.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _country;


        /// <summary>
        /// Attribute for Vortal.CommonLibrary.MvcLib.Models.StandardQueryParametersModelValueNode property holder.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _buyer;


        /// <summary>
        /// Attribute for Vortal.CommonLibrary.MvcLib.Models.StandardQueryParametersModelValueNode property holder.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _categoryCode;


        /// <summary>
        /// Attribute for Vortal.CommonLibrary.MvcLib.Models.StandardQueryParametersModelValueNode property holder.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _market;


        /// <summary>
        /// Attribute for Vortal.CommonLibrary.MvcLib.Models.StandardQueryParametersModelValueNode property holder.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _procedureProfileType;


        /// <summary>
        /// Attribute for Vortal.CommonLibrary.MvcLib.Models.StandardQueryParametersModelValueNode property holder.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _mainCategoryCALVALIO;


        /// <summary>
        /// Attribute for Vortal.CommonLibrary.MvcLib.Models.StandardQueryParametersModelValueNode property holder.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _mainCategoryLocation;


        /// <summary>
        /// Attribute for Vortal.CommonLibrary.MvcLib.Models.StandardQueryParametersModelValueNode property holder.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _vAT;


        /// <summary>
        /// Attribute for Vortal.CommonLibrary.MvcLib.Models.StandardQueryParametersModelValueNode property holder.
        /// </summary>
        private CreationTypeValueNode _creationType;


        /// <summary>
        /// Attribute for Vortal.CommonLibrary.MvcLib.Models.StandardQueryParametersModelValueNode property holder.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _startIdx;


        /// <summary>
        /// Attribute for Vortal.CommonLibrary.MvcLib.Models.StandardQueryParametersModelValueNode property holder.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _endIdx;


        /// <summary>
        /// Attribute for Vortal.CommonLibrary.MvcLib.Models.StandardQueryParametersModelValueNode property holder.
        /// </summary>
        private InterestSearchOrderParamValueNode _orderParam;


        /// <summary>
        /// Gets/sets InAdminMode
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode InAdminMode
        {
            get
            {
                //ReturnAccessor get InAdminMode
                return _inAdminMode;
            }
            protected set
            {
                // Set accessor InAdminMode
                _inAdminMode = value;
            }
        }


        /// <summary>
        /// Gets/sets IsSystemAdministrator
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsSystemAdministrator
        {
            get
            {
                //ReturnAccessor get IsSystemAdministrator
                return _isSystemAdministrator;
            }
            protected set
            {
                // Set accessor IsSystemAdministrator
                _isSystemAdministrator = value;
            }
        }


        /// <summary>
        /// Gets/sets Code
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Code
        {
            get
            {
                //ReturnAccessor get Code
                return _code;
            }
            protected set
            {
                // Set accessor Code
                _code = value;
            }
        }


        /// <summary>
        /// Gets/sets Reference
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Reference
        {
            get
            {
                //ReturnAccessor get Reference
                return _reference;
            }
            protected set
            {
                // Set accessor Reference
                _reference = value;
            }
        }


        /// <summary>
        /// Gets/sets Title
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Title
        {
            get
            {
                //ReturnAccessor get Title
                return _title;
            }
            protected set
            {
                // Set accessor Title
                _title = value;
            }
        }


        /// <summary>
        /// Gets/sets Description
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Description
        {
            get
            {
                //ReturnAccessor get Description
                return _description;
            }
            protected set
            {
                // Set accessor Description
                _description = value;
            }
        }


        /// <summary>
        /// Gets/sets Scope
        /// </summary>
        public virtual InterestScopeValueNode Scope
        {
            get
            {
                //ReturnAccessor get Scope
                return _scope;
            }
            protected set
            {
                // Set accessor Scope
                _scope = value;
            }
        }


        /// <summary>
        /// Gets/sets State
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode State
        {
            get
            {
                //ReturnAccessor get State
                return _state;
            }
            protected set
            {
                // Set accessor State
                _state = value;
            }
        }


        /// <summary>
        /// Gets/sets CreatedBy
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CreatedBy
        {
            get
            {
                //ReturnAccessor get CreatedBy
                return _createdBy;
            }
            protected set
            {
                // Set accessor CreatedBy
                _createdBy = value;
            }
        }


        /// <summary>
        /// Gets/sets CreatedOn
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode CreatedOn
        {
            get
            {
                //ReturnAccessor get CreatedOn
                return _createdOn;
            }
            protected set
            {
                // Set accessor CreatedOn
                _createdOn = value;
            }
        }


        /// <summary>
        /// Gets/sets CreateDateFrom
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode CreateDateFrom
        {
            get
            {
                //ReturnAccessor get CreateDateFrom
                return _createDateFrom;
            }
            protected set
            {
                // Set accessor CreateDateFrom
                _createDateFrom = value;
            }
        }


        /// <summary>
        /// Gets/sets CreateDateTo
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode CreateDateTo
        {
            get
            {
                //ReturnAccessor get CreateDateTo
                return _createDateTo;
            }
            protected set
            {
                // Set accessor CreateDateTo
                _createDateTo = value;
            }
        }


        /// <summary>
        /// Gets/sets TargetPriceBetween
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode TargetPriceBetween
        {
            get
            {
                //ReturnAccessor get TargetPriceBetween
                return _targetPriceBetween;
            }
            protected set
            {
                // Set accessor TargetPriceBetween
                _targetPriceBetween = value;
            }
        }


        /// <summary>
        /// Gets/sets BusinessProcess
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode BusinessProcess
        {
            get
            {
                //ReturnAccessor get BusinessProcess
                return _businessProcess;
            }
            protected set
            {
                // Set accessor BusinessProcess
                _businessProcess = value;
            }
        }


        /// <summary>
        /// Gets/sets Country
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Country
        {
            get
            {
                //ReturnAccessor get Country
                return _country;
            }
            protected set
            {
                // Set accessor Country
                _country = value;
            }
        }


        /// <summary>
        /// Gets/sets Buyer
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Buyer
        {
            get
            {
                //ReturnAccessor get Buyer
                return _buyer;
            }
            protected set
            {
                // Set accessor Buyer
                _buyer = value;
            }
        }


        /// <summary>
        /// Gets/sets CategoryCode
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CategoryCode
        {
            get
            {
                //ReturnAccessor get CategoryCode
                return _categoryCode;
            }
            protected set
            {
                // Set accessor CategoryCode
                _categoryCode = value;
            }
        }


        /// <summary>
        /// Gets/sets Market
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Market
        {
            get
            {
                //ReturnAccessor get Market
                return _market;
            }
            protected set
            {
                // Set accessor Market
                _market = value;
            }
        }


        /// <summary>
        /// Gets/sets ProcedureProfileType
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ProcedureProfileType
        {
            get
            {
                //ReturnAccessor get ProcedureProfileType
                return _procedureProfileType;
            }
            protected set
            {
                // Set accessor ProcedureProfileType
                _procedureProfileType = value;
            }
        }


        /// <summary>
        /// Gets/sets MainCategoryCALVALIO
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode MainCategoryCALVALIO
        {
            get
            {
                //ReturnAccessor get MainCategoryCALVALIO
                return _mainCategoryCALVALIO;
            }
            protected set
            {
                // Set accessor MainCategoryCALVALIO
                _mainCategoryCALVALIO = value;
            }
        }


        /// <summary>
        /// Gets/sets MainCategoryLocation
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode MainCategoryLocation
        {
            get
            {
                //ReturnAccessor get MainCategoryLocation
                return _mainCategoryLocation;
            }
            protected set
            {
                // Set accessor MainCategoryLocation
                _mainCategoryLocation = value;
            }
        }


        /// <summary>
        /// Gets/sets VAT
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode VAT
        {
            get
            {
                //ReturnAccessor get VAT
                return _vAT;
            }
            protected set
            {
                // Set accessor VAT
                _vAT = value;
            }
        }


        /// <summary>
        /// Gets/sets CreationType
        /// </summary>
        public virtual CreationTypeValueNode CreationType
        {
            get
            {
                //ReturnAccessor get CreationType
                return _creationType;
            }
            protected set
            {
                // Set accessor CreationType
                _creationType = value;
            }
        }


        /// <summary>
        /// Gets/sets StartIdx
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode StartIdx
        {
            get
            {
                //ReturnAccessor get StartIdx
                return _startIdx;
            }
            protected set
            {
                // Set accessor StartIdx
                _startIdx = value;
            }
        }


        /// <summary>
        /// Gets/sets EndIdx
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode EndIdx
        {
            get
            {
                //ReturnAccessor get EndIdx
                return _endIdx;
            }
            protected set
            {
                // Set accessor EndIdx
                _endIdx = value;
            }
        }


        /// <summary>
        /// Gets/sets OrderParam
        /// </summary>
        public virtual InterestSearchOrderParamValueNode OrderParam
        {
            get
            {
                //ReturnAccessor get OrderParam
                return _orderParam;
            }
            protected set
            {
                // Set accessor OrderParam
                _orderParam = value;
            }
        }

        /// <summary>
        /// Indicates that there are some child nodes dirty
        /// </summary>
        public override bool IsDirty
        {
            // The model counts as dirty when its own state or any one child node is dirty. Every
            // child must be listed here, so a field added without an entry would have its edits go
            // unnoticed. Every field is read without a null check, so all of them must be assigned
            // before this is read.
            get
            {
                //OnIsDirty
                return (base.IsDirty || _inAdminMode.IsDirty || _isSystemAdministrator.IsDirty
                        || _code.IsDirty || _reference.IsDirty || _title.IsDirty || _description.IsDirty
                        || _scope.IsDirty || _state.IsDirty || _createdBy.IsDirty || _createdOn.IsDirty
                        || _createDateFrom.IsDirty || _createDateTo.IsDirty || _targetPriceBetween.IsDirty
                        || _businessProcess.IsDirty || _country.IsDirty || _buyer.IsDirty || _categoryCode.IsDirty
                        || _market.IsDirty || _procedureProfileType.IsDirty || _mainCategoryCALVALIO.IsDirty
                        || _mainCategoryLocation.IsDirty || _vAT.IsDirty || _creationType.IsDirty || _startIdx.IsDirty
                        || _endIdx.IsDirty || _orderParam.IsDirty);
                //ReturnIsDirty
            }
        }


        /// <summary>
        /// Constructor
        /// </summary>
        public InterestSearchQueryParametersModelGenerated()
        {
            // OnConstructorStart
            this.InAdminMode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            // Each node is registered as a child right after it is created, so the tree reaches it
            // through the model. A property assigned without AddChildNode would exist but stay
            // outside the tree.
            this.AddChildNode(this.InAdminMode);

            // Same pattern as InAdminMode: create the node, then add it as a child.
            this.IsSystemAdministrator = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.IsSystemAdministrator);

            this.Code = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Code);

            this.Reference = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Reference);

            this.Title = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Title);

            this.Description = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Description);

            // Scope uses the interest-specific enum node rather than a plain value node, so its
            // values stay within that enum.
            this.Scope = new InterestScopeValueNode();
            this.AddChildNode(this.Scope);

            // State uses the shared base state node type, the same one the result row model uses.
            this.State = new Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode();
            this.AddChildNode(this.State);

            this.CreatedBy = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.CreatedBy);

            this.CreatedOn = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            this.AddChildNode(this.CreatedOn);

            // CreateDateFrom and CreateDateTo are separate nodes, and nothing here checks that
            // From is on or before To.
            this.CreateDateFrom = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            this.AddChildNode(this.CreateDateFrom);

            this.CreateDateTo = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            this.AddChildNode(this.CreateDateTo);

            this.TargetPriceBetween = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode();
            this.AddChildNode(this.TargetPriceBetween);

            this.BusinessProcess = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.BusinessProcess);

            this.Country = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Country);

            this.Buyer = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Buyer);

            this.CategoryCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.CategoryCode);

            this.Market = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Market);

            this.ProcedureProfileType = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.ProcedureProfileType);

            this.MainCategoryCALVALIO = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.MainCategoryCALVALIO);

            this.MainCategoryLocation = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.MainCategoryLocation);

            this.VAT = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.VAT);

            this.CreationType = new CreationTypeValueNode();
            this.AddChildNode(this.CreationType);

            // StartIdx and EndIdx hold the paging window as Int64 values. No check here keeps
            // StartIdx at or below EndIdx, or keeps either one non-negative.
            this.StartIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.StartIdx);

            this.EndIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.EndIdx);

            // The sort order is held as a single node, separate from
            // InterestSearchOrderParamValueNodeCollection.
            this.OrderParam = new InterestSearchOrderParamValueNode();
            this.AddChildNode(this.OrderParam);

            // The validator is set after every child exists, at the end of the constructor. The
            // validator it installs accepts any values.
            this.Validator = new InterestSearchQueryParametersModelValidator();

            //OnConstructorEnd

        }
    }
}
