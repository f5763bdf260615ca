/*
 * Builds the element tree for a campaign display screen: a form holding one table whose rows carry
 * a top toolbar, the campaign information, and a bottom button row. Each Initialize method creates
 * its element only while its backing field is null, points ParentElement at the already built
 * parent, then calls the next initializer down and adds the result to its own child collection.
 * Because children read the parent field, calls must run top-down starting from
 * InitializeMainFormElement. The finished form and the breadcrumb are handed to the view through
 * ViewData keys, and the Edit button redirects to AdCampaignEdit's Update action for the model's
 * current campaign.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using Models = AlneDex.Mvc.Community.Advertising.Models;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Conditions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validations;
    using Fenlalio.CommonLibrary.MvcLib.DataElements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    
    public abstract partial class AdCampaignDisplayControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Advertising.Models.AdCampaignDisplayModel>
    {
        private const String AREA_NAME = "Advertising";
        private const String CONTROLLER_NAME = "AdCampaignDisplay";
        private const String VIEW_NAME = "AdCampaignDisplay";

        private System.Nullable<Models.AdCampaignDisplayPerspectiveEnum> _currentPerspective;
        /// <summary>
        /// These protected fields cache view elements; the initializers here test their field for
        /// null first, so calling one again reuses the existing element instead of building a
        /// second copy.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblMain;
        protected MVCViewTableRow _trTopButtonRow;
        protected MVCViewTableCell _trTopButtonRowTdCell1;
        protected MVCViewToolBarWidget<ToolBarEnum> _trTopButtonRowTdCell1TbToolBar;
        protected MVCViewButton _btnEdit;
        protected MVCViewButton _trTopButtonRowTdCell1TbToolBarBtnClosePopUp;
        protected MVCViewLink _trTopButtonRowTdCell1TbToolBarLnkBack;
        protected MVCViewTableRow _trCampaignInformationRow;
        protected MVCViewTableCell _trCampaignInformationRowTdCampaignInformationCell;
        protected MVCViewFieldSet _fdsCampaignInformationAreaP2Gen;
        protected MVCViewTableRow _fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRow;
        protected MVCViewTableCell _fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRowTdNameLabelCell;
        protected MVCViewSpan _spnNameLabel;
        protected MVCViewTableCell _fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRowTdNameCell;
        protected MVCViewTextBox _txtNameGen;
        protected MVCViewTableCell _fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRowTdValidation;
        protected MVCViewHelpText _helpNameHelpText;
        protected MVCViewTableRow _fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRow;
        protected MVCViewTableCell _fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRowTdDescriptionLabelCell;
        protected MVCViewSpan _spnDescriptionLabel;
        protected MVCViewTableCell _fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRowTdDescriptionCell;
        protected MVCViewTextArea _txaDescriptionGen;
        protected MVCViewTableCell _fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRowTdValidation;
        protected MVCViewHelpText _helpDescriptionHelpText;
        protected MVCViewTableCell _fdsCampaignInformationAreaP2GenTblCampaignInformationTrTargetRowTdTargetLabelCell;
        protected MVCViewSpan _spnTargetGen;
        protected MVCViewTableRow _fdsCampaignInformationAreaP2GenTblCampaignInformationTrEndDateRow;
        protected MVCViewTableCell _fdsCampaignInformationAreaP2GenTblCampaignInformationTrEndDateRowTdEndDateLabelCell;
        protected MVCViewSpan _spnEndDateLabel;
        protected MVCViewTableCell _fdsCampaignInformationAreaP2GenTblCampaignInformationTrEndDateRowTdEndDateCell;
        protected MVCViewDateTimeBox _dtmbEndDateP3Gen;
        protected MVCViewTableCell _fdsCampaignInformationAreaP2GenTblCampaignInformationTrEndDateRowTdValidation;
        protected MVCViewHelpText _helpEndDateHelpText;
        protected MVCViewTableRow _fdsCampaignInformationAreaP2GenTblCampaignInformationTrPlafondRow;
        protected MVCViewTableCell _fdsCampaignInformationAreaP2GenTblCampaignInformationTrPlafondRowTdPlafondLabelCell;
        protected MVCViewSpan _spnMaximumPlafondGen;
        protected MVCViewTableCell _fdsCampaignInformationAreaP2GenTblCampaignInformationTrPlafondRowTdPlafondCell;
        protected MvcViewCurrencyBox _cbxPlafondValueGen;
        protected MVCViewTableCell _fdsCampaignInformationAreaP2GenTblCampaignInformationTrPlafondRowTdCurrencyCell;
        protected MVCViewBreakline _trCampaignInformationRowTdCampaignInformationCellBrkCampaignInformationBreak;
        protected MVCViewFieldSet _fdsCampaignOwnerAreaP2Gen;
        protected MVCViewTable _fdsCampaignOwnerAreaP2GenTblCampaignOwnerTable;
        protected MVCViewTableRow _fdsCampaignOwnerAreaP2GenTblCampaignOwnerTableTrOwnerRow;
        protected MVCViewTableCell _fdsCampaignOwnerAreaP2GenTblCampaignOwnerTableTrOwnerRowTdOwnerLabelCell;
        protected MVCViewSpan _spnOwnerCompanyGen;
        protected MVCViewTableCell _fdsCampaignOwnerAreaP2GenTblCampaignOwnerTableTrOwnerRowTdOwnerCell;
        protected MVCViewSelect _selOwnerP2Gen;
        protected MVCViewTableCell _fdsCampaignOwnerAreaP2GenTblCampaignOwnerTableTrOwnerRowTdValidation;
        protected MVCViewTableRow _trButtonRow;
        protected MVCViewTableCell _trButtonRowTdButtonCell;
        protected MVCViewToolBarWidget<ToolBarEnum> _trButtonRowTdButtonCellTbToolBarPlaceHolder;
        protected MVCViewButton _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnEdit;
        protected MVCViewButton _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp;
        protected MVCViewLink _trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack;



        /// <summary>
        /// Gets the selected toolbar item, to aid in its visual selection. Returns null when no item is selected.
        /// </summary>
        /// <returns>The selected toolbar item</returns>
        protected virtual System.Nullable<ToolBarEnum> GetToolBarSelectedItem()
        {
            // The toolbar's Selected delegate calls this method whenever it is invoked rather than
            // copying a value, so an override in a derived class takes effect without touching the
            // toolbar setup.
            return null;
        }

        #region Common Generated
            
        public override String ReleaseName { get { return "Community"; } }

	    public override String AreaName { get { return AREA_NAME; } }

        public override String ControllerName { get { return CONTROLLER_NAME; } }
       
	    public override String ViewName { get { return VIEW_NAME; } }
        
        /// <summary>
        /// This code is also the prefix of the keys given to the breadcrumb label and the Edit
        /// button, e.g. "Community.Advertising.AdCampaignDisplay.btnEdit".
        /// </summary>
        public override String ScreenCode { get { return "Community.Advertising.AdCampaignDisplay"; } }

        private System.Nullable<long> _indexId;
        public System.Nullable<long> IndexId
        {
            get { return _indexId; }
            set { _indexId = value; }
        }
            
        /// <summary>
        /// Builds the breadcrumb once, with a single label, and stores it in ViewData under
        /// "breadcrumbKey"; later calls find _breadcrumb set and change nothing.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            if (this._breadcrumb == null)
            {
                	
                this._breadcrumb = new MVCViewBreadCrumb()
                {
                    Id = "breadcrumb",
    	            Controller = this,
                    _list = new List<MVCViewElement>()
                };
	            
	            var breadCrumbId = new MVCViewLabel("Community.Advertising.AdCampaignDisplay.BreadCrumb")
	            {
	                Controller = this,
	                CssClass = "BreadCrumbLabel",
					Text = new StringValueWrapper("Campaign Edit")
	            };
	            
	            this._breadcrumb._list.Add(breadCrumbId);
                
                this.ViewData["breadcrumbKey"] = this._breadcrumb;
                
            }
        }
        
        private List<string> availableScreenCodes = null;
        /// <summary>
        /// The list is created empty on first call and cached, so every later call returns the same
        /// instance; anything a caller adds stays in the list for subsequent calls.
        /// </summary>
        public override List<String> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
            	availableScreenCodes = new List<String>()
                {
                    
                };

            }
            return availableScreenCodes;
        }
        #endregion
    
         #region Basic Elements

        /// <summary>
        /// Entry point of the element chain: building the form triggers the table, which triggers
        /// each row, cell and toolbar beneath it.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (this._frmMainForm == null)
            {
                
                this._frmMainForm = new MVCViewForm()
                {
                    Controller = this,
                    
                    Id = "frmMainForm"
                    
                };

	
                // The form field is assigned before InitializeMainFormMainElement runs, so the
                // table's ParentElement picks up this form rather than null.
                this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // frmMainForm = Const:frmMainForm (frmMain)
                InitializeMainFormMainElement();
	
                // Adds whatever the table field holds after the call above; if the table had been
                // built earlier by a direct call, that existing instance is the one attached.
                this._frmMainForm.ChildElements.Add(this._frmMainFormTblMain);
	
                // ViewData is written only on the first build, inside the null check; a second
                // call leaves the stored form untouched.
                this.ViewData["frmMainForm"] = this._frmMainForm;

            }
        }
 
        /// <summary>
        /// The three Add calls fix the row order in the table's collection: top buttons first,
        /// campaign information second, bottom buttons last.
        /// </summary>
        public virtual void InitializeMainFormMainElement()
        {
            if (this._frmMainFormTblMain == null)
            {
                
                this._frmMainFormTblMain = new MVCViewTable()
                {
                    Controller = this,
                    
                    Id = "frmMainForm_tblMain",
                    
	                CssClass = "FormContainer",
                    
	                ParentElement = _frmMainForm

                };

	
                this._frmMainFormTblMain.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // tblMain = Const:TABLE (frmMainForm)
                InitializeTopButtonRowElement();
	
                this._frmMainFormTblMain.ChildElements.Add(this._trTopButtonRow);

                // tblMain = Const:TABLE (frmMainForm)
                InitializeCampaignInformationRowElement();
	
                this._frmMainFormTblMain.ChildElements.Add(this._trCampaignInformationRow);

                // tblMain = Const:TABLE (frmMainForm)
                InitializeButtonRowElement();
	
                this._frmMainFormTblMain.ChildElements.Add(this._trButtonRow);

            }
        }

        public virtual void InitializeTopButtonRowElement()
        {
            // This row holds the top toolbar: back, edit and close buttons
            
            if (this._trTopButtonRow == null)
            {
                
                this._trTopButtonRow = new MVCViewTableRow()
                {
                    Controller = this,
                    
                    Id = "trTopButtonRow",
                    
	                ParentElement = _frmMainFormTblMain

                };

	
                // tblMain_TR = TableRow:?trTopButtonRow (tblMain)
                this._trTopButtonRow.Cells = new MVCViewTableCellCollection();
	
                // trTopButtonRow_Cells = Multimplicit:TdCell1 (trTopButtonRow)
                InitializeTopButtonRowCell1Element();
	
                // The cell initializer has already run, so the cell added here has its toolbar
                // attached.
                this._trTopButtonRow.Cells.Add(_trTopButtonRowTdCell1);

            }
        }
 
        /// <summary>
        /// Holds a single cell whose only child is the top toolbar.
        /// </summary>
        public virtual void InitializeTopButtonRowCell1Element()
        {
            if (this._trTopButtonRowTdCell1 == null)
            {
                
                this._trTopButtonRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    
                    Id = "trTopButtonRow_tdCell1",
                    
	                ParentElement = _trTopButtonRow

                };

	
                this._trTopButtonRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // trTopButtonRow_tdCell1 = TD:tdCell1 (trTopButtonRow)
                InitializeTopButtonRowCell1ToolBarElement();
	
                this._trTopButtonRowTdCell1.ChildElements.Add(this._trTopButtonRowTdCell1TbToolBar);

            }
        }
 
        public virtual void InitializeTopButtonRowCell1ToolBarElement()
        {
            if (this._trTopButtonRowTdCell1TbToolBar == null)
            {
                
                // Edit is the default selection, Selected defers to GetToolBarSelectedItem, and
                // the text function ignores folderName and returns the label as given.
                this._trTopButtonRowTdCell1TbToolBar = new MVCViewToolBarWidget<ToolBarEnum>(@"")
                {
                    Controller = this,
                    
                    Id = "trTopButtonRow_tdCell1_tbToolBar",
                    
	                ParentElement = _trTopButtonRowTdCell1,
                    
	                DefaultSelected = ToolBarEnum.Edit,
	
	                Selected = () => { return GetToolBarSelectedItem(); },
	
	                ReleaseName = "Community",
	
	                TranslatedTextFunction = (folderName, folderLabel) => {
	                    // No translation lookup happens here: a label "Back" comes back as a
	                    // wrapper around "Back".
	                    return new StringValueWrapper(folderLabel);

	                }

                };

	
                this._trTopButtonRowTdCell1TbToolBar.LeftElements = new MVCViewElementCollection();

                // trTopButtonRow_tdCell1_tbToolBar = ToolBar:tbToolBar (trTopButtonRow_tdCell1)
                InitializeTopButtonRowCell1ToolBarBackElement();
	
                // The back link is the only left-side element and is added before the script
                // below, which targets it by id.
                this._trTopButtonRowTdCell1TbToolBar.LeftElements.Add(_trTopButtonRowTdCell1TbToolBarLnkBack);
	
                // When browser history holds only one entry there is no page to return to, so the
                // script hides the back link; the selector must match the link's id, built from
                // the toolbar id plus "_lnkBack".
                _trTopButtonRowTdCell1TbToolBar.Instructions.Add(new MVCViewLiteralElement(){Content = 
	"<script> if(history.length == 1) $('#trTopButtonRow_tdCell1_tbToolBar_lnkBack').hide(); </script>" });
	
                // The right side gets the Edit button first and the close-popup button second, in
                // that order.
                this._trTopButtonRowTdCell1TbToolBar.RightElements = new MVCViewElementCollection();

                // trTopButtonRow_tdCell1_tbToolBar = ToolBar:tbToolBar (trTopButtonRow_tdCell1)
                InitializeEditElement();
	
                this._trTopButtonRowTdCell1TbToolBar.RightElements.Add(_btnEdit);

                // trTopButtonRow_tdCell1_tbToolBar = ToolBar:tbToolBar (trTopButtonRow_tdCell1)
                InitializeTopButtonRowCell1ToolBarClosePopUpElement();
	
                this._trTopButtonRowTdCell1TbToolBar.RightElements.Add(_trTopButtonRowTdCell1TbToolBarBtnClosePopUp);

                // The hook runs only after both sides of the toolbar are filled, so an override
                // sees and can alter every element.
                OnPageToolBarInitialize(_trTopButtonRowTdCell1TbToolBar);

            }
        }
 
        public virtual void InitializeEditElement()
        {
            if (this._btnEdit == null)
            {
                // One wrapper instance serves as HelpText, Title and Text, so all three show the
                // same "Edit" string.
                StringValueWrapper common_82_btnEditText = new StringValueWrapper("Edit");
                
                this._btnEdit = new MVCViewButton("Community.Advertising.AdCampaignDisplay.btnEdit")
                {
                    Controller = this,
                    
                    Id = "btnEdit",
                    
	                CssClass = "btn btn-secondary btn-sm",
                    
	                ParentElement = _trTopButtonRowTdCell1TbToolBar,
	
	                HelpText = common_82_btnEditText,
	
                    Title = common_82_btnEditText,
	
	                Text = common_82_btnEditText

                };

	
                // The branch runs only when the button text is a format wrapper; it then exposes
                // that wrapper's values to the page as a JSON data attribute.
                if(_btnEdit.Text is StringFormatValueWrapper)
                {
                     var values = new List<object>();
                     var isFormatValue = _btnEdit.Text as StringFormatValueWrapper;

                     foreach (var wrapper in isFormatValue.Values)
                     {
                        // A value without a value becomes an empty string, so the serialized list
                        // keeps one entry per format value, each with an empty Key; e.g. values
                        // ["A", none] give [{Key:"",Value:"A"},{Key:"",Value:""}].
                        values.Add(new {Key = string.Empty, Value = wrapper.HasValue ? wrapper.Value : (string)string.Empty});
                     }

                     _btnEdit.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }

	
                // The campaign id is read from Model once, when the trigger is built, not at click
                // time, so Model must already hold a current campaign with a value before this
                // initializer runs; a later change to the model does not update the argument.
                this._btnEdit.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
	                AreaName = AREA_NAME,
                    ControllerName = "AdCampaignEdit",
                    ActionName = "Update",
	                Arguments = new MVCViewArgumentCollection(
		                new MVCViewArgument() {
			                Name = "id",
			                Value = Model.CurrentCampaign.Value.Id
		                })

                });

                // The action key matches the redirect target above, controller AdCampaignEdit and
                // action Update, and is passed with the button it applies to.
                GetServiceActionConfiguration(new List<String>(new string[]{"AdCampaignEdit.Update"}), _btnEdit);
    		}
    		
        }

        #endregion
    }
}
