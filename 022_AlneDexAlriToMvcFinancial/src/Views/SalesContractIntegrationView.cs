using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.HTML;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events.Dto;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using Fenlalio.CommonLibrary.MvcBase.Workflows.Generic;
using Fenlalio.CommonLibrary.Querybuilder.Querybuilder.Services.Contracts.DTOs;

//WARNING: POTENTIALY unsecure - make sure that the members are properly typed
//WARNING: POTENTIALY unsecure - make sure that the access to the serializable members has proper back-end checks
using AlneDex.AlriTo.Mvc.Financial.Views.Generated;

namespace AlneDex.AlriTo.Mvc.Financial.Views
{
     ///<summary>
    ///This is the controller class that represents the model through which the view is rendered.
    ///At this point, your view should be complete, as the framework will take care to render any
    ///necessary event bindings and validation triggers based on the properties of each view element.
    ///Event bindings are defined on the element events. There are 3 several types of events supported:
    ///A logical event, when called, gets bound to a logical server side event and triggers that logical overload;
    ///A UI event, when called, gets bound to an overload on the front-end page, that is generated based on the view,
    ///triggered by events elsewhere in the page; When UI events are bound, the framework will generate an additional
    ///"skeleton" method, prefixed with "On", method which should be then be completed with proper JavaScript handling
    ///that front-end event;
    ///Finally, action events, this type is only supported on button events and forces a validation, trigger a data save
    ///and then the logic event; Use action events wherever possible, on edit style views.
    ///</summary>
    public class SalesContractIntegrationView:SalesContractIntegrationViewGenerated
    {
    	#region On ViewElement Events
		#endregion
    }
}
