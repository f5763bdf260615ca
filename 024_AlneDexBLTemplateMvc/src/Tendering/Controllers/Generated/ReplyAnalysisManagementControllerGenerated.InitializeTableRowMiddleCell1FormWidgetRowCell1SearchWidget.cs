/*
 * Builds the reply analysis search widget and three of its text boxes: the simple all-words box,
 * the advanced all-words box and the reply reference box. Each one is created only while its
 * controller field is null, and is then cached in that field. The widget method creates and caches
 * the widget first. It then calls the element initializers, and only after that wires the
 * resulting fields into the widget's simple-search, advanced-search, top-section and
 * bottom-section slots. Each text box binds to a node of Model.SearchCriteria, attaches a named
 * node identifier carrying its label back onto that node, gets an associated label, and is
 * published in ViewData under its id.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.ExceptionManagement;



using Fenlalio.CommonLibrary.Common.DataStructures;

using Fenlalio.CommonLibrary.Queries;
using Fenlalio.CommonLibrary.Services.Contracts;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filtering;
using Fenlalio.CommonLibrary.MvcLib.Wizards;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Authorization;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Validation.Validators;

using Fenlalio.CommonLibrary.MvcLib.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;



using AlneDex.CommonBusiness.Services.Contracts.Messaging;

using AlneDex.CommonBusiness.Mvc.Filters;

using AlneDex.CommonBusiness.Mvc.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Base;
using System.Linq.Expressions;
using System.Web;







using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// View application entry point
    /// </summary>
    /// <remarks>Generated code</remarks>
    public abstract partial class ReplyAnalysisManagementControllerGenerated : BusinessLineManagementControllerBase<ReplyAnalysisManagementModel>
    {
        
        /// <summary>
        /// Creates the widget layered search box form
        /// </summary>
        /// <remarks>Generated code</remarks>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
        {
            
            // A single empty wrapper serves as both HelpText and Title; the Title is replaced with
            // fixed text further down, while HelpText stays empty.
            StringValueWrapper helpText = new StringValueWrapper("");
            // Because of this null guard, a second call does nothing: the child initializers are
            // not re-run and the section lists are not appended to again, so fields are never
            // added twice.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
            {
                MVCViewSearchWidget tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget =
                    new MVCViewSearchWidget("BusinessLine.Tendering.ReplyAnalysisManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection");
                tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Controller = this;
                tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";

                // The delegate reads the model each time visibility is evaluated, not once here,
                // so the widget is shown exactly while CustomSearchMode holds false and is hidden
                // when it holds true.
                tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.IsVisible = new DelegateValueWrapper<bool?>(()=>
                  {
                      return !Model.CustomSearchMode.Value.Value;  
                  });
                
                // The parent is copied from the cell field as it stands at this moment; if that
                // field is still null, the widget gets a null parent.
                tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
                tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.HelpText = helpText;
                tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = helpText;
                // The widget is cached before any child is built, so the property assignments
                // below can all go through the field.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;

                // These initializers must run before the assignments below, because those read the
                // fields the initializers fill; a field still null at that point would be stored
                // as null in the widget.
                InitializeAllWords2SearchElement();
                InitializeAllWords2SearchAdvancedElement();
                InitializeReferenceElement();

                // Advanced
                InitializeBuyerDossierUniqueIdentifierElement();
                InitializeCreateDateFromElement();
                InitializeCreateDateToElement();

                
                InitializeGoButtonElement();
                
                InitializeSearchButtonElement();
                
                InitializeCollapseFieldsElement();
                
                InitializeAdvancedSearchElement();
                // Search properties
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode =
                    "BusinessLine.Tendering.ReplyAnalysisManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode =
                    "BusinessLine.Tendering.ReplyAnalysisManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode =
                    "BusinessLine.Tendering.ReplyAnalysisManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                // This overwrites the empty Title wrapper assigned earlier with fixed display
                // text.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Reply Analysis");
                // The simple search pairs the basic all-words box with the go button, while the
                // advanced form submits through the separate search button.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");

                // The bottom section receives four fields: reference, buyer dossier identifier,
                // and the start and end of the create-date range.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtReference);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtBuyerDossierUniqueIdentifier);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbCreateDateFrom);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbCreateDateTo);
                
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
                // The top section holds the advanced all-words box, which is bound to the same
                // AllWords2Search criterion as the simple box.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
            }
        }
        
        
        
        

        /// <summary>
        /// Creates the widget layered search box text box element
        /// </summary>
        /// <remarks>Generated code</remarks>
        public virtual void InitializeAllWords2SearchElement()
        {
            StringValueWrapper helpText = new StringValueWrapper("");
            // The guard makes the method safe to call again; an existing box is reused as is.
            if (_txtAllWords2Search == null)
            {
                MVCViewTextBox txtAllWords2Search = new MVCViewTextBox("BusinessLine.Tendering.ReplyAnalysisManagement.txtAllWords2Search");
                txtAllWords2Search.Controller = this;
				txtAllWords2Search.Id = "txtAllWords2Search";
                
				txtAllWords2Search.Name = "txtAllWords2Search";
				
				// ValueNode is a delegate, so it resolves the criterion from the current model on
				// each use, whereas Value captures the node the model holds right now.
				txtAllWords2Search.ValueNode = () => Model.SearchCriteria.Value.AllWords2Search;
                txtAllWords2Search.HelpText = helpText;
                txtAllWords2Search.Title = helpText;

                txtAllWords2Search.Value = Model.SearchCriteria.Value.AllWords2Search;
                
                
                
                
                // The box limits input to 80 characters, which matches the advanced box; the
                // reference box allows 100.
                txtAllWords2Search.MaxLength = 80;

                
                _txtAllWords2Search = txtAllWords2Search;


                MVCViewElementNodeIdentifier nid = null;
                
                // The identifier wraps the criterion node and is named after the box id, then is
                // stored back on the node, linking the model value to this view element.
                nid = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
                nid.Name = "txtAllWords2Search";
                
                Model.SearchCriteria.Value.AllWords2Search.NodeId = nid;
                
                // The label below reuses this same wrapper instance as its Text, so the identifier
                // and the label show the same caption.
                nid.Label = new StringValueWrapper("...all these words");
                
                

				MVCViewLabel label = new MVCViewLabel("BusinessLine.Tendering.ReplyAnalysisManagement.txtAllWords2Search");
				
				
				
				label.Id = "AllWords2SearchLabel";
				label.Controller = this;
				label.Text = nid.Label;
				
                
                _txtAllWords2Search.AssociatedLabel = label;
                

                // The ViewData key equals the element id, so the view can look the box up by
                // "txtAllWords2Search".
                ViewData["txtAllWords2Search"] = _txtAllWords2Search;
				
				
				
				
				
				// This registers an Enter-key trigger targeting the id that GetId returns for the
				// go button; the advanced box gets no such trigger.
				_txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));
				
            }

        }
        
        


        /// <summary>
        /// Creates the widget layered search box text box element
        /// </summary>
        /// <remarks>Generated code</remarks>
        public virtual void InitializeAllWords2SearchAdvancedElement()
        {
            StringValueWrapper helpText = new StringValueWrapper("");
            if (_txtAllWords2SearchAdvanced == null)
            {
                // Despite the local name, this builds the advanced box, with its own id, name,
                // label id and ViewData key.
                MVCViewTextBox txtAllWords2Search = new MVCViewTextBox("BusinessLine.Tendering.ReplyAnalysisManagement.txtAllWords2SearchAdvanced");
                txtAllWords2Search.Controller = this;
				txtAllWords2Search.Id = "txtAllWords2SearchAdvanced";
                
				txtAllWords2Search.Name = "txtAllWords2SearchAdvanced";
				
				// The box binds to the same AllWords2Search criterion as the simple box, so both
				// edit one model value.
				txtAllWords2Search.ValueNode = () => Model.SearchCriteria.Value.AllWords2Search;
                txtAllWords2Search.HelpText = helpText;
                txtAllWords2Search.Title = helpText;

                txtAllWords2Search.Value = Model.SearchCriteria.Value.AllWords2Search;
                
                
                
                
                txtAllWords2Search.MaxLength = 80;

                
                _txtAllWords2SearchAdvanced = txtAllWords2Search;


                MVCViewElementNodeIdentifier nid = null;
                
                nid = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
                nid.Name = "txtAllWords2SearchAdvanced";
                
                // This overwrites any NodeId the simple box set on the shared criterion. In the
                // widget's call order the simple box runs first and this one second, so the node
                // ends up carrying the identifier named "txtAllWords2SearchAdvanced".
                Model.SearchCriteria.Value.AllWords2Search.NodeId = nid;
                
                nid.Label = new StringValueWrapper("...all these words");
                
                

				MVCViewLabel label = new MVCViewLabel("BusinessLine.Tendering.ReplyAnalysisManagement.txtAllWords2SearchAdvanced");
				
				
				
				label.Id = "AllWords2SearchAdvancedLabel";
				label.Controller = this;
				label.Text = nid.Label;
				
                
                _txtAllWords2SearchAdvanced.AssociatedLabel = label;
                

                // The advanced box is published under its own key, separate from the simple box.
                ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
				
            }

        }
        
        

        /// <summary>
        /// Creates the txtReference element
        /// </summary>
        /// <remarks>Generated code</remarks>
        public virtual void InitializeReferenceElement()
        {
            StringValueWrapper helpText = new StringValueWrapper("");
            // As with the other boxes, the box is built once and reused while the field is set.
            if (_txtReference == null)
            {
                MVCViewTextBox txtReference = new MVCViewTextBox("BusinessLine.Tendering.ReplyAnalysisManagement.txtReference");
                txtReference.Controller = this;
				txtReference.Id = "txtReference";
                
				txtReference.Name = "txtReference";
				
				txtReference.ValueNode = () => Model.SearchCriteria.Value.Reference;
                txtReference.HelpText = helpText;
                txtReference.Title = helpText;

                txtReference.Value = Model.SearchCriteria.Value.Reference;
                
                
                
                
                // The reference box accepts up to 100 characters, more than the 80 allowed in the
                // all-words boxes.
                txtReference.MaxLength = 100;

                
                _txtReference = txtReference;


                MVCViewElementNodeIdentifier nid = null;
                
                nid = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Reference);
                nid.Name = "txtReference";
                
                // Only this initializer attaches an identifier to the Reference criterion, so its
                // NodeId comes from this box alone.
                Model.SearchCriteria.Value.Reference.NodeId = nid;
                
                nid.Label = new StringValueWrapper("Reply Reference");
                
                

				MVCViewLabel label = new MVCViewLabel("BusinessLine.Tendering.ReplyAnalysisManagement.txtReference");
				
				
				
				label.Id = "ReferenceLabel";
				label.Controller = this;
				label.Text = nid.Label;
				
                
                _txtReference.AssociatedLabel = label;
                

                // The widget itself adds this box to its bottom section, and the box is also
                // exposed directly through ViewData under its id.
                ViewData["txtReference"] = _txtReference;
				
            }

        }
        
        
    }
}
