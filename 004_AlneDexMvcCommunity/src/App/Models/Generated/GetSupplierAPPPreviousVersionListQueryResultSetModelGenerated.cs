/*
 * Defines the row shape for a previous-version query result as nine typed value nodes: one Int64,
 * one Int32, two DateTime and five String. The constructor creates each node, registers it with
 * AddChildNode and then installs the validator, so a fresh instance has all nine nodes in place
 * and non-null. IsDirty then reads those same fields, which is why every field must be filled
 * before anyone asks for dirtiness. The concrete
 * GetSupplierAPPPreviousVersionListQueryResultSetModel adds nothing, so this is the whole
 * behaviour of the row.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.ComponentModel.DataAnnotations;

namespace AlneDex.Mvc.Community.App.Models.Generated
{    
    [Serializable()]
    public abstract class GetSupplierAPPPreviousVersionListQueryResultSetModelGenerated : MVCModelBase 
    {
        /// <summary>
        /// Each node is assigned through its property before AddChildNode is called with that same
        /// property, so the registered child and the backing field are one object. Assigning the
        /// validator last means it is attached only once all nine children exist.
        /// </summary>
        public GetSupplierAPPPreviousVersionListQueryResultSetModelGenerated() 
        {
    
                    Id = new Int64ValueNode(); 
        this.AddChildNode(Id);

                    APPCreateAuthorName = new StringValueNode(); 
        this.AddChildNode(APPCreateAuthorName);

                    PublishingDate = new DateTimeValueNode(); 
        this.AddChildNode(PublishingDate);

                    APPVersionNumber = new Int32ValueNode(); 
        this.AddChildNode(APPVersionNumber);

                    APPLastModifyDate = new DateTimeValueNode(); 
        this.AddChildNode(APPLastModifyDate);

                    NeedsFileId = new StringValueNode(); 
        this.AddChildNode(NeedsFileId);

                    AcquisitionsFileId = new StringValueNode(); 
        this.AddChildNode(AcquisitionsFileId);

                    StrategicPerspective = new StringValueNode(); 
        this.AddChildNode(StrategicPerspective);

                    MissionandVision = new StringValueNode(); 
        this.AddChildNode(MissionandVision);

            // This validator derives from a generated validator whose OnValidate override returns
            // true with no checks.
            this.Validator = new GetSupplierAPPPreviousVersionListQueryResultSetModelValidator();
    
    }


        /// <summary>
        /// Every property below follows one pattern: a private field, a public virtual getter and a
        /// protected setter. Only the constructor calls AddChildNode, so a node swapped in later
        /// through a setter is read by IsDirty but was never registered as a child here.
        /// </summary>
        private Int64ValueNode _id;
        public virtual Int64ValueNode Id
        {
            get
            {
                return this._id; 
            }
           protected set
            {
                _id = value;
            }
        }
        private StringValueNode _aPPCreateAuthorName;
        public virtual StringValueNode APPCreateAuthorName
        {
            get
            {
                return this._aPPCreateAuthorName; 
            }
           protected set
            {
                _aPPCreateAuthorName = value;
            }
        }
        private DateTimeValueNode _publishingDate;
        public virtual DateTimeValueNode PublishingDate
        {
            get
            {
                return this._publishingDate; 
            }
           protected set
            {
                _publishingDate = value;
            }
        }
        private Int32ValueNode _aPPVersionNumber;
        public virtual Int32ValueNode APPVersionNumber
        {
            get
            {
                return this._aPPVersionNumber; 
            }
           protected set
            {
                _aPPVersionNumber = value;
            }
        }
        private DateTimeValueNode _aPPLastModifyDate;
        public virtual DateTimeValueNode APPLastModifyDate
        {
            get
            {
                return this._aPPLastModifyDate; 
            }
           protected set
            {
                _aPPLastModifyDate = value;
            }
        }
        private StringValueNode _needsFileId;
        public virtual StringValueNode NeedsFileId
        {
            get
            {
                return this._needsFileId; 
            }
           protected set
            {
                _needsFileId = value;
            }
        }
        private StringValueNode _acquisitionsFileId;
        public virtual StringValueNode AcquisitionsFileId
        {
            get
            {
                return this._acquisitionsFileId; 
            }
           protected set
            {
                _acquisitionsFileId = value;
            }
        }
        private StringValueNode _strategicPerspective;
        public virtual StringValueNode StrategicPerspective
        {
            get
            {
                return this._strategicPerspective; 
            }
           protected set
            {
                _strategicPerspective = value;
            }
        }
        private StringValueNode _missionandVision;
        public virtual StringValueNode MissionandVision
        {
            get
            {
                return this._missionandVision; 
            }
           protected set
            {
                _missionandVision = value;
            }
        }

        /// <summary>
        /// True when the base reports dirty or any of the nine nodes does. The || chain
        /// short-circuits in field order: if only PublishingDate changed, it checks base, _id and
        /// _aPPCreateAuthorName, then stops at _publishingDate and never reads the remaining six.
        /// Each field is dereferenced, so none may be null when this runs.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || this._id.IsDirty ||this._aPPCreateAuthorName.IsDirty ||this._publishingDate.IsDirty ||this._aPPVersionNumber.IsDirty ||this._aPPLastModifyDate.IsDirty ||this._needsFileId.IsDirty ||this._acquisitionsFileId.IsDirty ||this._strategicPerspective.IsDirty ||this._missionandVision.IsDirty;
            }
        }
    }
}
