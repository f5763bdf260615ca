/*
 * Declares the generated half of a parameters model for the email alert group query, holding a
 * single EmailEventTypeValueNode from the CommonBusiness events models. It also declares the
 * model's validator, a single-value wrapper and two collection bases. The constructor creates the
 * event type node, attaches it with AddChildNode and assigns the concrete validator declared in
 * the companion file. IsDirty reports a change when either the base or this one node reports one.
 * Every class here is abstract, and the concrete subclasses in Events.Models only add
 * constructors.
 */
using System;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Binders;
using Fenlalio.CommonLibrary.MvcLib.Cultures;
using Fenlalio.CommonLibrary.MvcLib.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.SortOptions;
using Fenlalio.CommonLibrary.MvcLib.StateResources.HandlerResources;
using Fenlalio.CommonLibrary.MvcLib.StateResources.ModelResources;
using Fenlalio.CommonLibrary.MvcLib.Tags.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Base;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Collections;

namespace AlneDex.Mvc.Community.Events.Models.Generated
{
    #region GetEmailAlertGroupByEventTypeQueryParametersModel

    /// <summary>
    /// This class is abstract, so instances come only from
    /// GetEmailAlertGroupByEventTypeQueryParametersModel. [Serializable] needs the
    /// EmailEventTypeValueNode field to be serializable as well.
    /// </summary>
    [Serializable]
    public abstract class GetEmailAlertGroupByEventTypeQueryParametersModelGenerated : MVCModelBase
    {
        /// <summary>
        /// This field uses the fully qualified type name, so no using directive for the
        /// CommonBusiness namespace is needed. IsDirty dereferences this field, so it must not be
        /// null.
        /// </summary>
        private AlneDex.CommonBusiness.Mvc.Events.Models.EmailEventTypeValueNode _eventType ;
        
        

        /// <summary>
        /// Only a derived class can replace the node, because the setter is protected. Callers
        /// change the event type through the node's own members.
        /// </summary>
        public virtual AlneDex.CommonBusiness.Mvc.Events.Models.EmailEventTypeValueNode EventType
        {
            get
            {
                
                return _eventType;
            }
            protected set
            {
                
                _eventType = value;
            }
        }

        /// <summary>
        /// With a single child node, the result is simply the base flag or the event type flag. If
        /// the base is true, the node is not read.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return
                    base.IsDirty
                            || _eventType.IsDirty
            	;
            }
        }

        public GetEmailAlertGroupByEventTypeQueryParametersModelGenerated()
            : base()
        {
            
            // This assignment goes through the virtual setter, so a derived override runs before
            // the derived constructor body. The node is created before it is attached as a child.
            EventType = new AlneDex.CommonBusiness.Mvc.Events.Models.EmailEventTypeValueNode();
            this.AddChildNode(EventType);	

            // The validator is assigned after the child node is attached, and it is the
            // non-generated subclass, so checks for this model belong there.
            this.Validator = new GetEmailAlertGroupByEventTypeQueryParametersModelValidator();
        }

    }
    
     [Serializable]
     public abstract class GetEmailAlertGroupByEventTypeQueryParametersModelValidatorGenerated : NodeValidator<GetEmailAlertGroupByEventTypeQueryParametersModel>
     {
        /// <summary>
        /// No checks are made: the node argument is ignored and true is returned for every input,
        /// including null.
        /// </summary>
        protected override bool OnValidate(GetEmailAlertGroupByEventTypeQueryParametersModel node)
        {
            bool isValid = true;        

            return isValid;
        }
    }
    
    
    /// <summary>
    /// A class for a data model of a simple value type (GetEmailAlertGroupByEventTypeQueryParametersModel)
    /// </summary>
    [Serializable]
    public abstract class GetEmailAlertGroupByEventTypeQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetEmailAlertGroupByEventTypeQueryParametersModel>
    {
        public GetEmailAlertGroupByEventTypeQueryParametersModelValueNodeGenerated()
            : base()
        {
            
        }

        public GetEmailAlertGroupByEventTypeQueryParametersModelValueNodeGenerated(GetEmailAlertGroupByEventTypeQueryParametersModel value)
            : base(value)
        {
        }
    }

	/// <summary>
    /// A class for a collection model of GetEmailAlertGroupByEventTypeQueryParametersModel
    /// </summary>
    [Serializable]
    public abstract class GetEmailAlertGroupByEventTypeQueryParametersModelCollectionGenerated : NodeBase<GetEmailAlertGroupByEventTypeQueryParametersModel>
    {
    }
    
    /// <summary>
    /// A class for a data model of a collection of GetEmailAlertGroupByEventTypeQueryParametersModelValueNode simple value nodes
    /// </summary>
	[Serializable]
    public abstract class GetEmailAlertGroupByEventTypeQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetEmailAlertGroupByEventTypeQueryParametersModelValueNode, GetEmailAlertGroupByEventTypeQueryParametersModel>
    {
    }

    #endregion
}
