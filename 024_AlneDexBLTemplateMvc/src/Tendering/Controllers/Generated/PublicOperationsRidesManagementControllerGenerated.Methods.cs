/*
 * Lazily builds the four search-form input controls of the rides management screen: text boxes for
 * name and description, and date boxes for publish-date-from and publish-date-to. Each Initialize
 * method builds its control at most once per controller, guarded by a null check on its backing
 * field. Each one creates the control and binds it to its Model.SearchCriteria.Value node, both as
 * a current value and as a delegate read later. It then gives that node an identifier carrying the
 * label text, attaches a matching label control, and publishes the control in ViewData under its
 * Name. Model.SearchCriteria.Value and its nodes must already exist when a method runs, because
 * every step dereferences them.
 */
using AlneDex.Mvc.Community.Rides.Models;
using AlneDex.Mvc.Community.Rides.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Elements;

using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Container;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Result;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.ReferenceData.Mvc.Client.Services;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Collections;
using Fenlalio.CommonLibrary.Common.Exception;
using Newtonsoft.Json;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Provides basic actions defined for an associated entity, in their most common representation - search, manage(add) and view reading operations, and wraps associated services to provide the responses to client-side requests. 
     /// </summary> 
	public abstract partial class PublicOperationsRidesManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.PublicOperationsRidesManagementModel>
    {
         #region Fields

         #endregion

         #region Methods

         ///<summary>
         ///Initializes the SearchCriteria.Name node       
         ///</summary>        
		 public virtual void InitializeNameElement() 
		{

			// This guard makes repeated calls a no-op, so the control and its ViewData entry are
			// built only once. The cast to object forces a reference comparison and bypasses any
			// overloaded == on the control type.
			if ((object)_txtName == null)
			{
		        // The same empty wrapper is used as both HelpText and Title, so the name box
		        // carries no help or tooltip text.
		        var helpText = new StringValueWrapper("");





 			
                // ctlr is just another reference to this, so assigning through it sets the same
                // field the guard tested.
                var ctlr = this;
                MVCViewTextBox field = new MVCViewTextBox(controlName: "BusinessLine.Tendering.PublicOperationsRidesManagement.txtName");
                field.Controller = this;
                field.Id = @"txtName";
                field.Name = @"txtName";
                // ValueNode re-reads Model.SearchCriteria.Value.Name each time it is invoked, so
                // it follows a later replacement of SearchCriteria. Value holds the node object
                // found at this moment.
                field.ValueNode = () => { return Model.SearchCriteria.Value.Name; };
                field.HelpText = helpText;
                field.Title = helpText;
                field.Value = Model.SearchCriteria.Value.Name;
                // Input is limited to 100 characters; the description box uses the same limit.
                field.MaxLength = 100;
                ctlr._txtName = field;

                // The identifier wraps the model node and is stored back on that node through
                // NodeId, so the node carries its control name ("txtName") and its label text.
                var nodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Name);
                nodeId.Name = @"txtName";
                Model.SearchCriteria.Value.Name.NodeId = nodeId;
                nodeId.Label = new StringValueWrapper("Ride Name");
                MVCViewLabel label = new MVCViewLabel(controlName: "BusinessLine.Tendering.PublicOperationsRidesManagement.txtName");
                label.Id = "NameLabel";
                label.Controller = this;
                // The label shares the identifier's StringValueWrapper instance rather than a copy
                // of the string, so both expose the same label object.
                label.Text = nodeId.Label;
                var wrappingLabel = label;
                _txtName.AssociatedLabel=wrappingLabel;
                // Stored under the key "txtName" as the base type MVCViewElementInput, so code
                // reading ViewData must cast to that type or a subtype.
                ViewData[_txtName.Name] = (MVCViewElementInput)_txtName;
            }


		}       
		                                                    
                                                                                                                                     
         ///<summary>
         ///Initializes the SearchCriteria.Description node       
         ///</summary>        
		 public virtual void InitializeDescriptionElement() 
		{

			// Same build-once guard as the name element; the steps below differ only in names, ids
			// and label text.
			if ((object)_txtDescription == null)
			{
		        var helpText = new StringValueWrapper("");





 			
                var ctlr = this;
                MVCViewTextBox field = new MVCViewTextBox(controlName: "BusinessLine.Tendering.PublicOperationsRidesManagement.txtDescription");
                field.Controller = this;
                field.Id = @"txtDescription";
                field.Name = @"txtDescription";
                field.ValueNode = () => { return Model.SearchCriteria.Value.Description; };
                field.HelpText = helpText;
                field.Title = helpText;
                field.Value = Model.SearchCriteria.Value.Description;
                // The description box has the same 100-character limit as the name box.
                field.MaxLength = 100;
                ctlr._txtDescription = field;

                var nodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Description);
                nodeId.Name = @"txtDescription";
                Model.SearchCriteria.Value.Description.NodeId = nodeId;
                nodeId.Label = new StringValueWrapper("Ride Description");
                MVCViewLabel label = new MVCViewLabel(controlName: "BusinessLine.Tendering.PublicOperationsRidesManagement.txtDescription");
                label.Id = "DescriptionLabel";
                label.Controller = this;
                label.Text = nodeId.Label;
                var wrappingLabel = label;
                _txtDescription.AssociatedLabel=wrappingLabel;
                // Published under the ViewData key "txtDescription".
                ViewData[_txtDescription.Name] = (MVCViewElementInput)_txtDescription;
            }


		}       
		                                                    
                                                                                                                                     
         ///<summary>
         ///Initializes the SearchCriteria.PublishDateFrom node       
         ///</summary>        
		 public virtual void InitializePublishDateFromElement() 
		{

			if ((object)_dtmbPublishDateFrom == null)
			{
		        // Unlike the text boxes, the help text here is a visible caption that also serves
		        // as the title, and it matches the label text.
		        var helpText = new StringValueWrapper("Publish Date From");





 			
                var ctlr = this;
                MVCViewDateTimeBox field = new MVCViewDateTimeBox(controlName: "BusinessLine.Tendering.PublicOperationsRidesManagement.dtmbPublishDateFrom");
                field.Controller = this;
                field.Id = @"dtmbPublishDateFrom";
                field.Name = @"dtmbPublishDateFrom";
                field.ValueNode = () => { return Model.SearchCriteria.Value.PublishDateFrom; };
                field.HelpText = helpText;
                field.Title = helpText;
                field.Value = Model.SearchCriteria.Value.PublishDateFrom;
                ctlr._dtmbPublishDateFrom = field;
                // ValidateWorkingHours runs once, after the field is assigned, with the stored
                // control and the key "Model_SearchCriteria_PublishDateFrom". Its boolean result
                // is frozen in a wrapper, so later changes are not re-evaluated unless the control
                // is rebuilt.
                _dtmbPublishDateFrom.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbPublishDateFrom, "Model_SearchCriteria_PublishDateFrom"));

                // The identifier is attached to the PublishDateFrom node the same way as for the
                // text boxes, with the name "dtmbPublishDateFrom".
                var nodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.PublishDateFrom);
                nodeId.Name = @"dtmbPublishDateFrom";
                Model.SearchCriteria.Value.PublishDateFrom.NodeId = nodeId;
                nodeId.Label = new StringValueWrapper(@"Publish Date From");
                MVCViewLabel label = new MVCViewLabel(controlName: "BusinessLine.Tendering.PublicOperationsRidesManagement.dtmbPublishDateFrom");
                label.Id = "PublishDateFromLabel";
                label.Controller = this;
                label.Text = nodeId.Label;
                var wrappingLabel = label;
                _dtmbPublishDateFrom.AssociatedLabel=wrappingLabel;
                // Published under the ViewData key "dtmbPublishDateFrom".
                ViewData[_dtmbPublishDateFrom.Name] = (MVCViewElementInput)_dtmbPublishDateFrom;
            }


		}       
		                                                    
                                                                                                                                     
         ///<summary>
         ///Initializes the SearchCriteria.PublishDateTo node       
         ///</summary>        
		 public virtual void InitializePublishDateToElement() 
		{

			// Same build-once guard for the upper bound of the publish-date range.
			if ((object)_dtmbPublishDateTo == null)
			{
		        var helpText = new StringValueWrapper("Publish Date To");





 			
                var ctlr = this;
                MVCViewDateTimeBox field = new MVCViewDateTimeBox(controlName: "BusinessLine.Tendering.PublicOperationsRidesManagement.dtmbPublishDateTo");
                field.Controller = this;
                field.Id = @"dtmbPublishDateTo";
                field.Name = @"dtmbPublishDateTo";
                field.ValueNode = () => { return Model.SearchCriteria.Value.PublishDateTo; };
                field.HelpText = helpText;
                field.Title = helpText;
                field.Value = Model.SearchCriteria.Value.PublishDateTo;
                ctlr._dtmbPublishDateTo = field;
                // This is the same one-time working-hours evaluation as for PublishDateFrom, here
                // keyed "Model_SearchCriteria_PublishDateTo". The two bounds are configured
                // independently, and no check here relates them.
                _dtmbPublishDateTo.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbPublishDateTo, "Model_SearchCriteria_PublishDateTo"));

                var nodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.PublishDateTo);
                nodeId.Name = @"dtmbPublishDateTo";
                Model.SearchCriteria.Value.PublishDateTo.NodeId = nodeId;
                nodeId.Label = new StringValueWrapper(@"Publish Date To");
                MVCViewLabel label = new MVCViewLabel(controlName: "BusinessLine.Tendering.PublicOperationsRidesManagement.dtmbPublishDateTo");
                label.Id = "PublishDateToLabel";
                label.Controller = this;
                label.Text = nodeId.Label;
                var wrappingLabel = label;
                _dtmbPublishDateTo.AssociatedLabel=wrappingLabel;
                // Published under the ViewData key "dtmbPublishDateTo", which completes the four
                // search controls.
                ViewData[_dtmbPublishDateTo.Name] = (MVCViewElementInput)_dtmbPublishDateTo;
            }


		}       
		                                                    
                                                                                                                                     

#endregion                                                          
    }
}
