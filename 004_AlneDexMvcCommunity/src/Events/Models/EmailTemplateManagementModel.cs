/*
 * Declares concrete subclasses for the email-template management model family. The model's
 * generated base builds value nodes for search criteria, results, paging, folders and custom-query
 * state, and registers each one as a child. That base reports the model as dirty when the model
 * itself or any child is dirty. It also installs the validator declared here, and that validator's
 * generated check always passes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using AlneDex.Mvc.Community.Events.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using System.Runtime.CompilerServices;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
namespace AlneDex.Mvc.Community.Events.Models {
    [Serializable()]
    public class EmailTemplateManagementModel : EmailTemplateManagementModelGenerated {
        
        /// <summary>
        /// If initAction is null, InitAction reads as Index on first access, and if initPerspective
        /// is null, CurrentPerspective reads as Default.
        /// </summary>
        public EmailTemplateManagementModel(EmailTemplateManagementInitActionEnum? initAction, EmailTemplateManagementPerspectiveEnum? initPerspective) : 
                base(initAction, initPerspective) {
        }
    }
    
    [Serializable()]
    public class EmailTemplateManagementModelValueNode : EmailTemplateManagementModelValueNodeGenerated {
        
        public EmailTemplateManagementModelValueNode() {
        }
        
        public EmailTemplateManagementModelValueNode(EmailTemplateManagementModel value) : 
                base(value) {
        }
    }
    
    [Serializable()]
    public class EmailTemplateManagementModelCollection : EmailTemplateManagementModelCollectionGenerated {
        
        public EmailTemplateManagementModelCollection() {
        }
    }
    
    [Serializable()]
    public class EmailTemplateManagementModelValueNodeCollectionValueNode : EmailTemplateManagementModelValueNodeCollectionValueNodeGenerated {
        
        public EmailTemplateManagementModelValueNodeCollectionValueNode() {
        }
    }
    
    /// <summary>
    /// The generated model constructor assigns a new instance of this class as its Validator, so it
    /// must keep a public parameterless constructor.
    /// </summary>
    [Serializable()]
    public class EmailTemplateManagementModelValidator : EmailTemplateManagementModelValidatorGenerated {
        
        public EmailTemplateManagementModelValidator() {
        }
    }
}
