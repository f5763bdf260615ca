/*
 * Builds part of the lead search area of a support view as a tree of view elements (form, field
 * set, table, rows, cells, label), plus a per-row "Select" link that posts the row's item back to
 * the controller. Each container initializer creates its element once into a field, gives it an
 * empty child collection, then calls the initializer of each child and adds the resulting field,
 * so children end up in call order. Children set ParentElement from the parent's field, which
 * works because the parent field is assigned before the child initializers run. The row link is
 * not cached: each call returns a new link that the caller must place itself.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.ViewModels;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Mvc.Marketplace.Operations.Models;
using AlneDex.Mvc.Marketplace.Operations.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated 
{ 
    public abstract partial class OpportunityDossierFromScratchSupportViewSupportControllerGenerated : BusinessLineSupportControllerBase<OpportunityDossierFromScratchModel> 
    { 
        #region Element Instantiation Method(s)

        
        /// <summary>
        /// Initializes the element that represents the Row-level element for iteration of control: 'SelectColumn'
        /// </summary>
        public virtual MVCViewLink InitializeSelect1P3GenElement(MVCViewElement selectColumn, OperationModelValueNode item, int rowIdxBusinessOperation)
        {
            // A new link is built on every call, and its Id gets the row index as a suffix so each
            // row's link is distinct, e.g. row 3 gives "lnkSelect1P3Gen_3".
            var select1P3gen = new MVCViewLink("BusinessLine.Tendering.OpportunityDossierFromScratchSupportView.lnkSelect1P3Gen@")
            {
                Controller = this
                ,
                Id = $"lnkSelect1P3Gen_{rowIdxBusinessOperation}",
                ParentElement = selectColumn,
                HelpText = new StringValueWrapper("Select"),
                Title = new StringValueWrapper("Select"),
                Text = new StringValueWrapper("Select"),
                
                OpenInNewWindow = new DelegateValueWrapper<bool>( () =>
                {
                    // The delegate is evaluated on each read and returns false every time,
                    // whatever the row or model state.
                    return false;
                })
            };

            #region Set Sentence Values
			// The block runs only when Text holds a StringFormatValueWrapper; it turns each format
			// value into a Name/Value pair and stores the list as JSON in the data-sentencevalues
			// attribute.
			if (select1P3gen.Text is StringFormatValueWrapper)
			{
				List<object> sentValues = new List<object>();
				StringFormatValueWrapper wrapper = select1P3gen.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> val in wrapper.Values)
				{
					// Name is always empty and a value without HasValue becomes an empty string,
					// e.g. values "A" and an unset one give
					// [{Name:"",Value:"A"},{Name:"",Value:""}].
					sentValues.Add(new { Name = string.Empty, Value = val.HasValue ? val.Value : string.Empty }); 
				}
				select1P3gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentValues);
			}
            #endregion
                        
            //Click
            MVCViewElementCallActionTrigger actionSelectBusinessOperationSup2 = new MVCViewElementCallActionTrigger();
            // The click trigger targets this controller's SelectBusinessOperation action in its
            // area, sent as an ajax POST with the form blocked until the call finishes.
            actionSelectBusinessOperationSup2.AreaName = AREA_NAME;
            actionSelectBusinessOperationSup2.ControllerName = CONTROLLER_NAME;
            actionSelectBusinessOperationSup2.ActionName = "SelectBusinessOperation"; ;
            actionSelectBusinessOperationSup2.UseAjax = true;
            actionSelectBusinessOperationSup2.BlockForm = true;
            actionSelectBusinessOperationSup2.Method = HttpVerbs.Post;

            //Action Arguments
            actionSelectBusinessOperationSup2.Arguments = new MVCViewArgumentCollection(new MVCViewArgument() { Name = "id", Value = item.Value.Id }, new MVCViewArgument() { Name = "name", Value = item.Value.Name });

            // The id and name arguments were copied from item.Value when the trigger was built, so
            // the click sends the row item's values as they were at construction, not at click
            // time.
            select1P3gen.OnClick.Add(actionSelectBusinessOperationSup2);
            
            
            
            //Associações Ajax
                    //Controller actions to load
            GetServiceActionConfiguration(new List<string>() { "OpportunityDossierFromScratchSupportViewSupport.SelectBusinessOperation"}, select1P3gen);
                    

            // ParentElement points at selectColumn, but the link is not added to that column's
            // children here; the caller has to add the returned element.
            return select1P3gen;;
        }
        
        /// <summary>
        /// Initializes the element that represents the Form containing the widget that is used to search for leads
        /// </summary>
        public virtual void InitializeSupportMainTableRow1Cell1LeadSupportElement()
        {

            // The null check makes the method run at most once per controller instance, so
            // repeated calls neither rebuild the form nor add its children twice.
            if (_tblSupportMainTableTrRow1TdCell1FrmLeadSupport == null)
            {

                // IsVisible is a delegate, so visibility is re-read from Model.ShowLead each time
                // it is evaluated. ParentElement takes whatever _tblSupportMainTableTrRow1TdCell1
                // holds at this moment, so that cell must be built first for the link to be set.
                _tblSupportMainTableTrRow1TdCell1FrmLeadSupport = new MVCViewForm()
                {
                    Controller = this
                    ,
                    Id = "tblSupportMainTable_trRow1_tdCell1_frmLeadSupport",
                    CssClass = "Form",
                    IsVisible = new DelegateValueWrapper<bool?>( () =>  { return Model.ShowLead.Value.Value; }),
                    ParentElement = _tblSupportMainTableTrRow1TdCell1
                };

                // The child collection must exist before the Add calls below, and the form field
                // is already assigned so the children can read it as their parent.
                _tblSupportMainTableTrRow1TdCell1FrmLeadSupport.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The lead search field set is added first and the lead table widget second, which
                // fixes their order inside the form.
                InitializeSupportMainTableRow1Cell1LeadSupportLeadSearchWidgetFieldSetElement();
                _tblSupportMainTableTrRow1TdCell1FrmLeadSupport.ChildElements.Add(_tblSupportMainTableTrRow1TdCell1FrmLeadSupportFdsLeadSearchWidgetFieldSet);
                
                
                InitializeLeadTableWidgetP2GenElement();
                _tblSupportMainTableTrRow1TdCell1FrmLeadSupport.ChildElements.Add(_fdsLeadTableWidgetP2Gen);
                
                // Pressing Enter inside the form fires the trigger bound to the id that GetId
                // returns for "btnSearchLead", so a keyboard submit goes through that element.
                _tblSupportMainTableTrRow1TdCell1FrmLeadSupport.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchLead")));

            }
        }
        
        /// <summary>
        /// Initializes the element that represents the Field Set containing the widget that allows users to search and select leads
        /// </summary>
        public virtual void InitializeSupportMainTableRow1Cell1LeadSupportLeadSearchWidgetFieldSetElement()
        {

            // Same run-once guard as the form: a second call leaves the existing field set and its
            // table untouched.
            if (_tblSupportMainTableTrRow1TdCell1FrmLeadSupportFdsLeadSearchWidgetFieldSet == null)
            {

                // ParentElement reads the form field, which is set when this is called from the
                // form initializer; called on its own first, the parent would still be null.
                _tblSupportMainTableTrRow1TdCell1FrmLeadSupportFdsLeadSearchWidgetFieldSet = new MVCViewFieldSet()
                {
                    Controller = this
                    ,
                    Id = "tblSupportMainTable_trRow1_tdCell1_frmLeadSupport_fdsLeadSearchWidgetFieldSet",
                    Legend = new StringValueWrapper("Lead Search"),
                    ParentElement = _tblSupportMainTableTrRow1TdCell1FrmLeadSupport
                };

                // The SentenceCode is set after construction and uses the same screen prefix as
                // the other codes in this file.
                _tblSupportMainTableTrRow1TdCell1FrmLeadSupportFdsLeadSearchWidgetFieldSet.SentenceCode = "BusinessLine.Tendering.OpportunityDossierFromScratchSupportView.tblSupportMainTable_trRow1_tdCell1_frmLeadSupport_swLeadSearchWidget";
                // The collection is created before the table initializer runs so the table can be
                // added right after it is built.
                _tblSupportMainTableTrRow1TdCell1FrmLeadSupportFdsLeadSearchWidgetFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeSupportMainTableRow1Cell1LeadSupportLeadSearchWidgetFieldSetLeadSearchWidgetTableElement();
                _tblSupportMainTableTrRow1TdCell1FrmLeadSupportFdsLeadSearchWidgetFieldSet.ChildElements.Add(_tblSupportMainTableTrRow1TdCell1FrmLeadSupportFdsLeadSearchWidgetFieldSetTblLeadSearchWidgetTable);
                
                
            }
        }
        
        /// <summary>
        /// Initializes the element that represents the Table used to search and select leads
        /// </summary>
        public virtual void InitializeSupportMainTableRow1Cell1LeadSupportLeadSearchWidgetFieldSetLeadSearchWidgetTableElement()
        {

            // The table is built only while its field is still null.
            if (_tblSupportMainTableTrRow1TdCell1FrmLeadSupportFdsLeadSearchWidgetFieldSetTblLeadSearchWidgetTable == null)
            {

                // The "Form" CSS class is the same one the enclosing form uses.
                _tblSupportMainTableTrRow1TdCell1FrmLeadSupportFdsLeadSearchWidgetFieldSetTblLeadSearchWidgetTable = new MVCViewTable()
                {
                    Controller = this
                    ,
                    Id = "tblSupportMainTable_trRow1_tdCell1_frmLeadSupport_fdsLeadSearchWidgetFieldSet_tblLeadSearchWidgetTable",
                    CssClass = "Form",
                    ParentElement = _tblSupportMainTableTrRow1TdCell1FrmLeadSupportFdsLeadSearchWidgetFieldSet
                };

                // Rows go into ChildElements here; rows in turn keep their cells in a separate
                // Cells collection.
                _tblSupportMainTableTrRow1TdCell1FrmLeadSupportFdsLeadSearchWidgetFieldSetTblLeadSearchWidgetTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // Row 0 is built and added before row 1, so the table renders them in that order.
                InitializeSupportMainTableRow1Cell1LeadSupportLeadSearchWidgetFieldSetLeadSearchWidgetTableRow0Element();
                _tblSupportMainTableTrRow1TdCell1FrmLeadSupportFdsLeadSearchWidgetFieldSetTblLeadSearchWidgetTable.ChildElements.Add(_tblSupportMainTableTrRow1TdCell1FrmLeadSupportFdsLeadSearchWidgetFieldSetTblLeadSearchWidgetTableTrRow0);
                
                InitializeSupportMainTableRow1Cell1LeadSupportLeadSearchWidgetFieldSetLeadSearchWidgetTableRow1Element();
                _tblSupportMainTableTrRow1TdCell1FrmLeadSupportFdsLeadSearchWidgetFieldSetTblLeadSearchWidgetTable.ChildElements.Add(_tblSupportMainTableTrRow1TdCell1FrmLeadSupportFdsLeadSearchWidgetFieldSetTblLeadSearchWidgetTableTrRow1);
                
            }
        }
        
        /// <summary>
        /// Initializes the element that represents the Row 0 of the Table used to search and select leads
        /// </summary>
        public virtual void InitializeSupportMainTableRow1Cell1LeadSupportLeadSearchWidgetFieldSetLeadSearchWidgetTableRow0Element()
        {

            // Guarded like the other containers, so the three cells are added only on the first
            // call.
            if (_tblSupportMainTableTrRow1TdCell1FrmLeadSupportFdsLeadSearchWidgetFieldSetTblLeadSearchWidgetTableTrRow0 == null)
            {

                _tblSupportMainTableTrRow1TdCell1FrmLeadSupportFdsLeadSearchWidgetFieldSetTblLeadSearchWidgetTableTrRow0 = new MVCViewTableRow()
                {
                    Controller = this
                    ,
                    Id = "tblSupportMainTable_trRow1_tdCell1_frmLeadSupport_fdsLeadSearchWidgetFieldSet_tblLeadSearchWidgetTable_trRow0",
                    ParentElement = _tblSupportMainTableTrRow1TdCell1FrmLeadSupportFdsLeadSearchWidgetFieldSetTblLeadSearchWidgetTable
                };

                // A row keeps its cells in Cells, not in ChildElements, so the collection is
                // created here before the three cell initializers fill it.
                _tblSupportMainTableTrRow1TdCell1FrmLeadSupportFdsLeadSearchWidgetFieldSetTblLeadSearchWidgetTableTrRow0.Cells = new MVCViewTableCellCollection();
                
                // Cells are added in the order 1, 2, 3: label cell, text box cell, then the third
                // cell.
                InitializeSupportMainTableRow1Cell1LeadSupportLeadSearchWidgetFieldSetLeadSearchWidgetTableRow0Cell1Element();
                _tblSupportMainTableTrRow1TdCell1FrmLeadSupportFdsLeadSearchWidgetFieldSetTblLeadSearchWidgetTableTrRow0.Cells.Add(_tblSupportMainTableTrRow1TdCell1FrmLeadSupportFdsLeadSearchWidgetFieldSetTblLeadSearchWidgetTableTrRow0TdCell1);
                
                InitializeSupportMainTableRow1Cell1LeadSupportLeadSearchWidgetFieldSetLeadSearchWidgetTableRow0Cell2Element();
                _tblSupportMainTableTrRow1TdCell1FrmLeadSupportFdsLeadSearchWidgetFieldSetTblLeadSearchWidgetTableTrRow0.Cells.Add(_tblSupportMainTableTrRow1TdCell1FrmLeadSupportFdsLeadSearchWidgetFieldSetTblLeadSearchWidgetTableTrRow0TdCell2);
                
                InitializeSupportMainTableRow1Cell1LeadSupportLeadSearchWidgetFieldSetLeadSearchWidgetTableRow0Cell3Element();
                _tblSupportMainTableTrRow1TdCell1FrmLeadSupportFdsLeadSearchWidgetFieldSetTblLeadSearchWidgetTableTrRow0.Cells.Add(_tblSupportMainTableTrRow1TdCell1FrmLeadSupportFdsLeadSearchWidgetFieldSetTblLeadSearchWidgetTableTrRow0TdCell3);
                
            }
        }
        
        /// <summary>
        /// Initializes the element that represents the Table cell containing the label and the text box of the text to search leads in the Lead Search widget
        /// </summary>
        public virtual void InitializeSupportMainTableRow1Cell1LeadSupportLeadSearchWidgetFieldSetLeadSearchWidgetTableRow0Cell1Element()
        {

            // The label cell is built once; later calls find the field set and skip everything.
            if (_tblSupportMainTableTrRow1TdCell1FrmLeadSupportFdsLeadSearchWidgetFieldSetTblLeadSearchWidgetTableTrRow0TdCell1 == null)
            {

                // The "Label" CSS class marks the cell that holds the caption, while the text box
                // cell uses "Field".
                _tblSupportMainTableTrRow1TdCell1FrmLeadSupportFdsLeadSearchWidgetFieldSetTblLeadSearchWidgetTableTrRow0TdCell1 = new MVCViewTableCell()
                {
                    Controller = this
                    ,
                    Id = "tblSupportMainTable_trRow1_tdCell1_frmLeadSupport_fdsLeadSearchWidgetFieldSet_tblLeadSearchWidgetTable_trRow0_tdCell1",
                    CssClass = "Label",
                    ParentElement = _tblSupportMainTableTrRow1TdCell1FrmLeadSupportFdsLeadSearchWidgetFieldSetTblLeadSearchWidgetTableTrRow0
                };

                _tblSupportMainTableTrRow1TdCell1FrmLeadSupportFdsLeadSearchWidgetFieldSetTblLeadSearchWidgetTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The label is built before it is added, so the Add call receives the new label
                // rather than null.
                InitializeLeadSearchBoxLabelElement();
                _tblSupportMainTableTrRow1TdCell1FrmLeadSupportFdsLeadSearchWidgetFieldSetTblLeadSearchWidgetTableTrRow0TdCell1.ChildElements.Add(_lblLeadSearchBoxLabel);
                
            }
        }
        
        /// <summary>
        /// Initializes the element that represents the Label associated to the Text Box for searching Leads in the Lead Search widget
        /// </summary>
        public virtual void InitializeLeadSearchBoxLabelElement()
        {

            // The label and its screen code registration happen only on the first call.
            if (_lblLeadSearchBoxLabel == null)
            {
                // AddIfNew registers the screen code at most once in IncludedScreenCodes, so
                // building several elements from this screen does not add duplicates.
                IncludedScreenCodes.AddIfNew("BusinessLine.Tendering.OpportunityDossierFromScratchSupportView");
                // The constructor argument ends with the text box's name rather than the label's
                // own id, so it is tied to the box the label describes.
                _lblLeadSearchBoxLabel = new MVCViewLabel("BusinessLine.Tendering.OpportunityDossierFromScratchSupportView.txtLeadSearchBox")
                {
                    Controller = this
                    ,
                    Id = "lblLeadSearchBoxLabel",
                    ParentElement = _tblSupportMainTableTrRow1TdCell1FrmLeadSupportFdsLeadSearchWidgetFieldSetTblLeadSearchWidgetTableTrRow0TdCell1
                };
                // The associated id must equal the text box's Id for the label to point at that
                // box.
                _lblLeadSearchBoxLabel.AssociatedElementId = "txtLeadSearchBox";
                // The text is a plain StringValueWrapper, so the sentence values block below does
                // anything only if that wrapper is also a StringFormatValueWrapper.
                _lblLeadSearchBoxLabel.Text = new StringValueWrapper("Search for:") ;
				#region Set Sentence Values
				// Same serialization as for the row link: each format value becomes an entry with
				// an empty Name, and unset values become empty strings.
				if (_lblLeadSearchBoxLabel.Text is StringFormatValueWrapper)
				{
					List<object> sentValues = new List<object>();
					StringFormatValueWrapper wrapper = _lblLeadSearchBoxLabel.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> val in wrapper.Values)
					{
						sentValues.Add(new { Name = string.Empty, Value = val.HasValue ? val.Value : string.Empty }); 
					}
					// The JSON goes into the label's data-sentencevalues attribute, replacing any
					// value already stored under that key.
					_lblLeadSearchBoxLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentValues);
				}
        
                #endregion
            }
        }
        
        /// <summary>
        /// Initializes the element that represents the Table cell containing the text box that allows users to search and select leads in the Lead Search widget
        /// </summary>
        public virtual void InitializeSupportMainTableRow1Cell1LeadSupportLeadSearchWidgetFieldSetLeadSearchWidgetTableRow0Cell2Element()
        {

            // The text box cell is built once, like its sibling cells.
            if (_tblSupportMainTableTrRow1TdCell1FrmLeadSupportFdsLeadSearchWidgetFieldSetTblLeadSearchWidgetTableTrRow0TdCell2 == null)
            {

                // ParentElement is row 0, which the row initializer assigns before calling this
                // method.
                _tblSupportMainTableTrRow1TdCell1FrmLeadSupportFdsLeadSearchWidgetFieldSetTblLeadSearchWidgetTableTrRow0TdCell2 = new MVCViewTableCell()
                {
                    Controller = this
                    ,
                    Id = "tblSupportMainTable_trRow1_tdCell1_frmLeadSupport_fdsLeadSearchWidgetFieldSet_tblLeadSearchWidgetTable_trRow0_tdCell2",
                    CssClass = "Field",
                    ParentElement = _tblSupportMainTableTrRow1TdCell1FrmLeadSupportFdsLeadSearchWidgetFieldSetTblLeadSearchWidgetTableTrRow0
                };

                // The collection is created first so the text box can be added as the cell's only
                // child.
                _tblSupportMainTableTrRow1TdCell1FrmLeadSupportFdsLeadSearchWidgetFieldSetTblLeadSearchWidgetTableTrRow0TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The text box is built before the Add call, so the cell receives the box that
                // _txtLeadSearchBox holds after that initializer returns.
                InitializeLeadSearchBoxElement();
                _tblSupportMainTableTrRow1TdCell1FrmLeadSupportFdsLeadSearchWidgetFieldSetTblLeadSearchWidgetTableTrRow0TdCell2.ChildElements.Add(_txtLeadSearchBox);
                
            }
        }
        #endregion ElementInstantiation
    } 
}
