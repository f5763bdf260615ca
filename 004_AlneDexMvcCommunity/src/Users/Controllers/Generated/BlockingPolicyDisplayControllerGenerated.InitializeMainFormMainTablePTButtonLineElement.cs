/*
 * Builds the bottom button line of the blocking policy display form and its toolbar, and holds the
 * page-level pieces: the element-tree entry point, the field reset, the perspective hooks and the
 * model factory. InitializeElements runs the base setup, then InitializeMainFormElement, then
 * OnAfterInitializeElements. Each initializer builds its element only while the backing field is
 * null, fills its child collection by calling the child initializers, and adds each child right
 * after building it. The toolbar on this line takes its DefaultSelected and Selected values from
 * the top toolbar, so that toolbar must already be built. CleanElements sets the cached fields
 * back to null so the next pass builds new elements.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcLib.Forms;
using Fenlalio.CommonLibrary.Common;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class BlockingPolicyDisplayControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.BlockingPolicyDisplayModel>
    {


      virtual public void InitializeMainFormMainTablePTButtonLineElement(){
        // Every Initialize method builds its element only while the field is null, so repeated
        // calls reuse the same instance. CleanElements resets the fields so the next call builds
        // the elements again.
        if (_frmMainFormTblMainTableTrPTButtonLine == null)
        {
            // The row's only parent link is ParentElement, which points at the main table, so
            // _frmMainFormTblMainTable has to be set before this runs. Otherwise the row is
            // created with a null parent.
            _frmMainFormTblMainTableTrPTButtonLine = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
            {
                Controller = this, 
                Id = "frmMainForm_tblMainTable_trPTButtonLine", 
                ParentElement =_frmMainFormTblMainTable
                } ;
                            // A new, empty cell collection is assigned only on first build, so the
                            // row ends up with exactly one cell.
                            _frmMainFormTblMainTableTrPTButtonLine.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

                // The child cell is built before it is added, so Add never receives a null cell.
                InitializeMainFormMainTablePTButtonLinePTBLElement();
                    _frmMainFormTblMainTableTrPTButtonLine.Cells.Add(_frmMainFormTblMainTableTrPTButtonLineTdPTBL);

        }
      }
      /// <summary>
      /// Builds the single cell of the button line. ColumnSpan 3 makes that one cell stretch across
      /// three columns, and the toolbar is its only child.
      /// </summary>
      virtual public void InitializeMainFormMainTablePTButtonLinePTBLElement(){
        if (_frmMainFormTblMainTableTrPTButtonLineTdPTBL == null)
        {
            // The ColumnSpan set in this initializer is later assigned again with the same value
            // of 3, after the toolbar has been added. The cell therefore always spans three
            // columns, whatever an initializer override did in between.
            _frmMainFormTblMainTableTrPTButtonLineTdPTBL = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
            {
                Controller = this, 
                Id = "frmMainForm_tblMainTable_trPTButtonLine_tdPTBL", 
                CssClass = "FenlalioButtonLine", 
                ParentElement =_frmMainFormTblMainTableTrPTButtonLine, 
                ColumnSpan = new IntValueWrapper(3)
                } ;
                            _frmMainFormTblMainTableTrPTButtonLineTdPTBL.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();

                InitializeMainFormMainTablePTButtonLinePTBLToolBarPlaceHolderElement();
                    _frmMainFormTblMainTableTrPTButtonLineTdPTBL.ChildElements.Add(_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder);
                      // override
                  _frmMainFormTblMainTableTrPTButtonLineTdPTBL.ColumnSpan = new IntValueWrapper(3);

        }
      }
      /// <summary>
      /// Builds the toolbar that holds the page's command elements. Elements are added in this
      /// order: Cancel link first, then Edit, then Close. OnPageToolBarInitialize runs only on
      /// first build, because the whole body sits inside the null check.
      /// </summary>
      virtual public void InitializeMainFormMainTablePTButtonLinePTBLToolBarPlaceHolderElement(){
        // Reads _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar inside the
        // initializer. If the top toolbar has not been built yet, this throws a
        // NullReferenceException before the field is assigned, so the method can run again later.
        if (_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder == null)
        {
            // The label function ignores folderName and wraps folderLabel as it is, so toolbar
            // folder labels are shown without translation.
            _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<ToolbarEnum>("")
            {
                Controller = this, 
                Id = "frmMainForm_tblMainTable_trPTButtonLine_tdPTBL_tbToolBarPlaceHolder", 
                CssClass = "ToolBarPlaceHolder", 
                ParentElement =_frmMainFormTblMainTableTrPTButtonLineTdPTBL, 
                DefaultSelected=_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar.DefaultSelected, 
                Selected=_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar.Selected, 
ReleaseName="Community",TranslatedTextFunction= (folderName, folderLabel) => new StringValueWrapper(folderLabel)
                } ;
                            // Left and right collections are created here, after construction, so
                            // any elements the widget set up in its constructor are replaced.
                            _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder.LeftElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();

                 // The back link is the only element on the left; Edit and then Close are added on
                 // the right in that order, and that order is the display order.
                 InitializeMainFormMainTablePTButtonLinePTBLToolBarPlaceHolderBackElement();
                                   _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder.LeftElements.Add(_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack);
                                
            // The right collection is filled in the order Edit, then Close. A new right-side
            // element added through an override of a child initializer would not appear here; use
            // OnPageToolBarInitialize instead.
            _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder.RightElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();

                 InitializeMainFormMainTablePTButtonLinePTBLToolBarPlaceHolderEditElement();
                                   _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder.RightElements.Add(_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnEdit);
                                
                 InitializeMainFormMainTablePTButtonLinePTBLToolBarPlaceHolderClosePopUpElement();
                                   _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder.RightElements.Add(_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp);
                                
              // Called last, after both the left and right collections are filled, so an override
              // sees the finished toolbar and can add, remove or reorder elements.
              OnPageToolBarInitialize(_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder); // for overriding
                  }
      }
      /// <summary>
      /// Builds the Edit button. A single "Edit" wrapper serves as both its text and its help text,
      /// and a click sends the user to the BlockingPolicyEdit controller's Update action.
      /// </summary>
      virtual public void InitializeMainFormMainTablePTButtonLinePTBLToolBarPlaceHolderEditElement(){
        if (_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnEdit == null)
        {
          // Because one wrapper instance backs both HelpText and Text, the tooltip always matches
          // the caption. This holds unless Text is replaced later.
          var btnEditViewModel = new StringValueWrapper("Edit");
            _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnEdit = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Users.BlockingPolicyDisplay.btnEdit")
            {
                Controller = this, 
                Id = "frmMainForm_tblMainTable_trPTButtonLine_tdPTBL_tbToolBarPlaceHolder_btnEdit", 
                CssClass = "btn btn-secondary btn-sm", 
                ParentElement =_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder, 
                HelpText =  btnEditViewModel, 
                Text =  btnEditViewModel
                } ;
                  // Text is a plain StringValueWrapper here, so this branch runs only if an
                  // override or subclass replaces Text with a StringFormatValueWrapper. It then
                  // writes the format values to data-sentencevalues for the client.
                  if (_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnEdit.Text is StringFormatValueWrapper)
                  {
                    // One entry is added per format value, in the order of Values. Each entry has
                    // an empty key and a lowercase value property. For example, values "3" and an
                    // unset wrapper give [{key:"",value:"3"},{key:"",value:""}].
                    var convertedValue = new List<Object>();
                    // The "as" cast cannot give null here, because the "is" check above has
                    // already passed.
                    var helpTextFmt = _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnEdit.Text as StringFormatValueWrapper;
                    foreach (var helpTextVal in  helpTextFmt.Values)
                    {
                      // An unset value becomes an empty string instead of being skipped. That
                      // keeps the entry count equal to the number of format values.
                      convertedValue.Add(new
                      {
                        key = string.Empty,
                        value = helpTextVal.HasValue ? helpTextVal.Value : string.Empty
                      });
                    }
                    // The values are serialized in a form that can go inside an HTML attribute;
                    // the result replaces any data-sentencevalues set earlier.
                    _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnEdit.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(convertedValue);
                  }
                  // The id argument reads Model.CurrentBlockingPolicy.Value.Id while the button is
                  // built, not on click. It therefore needs a current policy in the model at
                  // initialization time. The area comes from AREA_NAME, so the redirect stays in
                  // the same area as this controller.
                  _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnEdit.OnClick.Add(
                  new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger()
                  {
                                        Controller=this,
                                        AreaName=AREA_NAME,
                                        ControllerName="BlockingPolicyEdit",
                                        ActionName="Update",
                                        Arguments=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
                                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){
                                          Name="id",
                                          Value=Model.CurrentBlockingPolicy.Value.Id
                                        }),
                    });
                // Button configuration for the "BlockingPolicyEdit.Update" action is applied after
                // the click trigger has been added, so it sees the finished button.
                GetServiceActionConfiguration(new string[] { "BlockingPolicyEdit.Update"}, _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnEdit);
        }
      }
      /// <summary>
      /// Builds the Close button. It has no CssClass, and its click runs client-side JavaScript
      /// instead of a server redirect.
      /// </summary>
      virtual public void InitializeMainFormMainTablePTButtonLinePTBLToolBarPlaceHolderClosePopUpElement(){
        if (_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp == null)
        {
          var btnClosePopUpViewModel = new StringValueWrapper("Close");
            // The sentence key passed to the constructor is built from the top toolbar's close
            // button path, not from this button's own Id. Both close buttons therefore resolve
            // their text under that one key.
            _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Users.BlockingPolicyDisplay.frmMainForm_tblMainTable_trPTTopButtonLineR_tdPTTopButtonLineC1_tbToolbar_btnClosePopUp")
            {
                Controller = this, 
                Id = "frmMainForm_tblMainTable_trPTButtonLine_tdPTBL_tbToolBarPlaceHolder_btnClosePopUp", 
                IsVisible= new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController),
                ParentElement =_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder, 
                HelpText =  btnClosePopUpViewModel, 
                Text =  btnClosePopUpViewModel
                } ;
                  // Same pattern as on the Edit button: the branch runs only when Text has been
                  // replaced by a StringFormatValueWrapper. The format values are then written to
                  // data-sentencevalues.
                  if (_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper)
                  {
                    var convertedValue = new List<Object>();
                    var helpTextFmt = _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (var helpTextVal in  helpTextFmt.Values)
                    {
                      convertedValue.Add(new
                      {
                        key = string.Empty,
                        value = helpTextVal.HasValue ? helpTextVal.Value : string.Empty
                      });
                    }
                    _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(convertedValue);
                  }
                  // The trigger carries only a method name and no Controller, so the click is
                  // handled entirely by the client-side CloseModalSupportView function.
                  _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(
                  new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger()
                  {
                     MethodName="CloseModalSupportView"
                    });
        }
      }
      /// <summary>
      /// Builds the Cancel link, the toolbar's only left-side element, which sends the user back to
      /// the page they came from.
      /// </summary>
      virtual public void InitializeMainFormMainTablePTButtonLinePTBLToolBarPlaceHolderBackElement(){
        if (_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack == null)
        {

            // The constructor's sentence key ends in "nullCancel" and the displayed text is
            // "Cancel". OpenInNewWindow is a delegate that always returns false, so the link
            // always opens in the same window.
            _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Users.BlockingPolicyDisplay.nullCancel")
            {
                Controller = this, 
                Id = "frmMainForm_tblMainTable_trPTButtonLine_tdPTBL_tbToolBarPlaceHolder_lnkBack", 
                CssClass = "LinkBack", 
                ParentElement =_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder, 
                Text= new StringValueWrapper("Cancel"), 
                OpenInNewWindow= new DelegateValueWrapper<bool>(()=>false), 
                 }  ;
                  // Text is set to a plain StringValueWrapper just above, so the formatted-values
                  // branch is taken only if an override replaces Text.
                  if (_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack.Text is StringFormatValueWrapper)
                  {
                    List<Object> convertedValue = new List<Object>();
                    StringFormatValueWrapper helpTextFmt = _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack.Text as StringFormatValueWrapper;
                    foreach( var helpTextVal in helpTextFmt.Values)
                    {
                      convertedValue.Add(new
                      {
                        key=string.Empty, 
                        value=helpTextVal.HasValue ? helpTextVal.Value : string.Empty
                      });
                    }

                    _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(convertedValue);
                  }
                  // Referer is a lambda, so Model.PreviousContextUrl is read when the trigger asks
                  // for the target, not when the link is built. A value set on the model after
                  // initialization is still used.
                  _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack.OnClick.Add(
                  new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToRefererTrigger()
                  {
                    Controller=this,
                    Referer=() => { return Model.PreviousContextUrl; },

                    });
        }
      }



      public override void InitializeElements(){
        // Base initialization runs first; the main form and its child elements are then built, and
        // OnAfterInitializeElements runs last so an override sees the whole tree.
        base.InitializeElements();

        // This builds the form from its root down. Because every initializer skips work when its
        // field is already set, a second InitializeElements without CleanElements returns the
        // existing tree unchanged.
        InitializeMainFormElement();

              OnAfterInitializeElements(); // for overriding
      }


          /// <summary>
          /// No case labels exist, so this returns null for every key. An override supplies
          /// perspective-specific values; the perspective is read but not used here.
          /// </summary>
          protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> retValue = null;
            var perspective = Model.CurrentPerspective;
            switch (key)
            {
            }
            return retValue;
        }

          /// <summary>
          /// Like the placeholder value hook, this has no case labels and returns null for every
          /// key. Only an override can supply perspective-specific help text.
          /// </summary>
          protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> retValue = null;
            var perspective = Model.CurrentPerspective;
          
            switch (key)
            {
            }
            return retValue;
        }

          /// <summary>
          /// This returns null for every key, since the switch is empty. Tooltips depend on the
          /// perspective only through an override.
          /// </summary>
          protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> retValue = null;
            var perspective = Model.CurrentPerspective;
          
            switch (key)
            {
            }
            return retValue;
        }

        /// <summary>
        /// Clears every cached element field so the next InitializeElements builds a new tree
        /// instead of reusing elements bound to an earlier model.
        /// </summary>
        protected virtual void CleanElements()
        {

            // Only fields are reset here. The NodeId that the policy name initializer stores on
            // the model's Name node stays in place. It is replaced only if that initializer's
            // condition holds again on the next build.
            _frmMainForm = null;
            _frmMainFormTblMainTable = null;
            _frmMainFormTblMainTableTrPTTopButtonLineR = null;
            _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1 = null;
            _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar = null;
            _btnEdit = null;
            _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp = null;
            _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack = null;
            _frmMainFormTblMainTableTrPTR = null;
            _frmMainFormTblMainTableTrPTRTdPTC = null;
            _spnPageTitle = null;
            _frmMainFormTblMainTableTrMainR = null;
            _frmMainFormTblMainTableTrMainRTdMainC = null;
            // Each field tested for null by the content-table initializers in the companion
            // partial appears in this list. A field left out would keep its old element, and that
            // element would hold the old model's values.
            _frmMainFormTblMainTableTrMainRTdMainCTblContentT = null;
            _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1 = null;
            _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1 = null;
            _fdsPIFSP2Gen = null;
            _fdsPIFSP2GenTblPIT = null;
            _fdsPIFSP2GenTblPITTrPIR1 = null;
            _fdsPIFSP2GenTblPITTrPIR1TdPIC1 = null;
            _lblPolicyNameGen = null;
            _fdsPIFSP2GenTblPITTrPIR1TdPIC2 = null;
            _txtPolicyName = null;
            _fdsPIFSP2GenTblPITTrPIR1TdPIC3 = null;
            _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2 = null;
            _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2TdCTC2 = null;
            _fdsSIFSP2Gen = null;
            _fdsSIFSP2GenTblSIT = null;
            _fdsSIFSP2GenTblSITTrSIR2 = null;
            _fdsSIFSP2GenTblSITTrSIR2TdSIC4 = null;
            _lblBlockingPeriodGen = null;
            _fdsSIFSP2GenTblSITTrSIR2TdSIC5 = null;
            _fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1 = null;
            _fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1 = null;
            _fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC1 = null;
            _nbxBlockingPeriod = null;
            _fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC2 = null;
            _selBlockingPeriodType = null;
            _fdsSIFSP2GenTblSITTrSIR2TdSIC6 = null;
            _fdsSIFSP2GenTblSITTrEmailToUnblockUserRow = null;
            _fdsSIFSP2GenTblSITTrEmailToUnblockUserRowTdEmailToUnblockUserLabelCell = null;
            _lblEmailToUnblockUserGen = null;
            _fdsSIFSP2GenTblSITTrEmailToUnblockUserRowTdEmailToUnblockUserTextFieldCell = null;
            _txtEmailToUnblockUser = null;
            _fdsSIFSP2GenTblSITTrEmailToUnblockUserRowTdEmailToUnblockUserValidationCell = null;
            _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3 = null;
            _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3TdCTC3 = null;
            _fdsPACFSP2Gen = null;
            _fdsPACFSP2GenTblPACT = null;
            _fdsPACFSP2GenTblPACTTrPACR1 = null;
            _fdsPACFSP2GenTblPACTTrPACR1TdPACC1 = null;
            _imgInfoCompany = null;
            _lblTheSelectedCompaniesAreWhereThGen = null;
            _fdsPACFSP2GenTblPACTTrPACR3 = null;
            _fdsPACFSP2GenTblPACTTrPACR3TdPACC3 = null;
            // These six fields match the six null checks in this file's button-line initializers,
            // from the row down to the Cancel link.
            _frmMainFormTblMainTableTrPTButtonLine = null;
            _frmMainFormTblMainTableTrPTButtonLineTdPTBL = null;
            _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder = null;
            _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnEdit = null;
            _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp = null;
            _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack = null;
        }

        /// <summary>
        /// The body is empty, so no model defaults are set for this display page.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }

        /// <summary>
        /// Empty override: no model attributes are configured for this page.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
        }








        #region    

        /// <summary>
        /// The body is empty, so posted form data is not copied into the model by this method. A
        /// subclass must override it if the form's values are needed.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(System.Web.Mvc.FormCollection frmData)
        {
        }



     private  void MainFormUpdateReferenceDataVersionNorm()
     {
       
     }
     private  void MainFormExtensibleAttributesUpdate()
     {
     }


	#endregion


        #region Factory method
        protected override BlockingPolicyDisplayModel CreateModel()
        {
    

       // A new model starts with the Index init action and the controller's current perspective.
       return new BlockingPolicyDisplayModel(
          initAction: BlockingPolicyDisplayInitActionEnum.Index
        , initPerspective: _currentPerspective);
        }
        #endregion
    }
}
