/*
 * Builds the lookup control for picking an evaluation system on the evaluation config edit screen,
 * together with its hidden identifier field and visible text box.
 * InitializeEvalSystemSelectElement creates the lookup and then calls the hidden and text
 * initializers, so each child can take the lookup as its parent. The lookup and the text box bind
 * to EvaluationSystemName of Model.CurrentEvalItem, and the hidden field binds to
 * EvaluationSystemIdentifier. Typed text goes by an Ajax GET to GetEvaluationSystems, and entries
 * in Model.FoundEvaluationSystems become autocomplete rows carrying an identifier and a name. Each
 * element is built only while its backing field is null and is registered by key through
 * AddViewElementInstance.
 */
using System.Web;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.Archive.Client;
using AlneDex.CommonBusiness.Mvc.Common;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Enums;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.DataSheetManager;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.TenderingSupport;
using AlneDex.ProcurementProcedureDocuments;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase.Configuration;
using Fenlalio.CommonLibrary.Utils;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Json;
using Fenlalio.BI.MvcLib;
using Fenlalio.CommonLibrary.Rest;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Community;
using Fenlalio.CommonLibrary.Services.Contracts.ReferenceData;
using Fenlalio.ReferenceData.Services.Contracts.Filters;

using System.Drawing.Imaging;
using AlneDex.CommonBusiness.Mvc.Web;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Cache;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class EvaluationConfigEditControllerGenerated : ProcedureDocumentControllerBaseBase<AlneDex.BLTemplate.Mvc.Tendering.Models.EvaluationConfigEditModel>
    {

        #region Elements

        // Initialization

        public virtual void InitializeEvalSystemSelectElement()
        {
            
            // The null guard makes repeat calls do nothing, so the children are wired and the
            // lookup is registered at most once per controller instance.
            if (ReferenceEquals(_lkpEvalSystemSelect, null))
            {
                _lkpEvalSystemSelect = new MVCViewLookup();
                _lkpEvalSystemSelect.Controller = this;
                _lkpEvalSystemSelect.Id = "lkpEvalSystemSelect";        
                // ValueNode is a delegate that reads the model node when invoked, while Value
                // below stores the node object held at this moment.
                _lkpEvalSystemSelect.ValueNode = () => Model.CurrentEvalItem.Value.EvaluationSystemName;
                // Because && binds tighter than ||, having no current request alone enables the
                // lookup, even in the View perspective and regardless of EvaluationEditable. With
                // a request, its state must be neither edition-after state, the perspective must
                // not be View, and EvaluationEditable must hold true. A null wrapper or null inner
                // value counts as false. Example: a request in "InEditionAfterPublish" disables
                // the lookup even when EvaluationEditable is true.
                _lkpEvalSystemSelect.IsEnabled = Model.CurrentRequest.HasValue == false || Model.CurrentRequest.HasValue && ((string)Model.CurrentRequest.Value.State.Value) != "InEditionAfterPublish" && ((string)Model.CurrentRequest.Value.State.Value) != "InEditionAfterClosedForReplies" &&  Model.CurrentPerspective != EvaluationConfigEditPerspectiveEnum.View  && (Model.EvaluationEditable != null && Model.EvaluationEditable.Value != null ? Model.EvaluationEditable.Value.Value : false);
                // ParentElement takes whatever the cell field holds now, so that cell needs to be
                // built before this method runs.
                _lkpEvalSystemSelect.ParentElement = _trRowSelectEvalSystemTdCell2;                
                _lkpEvalSystemSelect.Value = (IValueWrapper<string>)Model.CurrentEvalItem.Value.EvaluationSystemName;
                _lkpEvalSystemSelect.HiddenValue = (IValueWrapper<string>)Model.CurrentEvalItem.Value.EvaluationSystemIdentifier;
                _lkpEvalSystemSelect.RemoveInputText = true;
                
                
                // _lkpEvalSystemSelect is already assigned at this point, so the child's
                // ParentElement gets the lookup. A child initialized earlier would keep a null
                // parent, because its own null guard stops it from being rebuilt.
                InitializeEvalSystemSelectHiddenElement();
                _lkpEvalSystemSelect.HiddenField = _hdnEvalSystemSelectHidden;
                _lkpEvalSystemSelect.HiddenField.Controller = this;

                InitializeEvalSystemSelectTextElement();
                _lkpEvalSystemSelect.TextField = _txtEvalSystemSelectText;
                _lkpEvalSystemSelect.TextField.Controller = this;

                InitializeEvalSystemSelectButtonElement();
                _lkpEvalSystemSelect.OpenViewButton = _btnEvalSystemSelectButton;
                _lkpEvalSystemSelect.OpenViewButton.Controller = this;

           
                _lkpEvalSystemSelect.AutoComplete.Controller = this;


                // The trigger fires a blocking Ajax GET to GetEvaluationSystems. Its inputText
                // argument is read from the text box when the trigger runs and is URI-encoded
                // because it travels in the query string.
                _lkpEvalSystemSelect.BindTrigger = new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName="EvaluationConfigEdit",        
				     
                    ActionName = "GetEvaluationSystems",                
				     
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,

                    Arguments = new MVCViewArgumentCollection( new MVCViewArgument[] { 
                        new MVCViewArgument(){ Name="inputText", Value = new MVCViewFormElementArgumentValue(){ Element=()=>_txtEvalSystemSelectText, AddEncodeUri=true }}                        
                     })
                };
                // DisplayButton shows the OpenViewButton wired above next to the text input.
                _lkpEvalSystemSelect.DisplayButton = true;
                
                // The row creator gets a row index and one result item and builds a row with a
                // single column.
                var nodeAutoCompleteAction = new MVCViewAutoCompleteRowCreator<EvaluationSystemSearchQueryResultSetModelValueNode>((rowIdxAutocompleteEvalSystemSelect, item) => 
                {
                    var row = new MVCViewAutoCompleteRow(_lkpEvalSystemSelect.AutoComplete, rowIdxAutocompleteEvalSystemSelect);
                    
                    var colEvalSystemSelect = new MVCViewAutoCompleteColumn(row);
                    // These data keys pair the template identifier with the hidden value and the
                    // template name with the text value, matching how the lookup's HiddenValue and
                    // Value are bound.
                    colEvalSystemSelect.DataKeyValues.Add("HiddenValue",item.Value.TemplateIdentifier);
                    colEvalSystemSelect.DataKeyValues.Add("TextValue",item.Value.TemplateName);
                    row.Columns.Add(colEvalSystemSelect);
                    
                    // Rendering of the item inside the column is left to the item element
                    // initializer, which receives the row, the item and the index.
                    var colEvalSystemSelectElement0Element = InitializeEvalSystemSelectAutocompleteEvalSystemSelectitemElement(row, item, rowIdxAutocompleteEvalSystemSelect);                    
                    colEvalSystemSelect.Elements.Add(colEvalSystemSelectElement0Element);

                    return row;
                });
                // Autocomplete rows come from Model.FoundEvaluationSystems, with
                // nodeAutoCompleteAction applied to each value node in that result set.
                _lkpEvalSystemSelect.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<EvaluationSystemSearchQueryResultSetModelValueNode, EvaluationSystemSearchQueryResultSetModel>(Model.FoundEvaluationSystems, nodeAutoCompleteAction);
                
				// The node id is set only when there is a current eval item and its name node
				// exists and is enabled. Naming it after the text box ties that model node to the
				// visible input. The text initializer below assigns the same name to the same
				// node.
				if(Model.CurrentEvalItem.HasValue && Model.CurrentEvalItem.Value.EvaluationSystemName != null && Model.CurrentEvalItem.Value.EvaluationSystemName.IsEnabled)
                {
                    var evalSystemSelectNodeId = new MVCViewElementNodeIdentifier(Model.CurrentEvalItem.Value.EvaluationSystemName);
                    evalSystemSelectNodeId.Name = "txtEvalSystemSelectText";
                    Model.CurrentEvalItem.Value.EvaluationSystemName.NodeId = evalSystemSelectNodeId;
                }
                
                
                // The registry key "EvalSystemSelect" differs from the element Id
                // "lkpEvalSystemSelect", so lookups by key must use the key.
                AddViewElementInstance("EvalSystemSelect", _lkpEvalSystemSelect);
                
            }
        }
        
        public virtual void InitializeEvalSystemSelectHiddenElement()
        {
            
            // This method is also called from the lookup initializer; the guard keeps the first
            // instance and its parent link.
            if (ReferenceEquals(_hdnEvalSystemSelectHidden, null))
            {
                _hdnEvalSystemSelectHidden = new MVCViewHidden();
                _hdnEvalSystemSelectHidden.Controller = this;
                _hdnEvalSystemSelectHidden.Id = "hdnEvalSystemSelectHidden";
                _hdnEvalSystemSelectHidden.Name = "hdnEvalSystemSelectHidden";
                _hdnEvalSystemSelectHidden.ValueNode = () => Model.CurrentEvalItem.Value.EvaluationSystemIdentifier;                
                // The parent is read now, so it is the lookup only when this runs after
                // _lkpEvalSystemSelect has been assigned.
                _hdnEvalSystemSelectHidden.ParentElement = _lkpEvalSystemSelect;
                _hdnEvalSystemSelectHidden.Value = (IValueWrapper<string>)Model.CurrentEvalItem.Value.EvaluationSystemIdentifier;
                
				// Same conditions as for the name node, but applied to the identifier node.
				if(Model.CurrentEvalItem.HasValue && Model.CurrentEvalItem.Value.EvaluationSystemIdentifier != null && Model.CurrentEvalItem.Value.EvaluationSystemIdentifier.IsEnabled)
                {
                    var evalSystemSelectHiddenNodeId = new MVCViewElementNodeIdentifier(Model.CurrentEvalItem.Value.EvaluationSystemIdentifier);
                    // The identifier node also gets the text box name, so both the identifier and
                    // name nodes point at the same visible input.
                    evalSystemSelectHiddenNodeId.Name = "txtEvalSystemSelectText";
                    Model.CurrentEvalItem.Value.EvaluationSystemIdentifier.NodeId = evalSystemSelectHiddenNodeId;
                }
                
                
                AddViewElementInstance("EvalSystemSelectHidden", _hdnEvalSystemSelectHidden);
            }
            
        }
          
        public virtual void InitializeEvalSystemSelectTextElement()
        {
            
            if (ReferenceEquals(_txtEvalSystemSelectText, null))
            {
                // One empty wrapper is shared as both HelpText and Title, so each starts empty.
                var default_ = new StringValueWrapper("");

                _txtEvalSystemSelectText = new MVCViewTextBox(@"BusinessLine.Tendering.EvaluationConfigEdit.txtEvalSystemSelectText");
                _txtEvalSystemSelectText.Controller = this;
                _txtEvalSystemSelectText.Id = "txtEvalSystemSelectText";
                _txtEvalSystemSelectText.Name = "txtEvalSystemSelectText";
                _txtEvalSystemSelectText.ValueNode = () => Model.CurrentEvalItem.Value.EvaluationSystemName;                
                _txtEvalSystemSelectText.ParentElement = _lkpEvalSystemSelect;
                _txtEvalSystemSelectText.HelpText = (StringValueWrapper)default_;
                _txtEvalSystemSelectText.Title = (StringValueWrapper)default_;
                _txtEvalSystemSelectText.Value = (IValueWrapper<string>)Model.CurrentEvalItem.Value.EvaluationSystemName;
                // MaxLength limits the typed evaluation system name to 200 characters.
                _txtEvalSystemSelectText.MaxLength = 200;
                                
				// This repeats the lookup's NodeId assignment, so the node ends up with the text
				// box name no matter which initializer runs first.
				if(Model.CurrentEvalItem.HasValue && Model.CurrentEvalItem.Value.EvaluationSystemName != null && Model.CurrentEvalItem.Value.EvaluationSystemName.IsEnabled)
                {
                    var evalSystemSelectTextNodeId = new MVCViewElementNodeIdentifier(Model.CurrentEvalItem.Value.EvaluationSystemName);
                    evalSystemSelectTextNodeId.Name = "txtEvalSystemSelectText";
                    Model.CurrentEvalItem.Value.EvaluationSystemName.NodeId = evalSystemSelectTextNodeId;
                }
                
                
                // The text box is registered under "EvalSystemSelectText" and is reachable both
                // through that key and through the lookup's TextField.
                AddViewElementInstance("EvalSystemSelectText", _txtEvalSystemSelectText);
            }
            
        }

        #endregion Elements

    }
}
