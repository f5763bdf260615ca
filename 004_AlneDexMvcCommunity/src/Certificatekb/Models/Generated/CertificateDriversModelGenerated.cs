/*
 * Defines a certificate driver entry as a tree of typed value nodes: the constructor creates seven
 * child nodes, registers each with AddChildNode and assigns a validator. IsDirty combines the base
 * flag with the flag of every child. Clone copies each child's value and the inherited Id into a
 * new CertificateDriversModel, and can optionally mark the copy as new with a random Id.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Certificatekb.Models;
using AlneDex.Services.Community.Contracts.Certificatekb;

namespace AlneDex.Mvc.Community.Certificatekb.Models.Generated
{
    /// <summary>
    /// Represents CertificateDriversModelGenerated class.
    ///</summary>
    [global::System.Serializable]
    public abstract class CertificateDriversModelGenerated : MVCEntityModelBase 
    {
        /// <summary>
        /// Backing fields for the child nodes; the constructor assigns them and the setters are
        /// protected, so outside code changes data through each node's Value rather than by
        /// replacing the node.
        /// </summary>
        private StringValueNode _code;
        private StringValueNode _name;
        private StringValueNode _driver;
        private OperatingSystemValueNode _operatingSystem;
        private BooleanValueNode _manualPassword;
        private BooleanValueNode _usePkcsEleven;
        private Int64ValueNode _recognizedCertificateDriversId;

        /// <summary>
        /// Gets Code value.
        /// </summary>
        public virtual StringValueNode Code
        {
            get
            {
                return _code;
            }
            protected set
            {
                _code = value;
            }
        }
        
        /// <summary>
        /// Gets Name value.
        /// </summary>
        public virtual StringValueNode Name
        {
            get
            {
                return _name;
            }
            protected set
            {
                _name = value;
            }
        }
        
        /// <summary>
        /// Gets Driver value.
        /// </summary>
        public virtual StringValueNode Driver
        {
            get
            {
                return _driver;
            }
            protected set
            {
                _driver = value;
            }
        }
        
        /// <summary>
        /// Gets OperatingSystem value.
        /// </summary>
        public virtual OperatingSystemValueNode OperatingSystem
        {
            get
            {
                return _operatingSystem;
            }
            protected set
            {
                _operatingSystem = value;
            }
        }
        
        /// <summary>
        /// Gets ManualPassword value.
        /// </summary>
        public virtual BooleanValueNode ManualPassword
        {
            get
            {
                return _manualPassword;
            }
            protected set
            {
                _manualPassword = value;
            }
        }
        
        /// <summary>
        /// Gets UsePkcsEleven value.
        /// </summary>
        public virtual BooleanValueNode UsePkcsEleven
        {
            get
            {
                return _usePkcsEleven;
            }
            protected set
            {
                _usePkcsEleven = value;
            }
        }
        
        /// <summary>
        /// Gets RecognizedCertificateDriversId value.
        /// </summary>
        public virtual Int64ValueNode RecognizedCertificateDriversId
        {
            get
            {
                return _recognizedCertificateDriversId;
            }
            protected set
            {
                _recognizedCertificateDriversId = value;
            }
        }
        
        /// <summary>
        /// Gets the IsDirty flag.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Any one changed child makes the whole model dirty; for example, editing only
                // Name makes this true even when base.IsDirty is false. Evaluation stops at the
                // first true flag.
                return base.IsDirty || Code.IsDirty || Name.IsDirty || Driver.IsDirty || OperatingSystem.IsDirty || ManualPassword.IsDirty || UsePkcsEleven.IsDirty || RecognizedCertificateDriversId.IsDirty;
            }
        }

        /// <summary>
        /// Initializes a new instance of the CertificateDriversModelGenerated class.
        /// </summary>
        public CertificateDriversModelGenerated () : base ()  
        {
            // Each node is created and then passed to AddChildNode; a new child needs both steps
            // here, plus an entry in IsDirty and in Clone, to be tracked and copied.
            Code = new StringValueNode();
            AddChildNode(Code);
           
            Name = new StringValueNode();
            AddChildNode(Name);
           
            Driver = new StringValueNode();
            AddChildNode(Driver);
           
            OperatingSystem = new OperatingSystemValueNode();
            AddChildNode(OperatingSystem);
           
            ManualPassword = new BooleanValueNode();
            AddChildNode(ManualPassword);
           
            UsePkcsEleven = new BooleanValueNode();
            AddChildNode(UsePkcsEleven);
           
            RecognizedCertificateDriversId = new Int64ValueNode();
            AddChildNode(RecognizedCertificateDriversId);
           
            // The CertificateDriversModelValidator subclass adds nothing, so validation uses the
            // base OnValidate, which as written returns true for every node.
            Validator = new CertificateDriversModelValidator();
        }

        /// <summary>
        /// Creates copy of the node. The copy has the same Id value.
        /// </summary>
        public override object Clone()
        {
            // The parameterless form keeps the source Id, the same as calling Clone(false).
            return Clone(false);
        }

        /// <summary>
        /// Creates a copy of the node. Optionally the new Id value can be generated.
        /// </summary>
        public virtual CertificateDriversModel Clone(bool markAsNew)
        {
            // Constructing the concrete subclass runs the constructor above, so every child node
            // of the copy exists before values are copied into it.
            var newInstance = new CertificateDriversModel();
            
            // Values are copied, not node objects, so the copy has its own nodes that start with
            // the same values as the source.
            newInstance.Code.Value = this.Code.Value;
                            
            newInstance.Name.Value = this.Name.Value;
                            
            newInstance.Driver.Value = this.Driver.Value;
                            
            newInstance.OperatingSystem.Value = this.OperatingSystem.Value;
                            
            newInstance.ManualPassword.Value = this.ManualPassword.Value;
                            
            newInstance.UsePkcsEleven.Value = this.UsePkcsEleven.Value;
                            
            // Id is copied before the markAsNew check, so the branch below replaces it only when a
            // new identity is requested.
            newInstance.Id.Value = this.Id.Value;
                            
            newInstance.RecognizedCertificateDriversId.Value = this.RecognizedCertificateDriversId.Value;
                            
            if (markAsNew)
            {
                newInstance.MarkNew();
                // Assigns the Id property itself to the result of GenerateRandomId, rather than
                // setting Id.Value as the copy step above does.
                newInstance.Id = MVCEntityModelBase.GenerateRandomId();
            }
                            
            return newInstance;
        }
    }
}
