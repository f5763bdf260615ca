/*
 * Declares five concrete types for the email-template bulk-action model family: a model, a value
 * node, a collection, a collection value node and a validator. Each derives from a same-named
 * Generated base and adds no members of its own. The constructors only pass their arguments to
 * those bases, so all state and behaviour come from the generated classes. Each type carries the
 * Serializable attribute so that runtime serialization accepts its instances.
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
namespace AlneDex.Mvc.Community.Events.Models {
    [Serializable()]
    public class EmailTemplateManagementBulkActionModel : EmailTemplateManagementBulkActionModelGenerated {
        
        /// <summary>
        /// Both nullable arguments go to the base unchanged, so how a null action or perspective is
        /// resolved depends entirely on the generated constructor.
        /// </summary>
        public EmailTemplateManagementBulkActionModel(EmailTemplateManagementBulkActionInitActionEnum? initAction, EmailTemplateManagementBulkActionPerspectiveEnum? initPerspective) : 
                base(initAction, initPerspective) {
        }
    }
    
    [Serializable()]
    public class EmailTemplateManagementBulkActionModelValueNode : EmailTemplateManagementBulkActionModelValueNodeGenerated {
        
        public EmailTemplateManagementBulkActionModelValueNode() {
        }
        
        /// <summary>
        /// This overload hands an existing model to the base to wrap, while the parameterless one
        /// leaves the base defaults in place.
        /// </summary>
        public EmailTemplateManagementBulkActionModelValueNode(EmailTemplateManagementBulkActionModel value) : 
                base(value) {
        }
    }
    
    [Serializable()]
    public class EmailTemplateManagementBulkActionModelCollection : EmailTemplateManagementBulkActionModelCollectionGenerated {
        
        public EmailTemplateManagementBulkActionModelCollection() {
        }
    }
    
    [Serializable()]
    public class EmailTemplateManagementBulkActionModelValueNodeCollectionValueNode : EmailTemplateManagementBulkActionModelValueNodeCollectionValueNodeGenerated {
        
        public EmailTemplateManagementBulkActionModelValueNodeCollectionValueNode() {
        }
    }
    
    /// <summary>
    /// Adds no rules of its own, so any validation this model gets comes from the generated base.
    /// </summary>
    [Serializable()]
    public class EmailTemplateManagementBulkActionModelValidator : EmailTemplateManagementBulkActionModelValidatorGenerated {
        
        public EmailTemplateManagementBulkActionModelValidator() {
        }
    }
}
