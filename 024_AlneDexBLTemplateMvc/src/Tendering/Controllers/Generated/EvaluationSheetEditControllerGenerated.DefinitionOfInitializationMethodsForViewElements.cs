/*
 * Builds part of the edit page's view element tree on demand: two toolbar controls (a close-popup
 * button and a back link) and the second row of the main table, down to a cell holding a container
 * table. Each initializer creates its element only while the backing field is null, sets the
 * controller, id and parent, builds children by calling the next initializer and adding the field
 * it filled, then registers the element by key through AddViewElementInstance. A parent's field
 * must be assigned before its children are built, because each child reads that field for
 * ParentElement when it is constructed. Repeat calls do nothing once a field is set, and
 * deprecation warning 0618 is silenced around each body.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;

	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
  
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    

    /// <summary>
    /// A class representing the MVC view control hierarchy.
    /// </summary>
    public abstract partial class EvaluationSheetEditControllerGenerated :  ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.EvaluationSheetEditModel>
    {
        #region Definition of initialization methods for view elements.
        
        /// <summary>
        /// This method initialize the field _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1ToolBarClosePopUpElement()
        {

#pragma warning disable 0618
            // The null guard makes the method idempotent, so callers can invoke it on every
            // request path without creating a second button or registering it twice.
            if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp == null)
            {
			    // A single wrapper instance is shared by HelpText, Title and Text, so all three
			    // show the same "Close" string.
			    Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _Generated_1 =  new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Close");
                // The toolbar field used for ParentElement is read here, at construction; if the
                // toolbar has not been initialized yet the button gets a null parent, so the
                // toolbar initializer has to run first. The IsVisible lambda runs when the value
                // is read, not now, so it reflects the model at render time: the button shows when
                // the model's popup flag is true or the controller is a support controller, and
                // the model flag is checked first.
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.EvaluationSheetEdit.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp")
                {
                    Controller = this
	               ,Id="frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp" 
					
					 ,IsVisible=new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => {return  Model.DisplayViewAsPopup.Value.Value || IsSupportController; }) 
	               ,ParentElement=_frmMainFormTblMainTableTrRow1TdCell1TbToolBar
	               ,HelpText=_Generated_1
	               ,Title=_Generated_1
	               ,Text=_Generated_1 };
	               // Only a format-style text carries argument values; those are passed to the
	               // page as a data attribute, while a plain string text skips this block.
	               if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
	               {
	                   List<object> sentenceValues = new List<object>();
	                   var tmpStringFormatWrapper = (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
	                   // Each format argument becomes an object with an empty key and its value,
	                   // and an argument without a value contributes an empty string, so the list
	                   // keeps one entry per argument in the original order.
	                   foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<String> x in tmpStringFormatWrapper.Values)
	                   {
	                        sentenceValues.Add(new
	                        {
	                            key = String.Empty,
	                            val = x.HasValue ? x.Value : String.Empty
	                        });
	                   }
	                   // For example, arguments "A" and one without a value serialize as two
	                   // entries, the first with val "A" and the second with val "", both with key
	                   // "".
	                   _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
	               }
                // The click trigger names a JavaScript method, CloseModalSupportView, which the
                // page must define for the button to do anything.
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger () { MethodName = "CloseModalSupportView" });
                // The registration key is the short name, not the HTML Id, so lookups through the
                // controller must use "MainFormMainTableRow1Cell1ToolBarClosePopUp".
                AddViewElementInstance("MainFormMainTableRow1Cell1ToolBarClosePopUp", _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp);
            }
#pragma warning restore 0618

        }
        /// <summary>
        /// This method initialize the field _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1ToolBarBackElement()
        {


#pragma warning disable 0618
            // Same guard as the close button: a set field means the link and its trigger already
            // exist.
            if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack == null)
            {
                // "Cancel" is shared by the link's help text, title and visible text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _Generated_1 =  new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Cancel");
                // Like the button, the link reads the toolbar field as its parent at construction,
                // so the toolbar must already be built.
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.EvaluationSheetEdit.nullCancel")
                {
                    Controller = this
	               ,Id="frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_lnkBack"
					,CssClass="LinkBack"
	               ,ParentElement=_frmMainFormTblMainTableTrRow1TdCell1TbToolBar
	               ,HelpText=_Generated_1
	               ,Title=_Generated_1
	               ,Text=_Generated_1 };
	               // The delegate always returns false, so the link opens in the current window.
	               _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => { return false; });
	               // Same argument-serialization path as the close button, applied to the link's
	               // text.
	               if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
	               {
	                   List<object> sentenceValues = new List<object>();
	                   var tmpStringFormatWrapper = (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
	                   foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<String> x in tmpStringFormatWrapper.Values)
	                   {
	                        sentenceValues.Add(new
	                        {
	                            key = String.Empty,
	                            val = x.HasValue ? x.Value : String.Empty
	                        });
	                   }
	                   _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
	               }
                // The referer delegate reads Model.PreviousContextUrl only when the trigger asks
                // for it, so a URL set on the model after initialization is still the one used.
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToRefererTrigger () { Controller=this, Referer=  () => { return Model.PreviousContextUrl; } });
                // Registered under "MainFormMainTableRow1Cell1ToolBarBack", which differs from the
                // element's Id.
                AddViewElementInstance("MainFormMainTableRow1Cell1ToolBarBack", _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack);
            }
#pragma warning restore 0618
        }

        /// <summary>
        /// Builds the second row of the main table and, through its cell initializer, the whole
        /// subtree below it; the main table field must already be set to serve as parent.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Element()
        {

#pragma warning disable 0618
            if (_frmMainFormTblMainTableTrRow2 == null)
            {
                // The row field is assigned before the cell is built so the cell can take it as
                // ParentElement.
                _frmMainFormTblMainTableTrRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() { Controller=this 
					  ,Id="frmMainForm_tblMainTable_trRow2"
					,ParentElement=_frmMainFormTblMainTable };
                 // The cell collection is created before the Add below, which needs a non-null
                 // Cells.
                 _frmMainFormTblMainTableTrRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The cell initializer fills the field added on the next line; if the cell already
                // existed, its guard skips creation and the existing cell is added.
                InitializeMainFormMainTableRow2Cell1Element();
				_frmMainFormTblMainTableTrRow2.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1);
                AddViewElementInstance("MainFormMainTableRow2", _frmMainFormTblMainTableTrRow2);
            }
#pragma warning restore 0618

        }        
        
        /// <summary>
        /// Creates the single cell of row 2 and, beneath it, the content table.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1Element()
        {

#pragma warning disable 0618
            if (_frmMainFormTblMainTableTrRow2TdCell1 == null)
            {
				 // The row's field is read here as parent, so this method relies on the row method
				 // having run first.
				 _frmMainFormTblMainTableTrRow2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() { Controller=this 
					  ,Id="frmMainForm_tblMainTable_trRow2_tdCell1"
					,ParentElement=_frmMainFormTblMainTableTrRow2 };
                // Child elements are placed in a new collection so the content table can be added
                // right after it is built.
                _frmMainFormTblMainTableTrRow2TdCell1.ChildElements=new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeMainFormMainTableRow2Cell1ContentElement();
				_frmMainFormTblMainTableTrRow2TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContent);
                AddViewElementInstance("MainFormMainTableRow2Cell1", _frmMainFormTblMainTableTrRow2TdCell1);
            }
#pragma warning restore 0618

        }        
        
        /// <summary>
        /// Creates the content table with CSS class "Form" holding two rows, added title row first
        /// and main row second; that add order is the child order.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentElement()
        {

#pragma warning disable 0618
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContent == null)
            {
				 _frmMainFormTblMainTableTrRow2TdCell1TblContent = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable() { Controller=this 
					  ,Id="frmMainForm_tblMainTable_trRow2_tdCell1_tblContent"
					,CssClass = "Form"
					,ParentElement=_frmMainFormTblMainTableTrRow2TdCell1 };
                // The collection is created before either row is built so both Adds below have a
                // target.
                _frmMainFormTblMainTableTrRow2TdCell1TblContent.ChildElements=new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeMainFormMainTableRow2Cell1ContentRow1Element();
				_frmMainFormTblMainTableTrRow2TdCell1TblContent.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1);
                // Running after the title row means the main row is always added second.
                InitializeMainFormMainTableRow2Cell1ContentMainElement();
				_frmMainFormTblMainTableTrRow2TdCell1TblContent.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain);
                AddViewElementInstance("MainFormMainTableRow2Cell1Content", _frmMainFormTblMainTableTrRow2TdCell1TblContent);
            }
#pragma warning restore 0618

        }        
        
        /// <summary>
        /// Creates the title row of the content table, parented to the content table field, with
        /// one cell.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentRow1Element()
        {

#pragma warning disable 0618
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1 == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() { Controller=this 
					  ,Id="frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trRow1"
					,ParentElement=_frmMainFormTblMainTableTrRow2TdCell1TblContent };
                 // Cells must exist before the title cell is added.
                 _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeMainFormMainTableRow2Cell1ContentRow1Cell1Element();
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1);
                AddViewElementInstance("MainFormMainTableRow2Cell1ContentRow1", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1);
            }
#pragma warning restore 0618

        }        
        
        /// <summary>
        /// Creates the title cell with CSS class "PageTitle" and puts the action title span inside
        /// it.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentRow1Cell1Element()
        {

#pragma warning disable 0618
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1 == null)
            {
				 _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() { Controller=this 
					  ,Id="frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trRow1_tdCell1"
					,CssClass = "PageTitle"
					,ParentElement=_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1 };
                // Children collection for the span added two lines below.
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1.ChildElements=new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeMainFormMainTableRow2Cell1ContentRow1Cell1ActionTitleElement();
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle);
                AddViewElementInstance("MainFormMainTableRow2Cell1ContentRow1Cell1", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1);
            }
#pragma warning restore 0618

        }        
        
        /// <summary>
        /// Creates the action title span whose help text, tooltip and text all come from the
        /// placeholder helpers for the "Title" key.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentRow1Cell1ActionTitleElement()
        {

#pragma warning disable 0618
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle == null)
            {
				 _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan() { Controller=this 
					  ,Id="frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trRow1_tdCell1_spnActionTitle"
					,ParentElement=_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1
					,HelpText=this.InitializePerspectivePlaceholderHelpText("Title")
					,Title=this.InitializePerspectivePlaceholderToolTip("Title") };
				
                // Text is set after construction because the helper takes the span itself as an
                // argument, and inside the object initializer the field would still be null.
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle.Text=this.InitializePerspectivePlaceholderValue("Title", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle);
                 this.InitializePerspectivePlaceholderValue( "Title", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle);
                // Registered after its text is set, so the registered span already carries its
                // placeholder value.
                AddViewElementInstance("MainFormMainTableRow2Cell1ContentRow1Cell1ActionTitle", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle);
            }
#pragma warning restore 0618

        }        
        
        /// <summary>
        /// Creates the main row of the content table, parented to the content table field, with one
        /// cell.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentMainElement()
        {

#pragma warning disable 0618
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() { Controller=this 
					  ,Id="frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain"
					,ParentElement=_frmMainFormTblMainTableTrRow2TdCell1TblContent };
                 // Cells collection is needed before the cell is added.
                 _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeMainFormMainTableRow2Cell1ContentMainCell1Element();
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1);
                AddViewElementInstance("MainFormMainTableRow2Cell1ContentMain", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain);
            }
#pragma warning restore 0618

        }        
        
        /// <summary>
        /// Creates the main row's cell and fills it with the container table built by its own
        /// initializer.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentMainCell1Element()
        {

#pragma warning disable 0618
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1 == null)
            {
				 _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() { Controller=this 
					  ,Id="frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain_tdCell1"
					,ParentElement=_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain };
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1.ChildElements=new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The container initializer must set its field before the Add below; that field is
                // then added as this cell's only child.
                InitializeMainFormMainTableRow2Cell1ContentMainCell1ContainerElement();
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainer);
                AddViewElementInstance("MainFormMainTableRow2Cell1ContentMainCell1", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1);
            }
#pragma warning restore 0618

        }        
        #endregion
    }
}
