/*
 * Builds, once per controller instance, the server-side element tree for the bulk-action page: a
 * form holding a table whose top row carries a toolbar with a back link and action buttons. Each
 * Initialize method returns at once if its backing field is already set; otherwise it creates the
 * element, stores it in the field, then calls its children's initializers and adds the fields they
 * set. Children take their ParentElement from the caller's field, so a parent's field must be
 * assigned before its children are initialized. The finished form is published through ViewData.
 * The Activate and Deactivate buttons post the grid selection, perspective and init action over
 * Ajax.
 */
using System.Collections.Generic;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;


namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
	/// <summary>
    /// Controller for Form / View TSARulesManagementBulkAction.
	/// This is an automatically generated file. Please do not directly modify this file, as those changes could be overriden at any time. All changes will be done on the ~/Source/ManagedModels level.
    /// </summary>
    public abstract partial class TSARulesManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tsaproxy.Models.TSARulesManagementBulkActionModel>
    {
		
		#region 07 - Main Form Element

        /// <summary>
        /// Initializes the MVCViewForm element within the page.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            ///If the element is not already initialized
            if (_frmMainForm == null)
            {
                ///Initialize the complex element and its child properties
                _frmMainForm = new MVCViewForm()
                {
                    Controller = this,
                    Id = "frmMainForm",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                    {
						
                        
                    }
                };


				
				// The table initializer reads _frmMainForm as its ParentElement, so the form field
				// has to be assigned before this call; if InitializeMainTableElement ran on its
				// own first, the table's parent would stay null.
				InitializeMainTableElement();
				// The field is added rather than a return value: the initializer only guarantees
				// the field is set, whether it built the table now or earlier.
				_frmMainForm.ChildElements.Add(_tblMainTable);

				




                // The view finds the form under the key "frmMainForm"; because this sits inside
                // the null check, the entry is written only on the first call for this controller
                // instance.
                ViewData["frmMainForm"] = _frmMainForm;



                //We add the triggers for the ENTER actions.
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));



            }
        }
		#endregion

		
		#region 07 - Table tblMainTable Element

        /// <summary>
        /// Initializes the main table element.
        /// </summary>
        public virtual void InitializeMainTableElement()
        {
            ///If the element is not already initialized
            if (_tblMainTable == null)
            {

                // The table's ParentElement is whatever _frmMainForm holds at this moment, which
                // is why the form initializer assigns that field before calling here.
                _tblMainTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblMainTable" ,
					CssClass = "FormContainer",
                    ParentElement = _frmMainForm,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                    {
						
                    }
                };




                // Rows are added in top, middle, bottom order, and that order of adds is the order
                // they hold in ChildElements.
                InitializeMainTableRowTopElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);
        		


                // The middle row's initializer is called only after the top row is fully built,
                // including its toolbar and buttons.
                InitializeMainTableRowMiddleElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);
        		


                // The bottom row is added last, so it ends up third in the table's child
                // collection.
                InitializeMainTableRowBottomElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
        		
            
            }
        }



		/// <summary>
        /// Initializes the row within the tblMainTable element.
        /// </summary>
        public virtual void InitializeMainTableRowTopElement()
        {
            ///If the element is not already initialized
            if (_tblMainTableTrRowTop == null)
            {

                //We initialize and add the row element
				_tblMainTableTrRowTop = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop" ,
                    ParentElement = _tblMainTable
                };


                //We initialize the cell collection for the row
                _tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();

                //Initialize the cell 1 for the row
                InitializeMainTableRowTopCell1Element();
                // The top row gets a single cell, which holds the toolbar.
                _tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);


            }
        }



        /// <summary>
        /// Initializes the Main Table Row Top Cell 1 Element
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1Element()
        {

            ///If the element is not already initialized
            if (_tblMainTableTrRowTopTdCell1 == null)
            {

				//We initialize and add the cell
				MVCViewTableCell newelement = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1" ,
                    ParentElement = _tblMainTableTrRowTop

                };

                // The field is assigned before the toolbar is built because the toolbar reads
                // _tblMainTableTrRowTopTdCell1 as its ParentElement.
                _tblMainTableTrRowTopTdCell1 = newelement;
                
                //Initialize the inner child propertes for the cell.
                newelement.ChildElements = new MVCViewElementCollection<MVCViewElement>()
                {
					


                };
               
				
                

                // The toolbar initializer sets its own field, which is then added to the cell's
                // children.
                InitializeMainTableRowTopCell1PerpectiveFoldersElement();
                newelement.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);

            }
        }    



        /// <summary>
        /// Initializes the element for type MVCViewToolBarWidget&lt;PerpectiveFoldersEnum&gt;.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
        {
            ///If the element is not already initialized
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
            {

				// The toolbar falls back to the Back item through DefaultSelected; Selected is a
				// delegate, so GetPerpectiveFoldersSelectedItem runs whenever the widget asks for
				// it, not here.
				MVCViewToolBarWidget<PerpectiveFoldersEnum> newelement = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
                    ParentElement = _tblMainTableTrRowTopTdCell1,


                    DefaultSelected = PerpectiveFoldersEnum.@Back,
                    Selected = () => { return GetPerpectiveFoldersSelectedItem(); }
                    
                }; 

               

                

 
 

                // The translation delegate set next ignores the folder name and wraps the label
                // unchanged, so toolbar labels pass through as given.
                newelement.ReleaseName = "Community";
                //Set the default translation providing method.
                newelement.TranslatedTextFunction = (folderName, folderLabel) => { return new StringValueWrapper(folderLabel); };

				// Stored before any child is built so that the back link and all buttons can use
				// this field as their ParentElement.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders = newelement;
                

                // The left side holds only the back link; its element Id must stay equal to the
                // one in the inline script below, which hides the link when history.length is 1.
                newelement.LeftElements = new MVCViewElementCollection()
                { 					
					

                };
                // Built after the toolbar field is assigned, so the link can point back to the
                // toolbar as its parent.
                InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                newelement.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);


                

                //Add a special javascript to disable the back button if there is no history
                newelement.Instructions.Add(new MVCViewLiteralElement(){Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>"});


				

                // The right side receives five buttons in a fixed order: Activate, Deactivate,
                // Delete, Print, ClosePopUp; the order of the adds below sets their order in
                // RightElements.
                newelement.RightElements = new MVCViewElementCollection()
                { 					
					

                };
                // Activate is visible only in the Activate perspective; see its initializer.
                InitializeMainTableRowTopCell1PerpectiveFoldersTopActivateElement();
                newelement.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate);

                // Deactivate is visible only in the Deactivate perspective, so in either
                // perspective at most one of these two shows.
                InitializeMainTableRowTopCell1PerpectiveFoldersTopDeactivateElement();
                newelement.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate);

                InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement();
                newelement.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);

                InitializeMainTableRowTopCell1PerpectiveFoldersTopPrintElement();
                newelement.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopPrint);

                InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                newelement.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);




                // The hook runs last, after both element collections are filled, so an override
                // sees the complete toolbar with every button attached.
                OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);

            }
            

        }



        /// <summary>
        /// Initializes the element for type MVCViewButton.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopActivateElement()
        {
            ///If the element is not already initialized
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate == null)
            {
                ///Initialize the complex element and its child properties
    			StringValueWrapper toolbartooltip = new StringValueWrapper("Activate");
    			
				// IsVisible wraps a delegate, so the perspective test runs each time visibility is
				// read; the button is shown only while Model.CurrentPerspective equals
				// TSARulesManagementBulkActionPerspectiveEnum.Activate.
				MVCViewButton newelement = new MVCViewButton("Community.Tsaproxy.TSARulesManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate",
                    CssClass = "btn btn-secondary btn-sm" , 
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return Equals(Model.CurrentPerspective, AlneDex.Mvc.Community.Tsaproxy.Models.TSARulesManagementBulkActionPerspectiveEnum.Activate); } ),


                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,

				
					HelpText = toolbartooltip,
				    Title = toolbartooltip,
                    Text = toolbartooltip
                    
                }; 
				
				// The field is set before the Text check and the trigger setup below, which both
				// go through it.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate = newelement;


                //Seek for the parameters if is a Format Wrapper.
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Text is StringFormatValueWrapper)
                {
                    // This block runs only when Text is a StringFormatValueWrapper; for other
                    // wrapper types the button gets no data-sentencevalues attribute.
                    List<object> sentencevalues = new List<object>();
                    //We retrieve each of the values.
                    StringFormatValueWrapper wrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Text as StringFormatValueWrapper;
                    // Each format value becomes one entry, in the order of wrapper.Values.
                    foreach (var val in wrapper.Values)
                    {
                        // A value without HasValue becomes an empty string; for example, values
                        // "x" and an empty one yield [{text:"", value:"x"}, {text:"", value:""}].
                        sentencevalues.Add(new { text = string.Empty, value =  val.HasValue ? val.Value : string.Empty });
                    }
                    // The list is serialized by JsonHelper.SerializeToHtmlAttribute so it can be
                    // stored as an HTML attribute value.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevalues);
                }




                // Clicking posts over Ajax to ActivateTSARules and blocks the form while the call
                // runs. The grid argument sends the multi-selection of grdResultList, while
                // perspective and initAction are turned into strings now, so they keep the values
                // the model had when the button was built.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName =  AREA_NAME ,
                    ControllerName = "TSARulesManagementBulkAction",
                    ActionName = "ActivateTSARules",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection()
                    { 
						new MVCViewArgument() { Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue(){ GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true }  },
						new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
				new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) }
                    }
                });

				// The button is passed together with the action key
				// "TSARulesManagementBulkAction.ActivateTSARules", after its click trigger is
				// already attached.
				GetServiceActionConfiguration(new string[] { "TSARulesManagementBulkAction.ActivateTSARules" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate);
				
            }
        }



        /// <summary>
        /// Initializes the element for type MVCViewButton.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeactivateElement()
        {
            ///If the element is not already initialized
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate == null)
            {
                ///Initialize the complex element and its child properties
    			StringValueWrapper toolbartooltip = new StringValueWrapper("Deactivate");
    			
				// IsVisible works as on the Activate button but tests for
				// TSARulesManagementBulkActionPerspectiveEnum.Deactivate.
				MVCViewButton newelement = new MVCViewButton("Community.Tsaproxy.TSARulesManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate",
                    CssClass = "btn btn-secondary btn-sm" , 
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return Equals(Model.CurrentPerspective, AlneDex.Mvc.Community.Tsaproxy.Models.TSARulesManagementBulkActionPerspectiveEnum.Deactivate); } ),


                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,

				
					HelpText = toolbartooltip,
				    Title = toolbartooltip,
                    Text = toolbartooltip
                    
                }; 
				
				// Stored before the Text check and trigger setup, which reach the button through
				// this field.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate = newelement;


                //Seek for the parameters if is a Format Wrapper.
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Text is StringFormatValueWrapper)
                {
                    // The same sentence-value handling as for Activate, applied only when Text is
                    // a StringFormatValueWrapper.
                    List<object> sentencevalues = new List<object>();
                    //We retrieve each of the values.
                    StringFormatValueWrapper wrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Text as StringFormatValueWrapper;
                    // One entry per value, kept in the order the wrapper lists them.
                    foreach (var val in wrapper.Values)
                    {
                        // A value without HasValue is sent as an empty string, so the list always
                        // has one entry per format value.
                        sentencevalues.Add(new { text = string.Empty, value =  val.HasValue ? val.Value : string.Empty });
                    }
                    // The serialized list goes into the button's data-sentencevalues attribute.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevalues);
                }




                // This trigger matches Activate's except for the action name, DeactivateTSARules;
                // perspective and initAction are again fixed as strings when the button is built.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName =  AREA_NAME ,
                    ControllerName = "TSARulesManagementBulkAction",
                    ActionName = "DeactivateTSARules",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection()
                    { 
						new MVCViewArgument() { Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue(){ GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true }  },
						new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
				new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) }
                    }
                });

				// The same configuration call as for Activate, here with the key
				// "TSARulesManagementBulkAction.DeactivateTSARules".
				GetServiceActionConfiguration(new string[] { "TSARulesManagementBulkAction.DeactivateTSARules" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate);
				
            }
        }


	#endregion
    }
}
