/*
 * Builds, on demand, part of the element tree for the procedure events subscription page: a
 * submenu link cell, a button cell with a New Alert Group button and a Save button, and a second
 * container row that nests a form table down to a title row. Each Initialize method creates its
 * element only while its backing field is still null. It sets Controller to this controller and
 * ParentElement to the parent's field, then calls each child's initializer and adds that child's
 * field to its own collection. Parents assign their own field before calling child initializers,
 * so each child is linked to a parent that already exists. The buttons forward their lifecycle
 * events to optional partial hooks and get click triggers that either redirect to another
 * controller or post back to this one.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DAO;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
// RootService-Generated-Ignore

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Generated class that represents the actual code of the Controller.
    /// </summary>	
    public abstract partial class ProcedureEventsSubscriptionControllerGenerated : BusinessLineControllerBase<Models.ProcedureEventsSubscriptionModel>
    {
		#region View element definition
        // RootService-Generated-Area
        /// <summary>
        /// Initializes cell row1Cell2 element member.
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1SubMenuRow1Cell2Element()
        {
            // The null check makes repeat calls do nothing and keep the existing instance, so a
            // parent can call this even after it has already run.
            if (_frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell2 == null)
            {
                // ParentElement takes whatever the submenu row field holds at this moment. This
                // cell gets no ChildElements collection, unlike Cell3 below, so nothing is nested
                // in it here.
                _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblSubMenu_trRow1_tdCell2",
                    CssClass = "PageSubMenuLinks",
                    ParentElement = _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1,
                };
            }
        }
        // RootService-Generated-Area
        /// <summary>
        /// Initializes cell row1Cell3 element member.
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1SubMenuRow1Cell3Element()
        {
            if (_frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3 == null)
            {
                // Same shape as Cell2, but with the PageMainButtons class and a child collection
                // that holds the two buttons.
                _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblSubMenu_trRow1_tdCell3",
                    CssClass = "PageMainButtons",
                    ParentElement = _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1,
                };

                // The collection has to exist before the Add calls below. The buttons read this
                // cell's field as their ParentElement, and it was assigned just above, so they
                // link to this instance.
                _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                // The order of the Add calls sets the order of the buttons in ChildElements: New
                // Alert Group first, then Save. If a button field is already set, its initializer
                // skips creation and that same instance is added.
                InitializeNewAlertGroupGenElement();
        		_frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3.ChildElements.Add(_btnNewAlertGroupGen);

                InitializeTopUpdateButtonElement();
        		_frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3.ChildElements.Add(_btnTopUpdateButton);
    		}
        }
        #region Shared Elements (Saveable)
        // RootService-Generated-Area
        /// <summary>
        /// Initializes btnNewAlertGroupGen element member.
        /// </summary>
        public virtual void InitializeNewAlertGroupGenElement()
        {
            // Guarded like the table elements, so the button, its attribute and its click trigger
            // are set up once per field, however often the parent calls this.
            if (_btnNewAlertGroupGen == null)
            {
		
	    		// One wrapper instance with the literal text feeds HelpText, Title and Text, so
	    		// all three carry the same string.
	    		var localVar_LocalizedValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("New Alert Group");
	    		// The string argument is the button's dotted key: business line, page and element
	    		// id. The same key, plus an event suffix, appears in the Included attributes on
	    		// the hooks below. The three lifecycle properties are lambdas that forward the
	    		// handler to the partial hooks.
	    		_btnNewAlertGroupGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.ProcedureEventsSubscription.btnNewAlertGroupGen")
	    		{
                    BeforeInitialize = (handler) => OnBeforeInitializeNewAlertGroupGen(handler),
                    Controller = this,
                    Id = "btnNewAlertGroupGen",
                    CssClass = "btn btn-sm btn-main",
                    ParentElement = _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3,
                    HelpText = localVar_LocalizedValue,
                    Title = localVar_LocalizedValue,
					Text = localVar_LocalizedValue,
					Initialized = (handler) => OnNewAlertGroupGenInitialized(handler),
					Disposed = (handler) => OnNewAlertGroupGenDisposed(handler)

                };
                // This block runs only when Text is a StringFormatValueWrapper. Otherwise no
                // data-sentencevalues attribute is set on the button.
                if (_btnNewAlertGroupGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
	    		{
	    		    
                    var sentenceValues = new List<object>();
                    var formatter = _btnNewAlertGroupGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // Each formatter value becomes an object with an empty Label and either the
                    // value or an empty string when it has none. For values "A" and an empty one,
                    // this gives [{Label:"",Value:"A"},{Label:"",Value:""}], kept in the
                    // formatter's order.
                    foreach (var sentenceValue in formatter.Values)
                    {
                        sentenceValues.Add(new
                        {
                            Label = string.Empty,
                            Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                        });
                    }
                    // The list is stored under the data-sentencevalues key, in the form JsonHelper
                    // produces for an HTML attribute value.
                    _btnNewAlertGroupGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
	    		    
	    		}

                // A click redirects to the Create action of AlertGroupEdit in the Common area,
                // with a prevCtxUrl argument. That argument holds what CurrentContextUrl returns
                // here, when the button is built.
                _btnNewAlertGroupGen.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger() 
			    { 
				Controller = this,  
				AreaName = "Common", 
                ControllerName = "AlertGroupEdit",  
                ActionName = "Create", 
					    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
					    { 
						    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "prevCtxUrl", Value = CurrentContextUrl }
					    })
			    });

                // The action key is written as controller.action (AlertGroupEdit.Create) and
                // passed with the button to GetServiceActionConfiguration. The Save button passes
                // ProcedureEventsSubscription.Save in the same way.
                GetServiceActionConfiguration(new List<string> { "AlertGroupEdit.Create" }, _btnNewAlertGroupGen);
	    		
            }
        }

        // RootService-Generated-Area
        [Included("BusinessLine.Tendering.ProcedureEventsSubscription.btnNewAlertGroupGen.BeforeInitialize")]		
        partial void OnBeforeInitializeNewAlertGroupGen(Action<MVCViewElementBeforeInitializedTrigger> handler);

        /// <summary>
        /// Hook bodies are optional. A partial void method with no implementing declaration has its
        /// calls removed by the language, and the forwarding lambda then does nothing.
        /// </summary>
        [Included("BusinessLine.Tendering.ProcedureEventsSubscription.btnNewAlertGroupGen.Initialized")]		
        partial void OnNewAlertGroupGenInitialized(Action<MVCViewElementInitializedTrigger> handler);
        /// <summary>
        /// The Disposed hook uses the same dotted button key with a .Disposed suffix in its
        /// Included attribute.
        /// </summary>
        [Included("BusinessLine.Tendering.ProcedureEventsSubscription.btnNewAlertGroupGen.Disposed")]		
        partial void OnNewAlertGroupGenDisposed(Action<MVCViewElementDisposedTrigger> handler);
        
        // RootService-Generated-Area
        /// <summary>
        /// Initializes topUpdateButton element member.
        /// </summary>
        public virtual void InitializeTopUpdateButtonElement()
        {
            // The same null guard as the other button, so the Save trigger is added to OnClick at
            // most once for this field.
            if (_btnTopUpdateButton == null)
            {
		
	    		// The literal "Save" serves as text, title and help text, just as "New Alert
	    		// Group" does for the other button.
	    		var localVar_LocalizedValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Save");
	    		_btnTopUpdateButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.ProcedureEventsSubscription.btnTopUpdateButton")
	    		{
                    BeforeInitialize = (handler) => OnBeforeInitializeTopUpdateButton(handler),
                    Controller = this,
                    Id = "btnTopUpdateButton",
                    CssClass = "btn btn-sm btn-main",
                    ParentElement = _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3,
                    HelpText = localVar_LocalizedValue,
                    Title = localVar_LocalizedValue,
					Text = localVar_LocalizedValue,
					Initialized = (handler) => OnTopUpdateButtonInitialized(handler),
					Disposed = (handler) => OnTopUpdateButtonDisposed(handler)

                };
                // This is the same format-wrapper export as for the New Alert Group button.
                // Nothing is set unless Text is a StringFormatValueWrapper.
                if (_btnTopUpdateButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
	    		{
	    		    
                    var sentenceValues = new List<object>();
                    var formatter = _btnTopUpdateButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var sentenceValue in formatter.Values)
                    {
                        sentenceValues.Add(new
                        {
                            Label = string.Empty,
                            Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                        });
                    }
                    _btnTopUpdateButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
	    		    
	    		}

                // Unlike the redirect, this trigger targets this controller's own AreaName and
                // ControllerName with the Save action. Its flags are BypassFormSubmit false,
                // UseAjax true and BlockForm true.
                _btnTopUpdateButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger() 
			    { 
				AreaName = AreaName, 
                ControllerName = ControllerName, 
                BypassFormSubmit = false, 
                ActionName = "Save", 
					    UseAjax = true, 
					    BlockForm = true
			    });

                // The key ProcedureEventsSubscription.Save names the same action the postback
                // trigger above calls.
                GetServiceActionConfiguration(new List<string> { "ProcedureEventsSubscription.Save" }, _btnTopUpdateButton);
	    		
            }
        }

        // RootService-Generated-Area
        [Included("BusinessLine.Tendering.ProcedureEventsSubscription.btnTopUpdateButton.BeforeInitialize")]		
        partial void OnBeforeInitializeTopUpdateButton(Action<MVCViewElementBeforeInitializedTrigger> handler);

        /// <summary>
        /// The Initialized hook for the Save button, keyed with the button's dotted name plus
        /// .Initialized.
        /// </summary>
        [Included("BusinessLine.Tendering.ProcedureEventsSubscription.btnTopUpdateButton.Initialized")]		
        partial void OnTopUpdateButtonInitialized(Action<MVCViewElementInitializedTrigger> handler);
        /// <summary>
        /// The Disposed hook for the Save button. As with the others, leaving it unimplemented just
        /// makes the Disposed lambda empty.
        /// </summary>
        [Included("BusinessLine.Tendering.ProcedureEventsSubscription.btnTopUpdateButton.Disposed")]		
        partial void OnTopUpdateButtonDisposed(Action<MVCViewElementDisposedTrigger> handler);
        #endregion Shared Elements (Saveable)
        // RootService-Generated-Area
        /// <summary>
        /// Initializes row2 element member.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Element()
        {
            // Row2 belongs to the container table and holds one cell. Row elements keep their
            // children in Cells, while cells and tables use ChildElements.
            if (_frmMainFormTblContainerTrRow2 == null)
            {
                _frmMainFormTblContainerTrRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2",
                    ParentElement = _frmMainFormTblContainer,
                };

                // Cells is created before the cell initializer runs, because the Add below writes
                // into it.
                _frmMainFormTblContainerTrRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

                InitializeMainFormContainerRow2Cell1Element();
        		// The cell initializer has set the field by now, either freshly or from an earlier
        		// call, so a non-null cell is added.
        		_frmMainFormTblContainerTrRow2.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1);
    		}
        }
        // RootService-Generated-Area
        /// <summary>
        /// Initializes cell3 element member.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1Element()
        {
            if (_frmMainFormTblContainerTrRow2TdCell1 == null)
            {
                // This cell gets no CssClass. Its single child is the form table built next.
                _frmMainFormTblContainerTrRow2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1",
                    ParentElement = _frmMainFormTblContainerTrRow2,
                };

                _frmMainFormTblContainerTrRow2TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                InitializeMainFormContainerRow2Cell1FormElement();
        		_frmMainFormTblContainerTrRow2TdCell1.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblForm);
    		}
        }
        // RootService-Generated-Area
        /// <summary>
        /// Initializes frmMainForm element member.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormElement()
        {
            // The form table uses the FormContainer class and contains only row 4 in this code.
            if (_frmMainFormTblContainerTrRow2TdCell1TblForm == null)
            {
                _frmMainFormTblContainerTrRow2TdCell1TblForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm",
                    CssClass = "FormContainer",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1,
                };

                _frmMainFormTblContainerTrRow2TdCell1TblForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                // The row initializer reads this table's field as its parent, which is why the
                // field is assigned above before the call.
                InitializeMainFormContainerRow2Cell1FormRow4Element();
        		_frmMainFormTblContainerTrRow2TdCell1TblForm.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4);
    		}
        }
        // RootService-Generated-Area
        /// <summary>
        /// Initializes formContainerrow4 element member.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow4Element()
        {
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4 == null)
            {
                // A row again, so its child goes into a Cells collection rather than
                // ChildElements.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblForm,
                };

                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

                InitializeMainFormContainerRow2Cell1FormRow4Cell1Element();
        		_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1);
    		}
        }
        // RootService-Generated-Area
        /// <summary>
        /// Initializes formContainerrow4cell1 element member.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Element()
        {
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1 == null)
            {
                // The Id joins each ancestor's part with underscores and ends with this element's
                // own part, matching the path spelled out in the field name.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4,
                };

                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Element();
        		_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1);
    		}
        }
        // RootService-Generated-Area
        /// <summary>
        /// Initializes formContainerrow4cell1table1 element member.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Element()
        {
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1 == null)
            {
                // The inner table uses the Form class and holds the title row followed by the data
                // rows.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1",
                    CssClass = "Form",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1,
                };

                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                // Three rows are added in this order: title row, Row1, Row2. That order is their
                // order in ChildElements.
                InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1RowTitleElement();
        		_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle);
                InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Row1Element();
        		_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1);
                InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Row2Element();
        		_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2);
    		}
        }
        // RootService-Generated-Area
        /// <summary>
        /// Initializes formContainerrow4cell1table1rowtitle element member.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1RowTitleElement()
        {
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle == null)
            {
                // The title row's parent is Table1, whose field was set before this initializer
                // was called.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRowTitle",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1,
                };

                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

                // The title row gets a single cell. Its initializer runs before the Add, so the
                // field is already set when it is added.
                InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1RowTitleCell1Element();
        		_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1);
    		}
        }
		#endregion View element definition
    }
}
