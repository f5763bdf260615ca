/*
 * Builds the search inputs of the request amendment management screen. There are two text boxes
 * and two date boxes, each bound to a field of Model.SearchCriteria.Value. Each initializer
 * creates its element only while its backing field is null, so later calls reuse the first
 * instance. On creation it binds the element to the model node and stores it in the field. It then
 * tags the node with a named identifier and label, and publishes the element in ViewData under its
 * Id. The date boxes also get a working-hours flag computed after their field is assigned.
 */
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.DataSources;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Components;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Inputs;
using SelectListItem = System.Web.Mvc.SelectListItem;






using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
public abstract partial class RequestAmendmentManagementControllerGenerated : BusinessLineManagementControllerBase<RequestAmendmentManagementModel>
{
    /// <summary>
    /// Safe to call repeatedly: once _txtProcedureRequestRef is set, the whole block is skipped and
    /// the element already in ViewData is left untouched.
    /// </summary>
    public virtual void InitializeProcedureRequestRefElement()
    {
            if (_txtProcedureRequestRef == null)
            {
                // One wrapper object serves as both HelpText and Title, so both share the same
                // empty text.
                StringValueWrapper valueWrapperForTextH = new StringValueWrapper(@"");



                // ValueNode is a lambda that reads Model.SearchCriteria each time it runs, while
                // Value takes the node at construction. Id, Name and the later ViewData key all
                // use the same "txtProcedureRequestRef" string, and input is capped at 100
                // characters.
                MVCViewTextBox txtProcedureRequestRef = new MVCViewTextBox("BusinessLine.Tendering.RequestAmendmentManagement.txtProcedureRequestRef")
                {   Controller = this,
                            
                    Id = "txtProcedureRequestRef",
                    ValueNode = () => {return Model.SearchCriteria.Value.ProcedureRequestRef;},
                    Name = "txtProcedureRequestRef",
                    
                    HelpText = valueWrapperForTextH,
                    
                    
                    Title = valueWrapperForTextH,
                    Value = Model.SearchCriteria.Value.ProcedureRequestRef,
                    
                    
                    MaxLength = 100,
                    
                    
                    
                    
                };
                // The field is set before the label is built, so the null check at the top fails
                // on every later call.
                _txtProcedureRequestRef = txtProcedureRequestRef;
                
                
                // The identifier wraps the model node and is assigned back as that node's NodeId,
                // linking the field to the element name. The same label wrapper becomes the
                // MVCViewLabel's Text, so both share one object.
                var nodeIdH = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.ProcedureRequestRef);
                nodeIdH.Name = "txtProcedureRequestRef";
                Model.SearchCriteria.Value.ProcedureRequestRef.NodeId = nodeIdH;
                nodeIdH.Label = new StringValueWrapper("Request Ref.");
                _txtProcedureRequestRef.AssociatedLabel = new MVCViewLabel("BusinessLine.Tendering.RequestAmendmentManagement.txtProcedureRequestRef") {
                    Id = "ProcedureRequestRefLabel",Controller = this,
                    Text = nodeIdH.Label
                };
                
                // The key matches the element Id, which lets a view fetch the element by the same
                // name it renders.
                ViewData["txtProcedureRequestRef"] = _txtProcedureRequestRef;
            }
        
    }

    /// <summary>
    /// Same lazy pattern as the request reference box, bound to RequestTitle with a 100-character
    /// limit and the label "Request Title".
    /// </summary>
    public virtual void InitializeRequestTitleElement()
    {
            if (_txtRequestTitle == null)
            {
                StringValueWrapper valueWrapperForTextH = new StringValueWrapper(@"");



                MVCViewTextBox txtRequestTitle = new MVCViewTextBox("BusinessLine.Tendering.RequestAmendmentManagement.txtRequestTitle")
                {   Controller = this,
                            
                    Id = "txtRequestTitle",
                    ValueNode = () => {return Model.SearchCriteria.Value.RequestTitle;},
                    Name = "txtRequestTitle",
                    
                    HelpText = valueWrapperForTextH,
                    
                    
                    Title = valueWrapperForTextH,
                    Value = Model.SearchCriteria.Value.RequestTitle,
                    
                    
                    MaxLength = 100,
                    
                    
                    
                    
                };
                _txtRequestTitle = txtRequestTitle;
                
                
                var nodeIdH = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.RequestTitle);
                nodeIdH.Name = "txtRequestTitle";
                Model.SearchCriteria.Value.RequestTitle.NodeId = nodeIdH;
                nodeIdH.Label = new StringValueWrapper("Request Title");
                _txtRequestTitle.AssociatedLabel = new MVCViewLabel("BusinessLine.Tendering.RequestAmendmentManagement.txtRequestTitle") {
                    Id = "RequestTitleLabel",Controller = this,
                    Text = nodeIdH.Label
                };
                
                ViewData["txtRequestTitle"] = _txtRequestTitle;
            }
        
    }

    /// <summary>
    /// The date box has a non-empty help text and title, and there is no MaxLength. The label text
    /// below is the same string but a separate wrapper object.
    /// </summary>
    public virtual void InitializeCreateDateFromElement()
    {
            if (_dtmbCreateDateFrom == null)
            {
                StringValueWrapper valueWrapperForTextH = new StringValueWrapper(@"Ammendment Date from");

                
                MVCViewDateTimeBox dtmbCreateDateFrom = new MVCViewDateTimeBox("BusinessLine.Tendering.RequestAmendmentManagement.dtmbCreateDateFrom")
                {   Controller = this,
                            
                    Id = "dtmbCreateDateFrom",
                    ValueNode = () => {return Model.SearchCriteria.Value.CreateDateFrom;},
                    Name = "dtmbCreateDateFrom",
                    
                    HelpText = valueWrapperForTextH,
                    
                    
                    Title = valueWrapperForTextH,
                    
                    Value = Model.SearchCriteria.Value.CreateDateFrom,
                    
                    
                    
                    
                    
                    
                };
                _dtmbCreateDateFrom = dtmbCreateDateFrom;
                
                // Runs after _dtmbCreateDateFrom is assigned. It passes the element plus an
                // underscore-joined model path. The boolean result is wrapped and stored on the
                // element itself.
                _dtmbCreateDateFrom.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbCreateDateFrom, "Model_SearchCriteria_CreateDateFrom"));
                
                var nodeIdH = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.CreateDateFrom);
                nodeIdH.Name = "dtmbCreateDateFrom";
                Model.SearchCriteria.Value.CreateDateFrom.NodeId = nodeIdH;
                nodeIdH.Label = new StringValueWrapper("Ammendment Date from");
                _dtmbCreateDateFrom.AssociatedLabel = new MVCViewLabel("BusinessLine.Tendering.RequestAmendmentManagement.dtmbCreateDateFrom") {
                    Id = "CreateDateFromLabel",Controller = this,
                    Text = nodeIdH.Label
                };
                
                ViewData["dtmbCreateDateFrom"] = _dtmbCreateDateFrom;
            }
        
    }

    /// <summary>
    /// Counterpart of the "from" box for the upper bound of the range. Nothing here checks that the
    /// "to" date follows the "from" date.
    /// </summary>
    public virtual void InitializeCreateDateToElement()
    {
            if (_dtmbCreateDateTo == null)
            {
                StringValueWrapper valueWrapperForTextH = new StringValueWrapper(@"Ammendment Date to");

                
                MVCViewDateTimeBox dtmbCreateDateTo = new MVCViewDateTimeBox("BusinessLine.Tendering.RequestAmendmentManagement.dtmbCreateDateTo")
                {   Controller = this,
                            
                    Id = "dtmbCreateDateTo",
                    ValueNode = () => {return Model.SearchCriteria.Value.CreateDateTo;},
                    Name = "dtmbCreateDateTo",
                    
                    HelpText = valueWrapperForTextH,
                    
                    
                    Title = valueWrapperForTextH,
                    
                    Value = Model.SearchCriteria.Value.CreateDateTo,
                    
                    
                    
                    
                    
                    
                };
                _dtmbCreateDateTo = dtmbCreateDateTo;
                
                // Same working-hours step as the "from" box, with the path string pointing at
                // CreateDateTo.
                _dtmbCreateDateTo.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbCreateDateTo, "Model_SearchCriteria_CreateDateTo"));
                
                var nodeIdH = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.CreateDateTo);
                nodeIdH.Name = "dtmbCreateDateTo";
                // Registers the identifier on the CreateDateTo node, just as the other three
                // initializers do for their own fields.
                Model.SearchCriteria.Value.CreateDateTo.NodeId = nodeIdH;
                nodeIdH.Label = new StringValueWrapper("Ammendment Date to");
                _dtmbCreateDateTo.AssociatedLabel = new MVCViewLabel("BusinessLine.Tendering.RequestAmendmentManagement.dtmbCreateDateTo") {
                    Id = "CreateDateToLabel",Controller = this,
                    Text = nodeIdH.Label
                };
                
                // Published last, after the label and flag are attached, so the ViewData entry
                // carries the fully configured element.
                ViewData["dtmbCreateDateTo"] = _dtmbCreateDateTo;
            }
        
    }

    }
}
