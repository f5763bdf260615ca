/*
 * Builds, on first request, the tree of view elements for the amendment screen: a main form
 * holding a table of three rows, whose first row holds a toolbar with a back link and a close
 * button. Each Initialize method creates its element only while its field is still null. It then
 * sets the element's parent and controller, calls the initializers of the children and adds them
 * in order, so one call to the root initializer builds the whole subtree once. The form and
 * breadcrumb go into ViewData under fixed keys. Row and button visibility is decided later by
 * delegates that read the model's popup flag.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
public  abstract partial class RequestAmendmentViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.RequestAmendmentViewModel>
{
   /// <summary>
   /// Area, controller and view names come from these constants through the overriding properties
   /// below, so changing one changes what the base class is told.
   /// </summary>
   private const string AREA_NAME = "Tendering";

   private const string CONTROLLER_NAME = "RequestAmendmentView";

   private const string VIEW_NAME = "RequestAmendmentView";

   private AlneDex.Mvc.Community.Tendering.Models.RequestAmendmentViewPerspectiveEnum? _currentPerspective;

   private AlneDex.Mvc.Community.Tendering.Models.RequestAmendmentViewInitActionEnum? _currentInitAction;

   /// <summary>
   /// Each protected element field holds one node of the tree; a null value means the node is not
   /// built yet, and that is the guard every initializer checks before creating it.
   /// </summary>
   protected MVCViewForm _frmMainForm;

   protected MVCViewTable _frmMainFormTblMainTable;

   protected MVCViewTableRow _frmMainFormTblMainTableTrRow1;

   protected MVCViewTableCell _frmMainFormTblMainTableTrRow1TdCell1;

   protected MVCViewToolBarWidget<ToolBarEnum> _frmMainFormTblMainTableTrRow1TdCell1TbToolBar;

   protected MVCViewButton _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp;

   protected MVCViewLink _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack;

   protected MVCViewTableRow _frmMainFormTblMainTableTrRow2;

   protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1;

   protected MVCViewDiv _frmMainFormTblMainTableTrRow2TdCell1DivContent;

   protected MVCViewFieldSet _fdsAmendmentInfoP2Gen;

   protected MVCViewTable _fdsAmendmentInfoP2GenTblTableInfo;

   protected MVCViewTableRow _fdsAmendmentInfoP2GenTblTableInfoTrRow3;

   protected MVCViewTableCell _fdsAmendmentInfoP2GenTblTableInfoTrRow3TdCell1;

   protected MVCViewLabel _lblStateGen;

   protected MVCViewTableCell _fdsAmendmentInfoP2GenTblTableInfoTrRow3TdCell2;

   protected MVCViewSpan _fdsAmendmentInfoP2GenTblTableInfoTrRow3TdCell2SpnState;

   protected MVCViewTableRow _fdsAmendmentInfoP2GenTblTableInfoTrRow4;

   protected MVCViewTableCell _fdsAmendmentInfoP2GenTblTableInfoTrRow4TdCell1;

   protected MVCViewLabel _lblEffectiveDateGen;

   protected MVCViewTableCell _fdsAmendmentInfoP2GenTblTableInfoTrRow4TdCell2;

   protected MVCViewDateTimeBox _dtmbEffectiveDateBox;

   protected MVCViewTableRow _fdsAmendmentInfoP2GenTblTableInfoTrRowReasonChange;

   protected MVCViewTableCell _fdsAmendmentInfoP2GenTblTableInfoTrRowReasonChangeTdCell1;

   protected MVCViewLabel _lblReasonGen;

   protected MVCViewTableCell _fdsAmendmentInfoP2GenTblTableInfoTrRowReasonChangeTdCell2;

   protected MVCViewTextArea _txatxtAReasonGen;

   protected MVCViewFieldSet _fdsChangesP2Gen;

   protected MVCViewTable _fdsChangesP2GenTblTableChanges;

   protected MVCViewRepeater _fdsChangesP2GenTblTableChangesRptRepeaterChanges;

   protected MVCViewTableRow _frmMainFormTblMainTableTrRow3;

   protected MVCViewTableCell _frmMainFormTblMainTableTrRow3TdCell1;

   protected MVCViewToolBarWidget<ToolBarEnum> _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder;

   protected MVCViewButton _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp;

   protected MVCViewLink _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack;

   
   /// <summary>
   /// The toolbar's Selected delegate calls this each time it is evaluated, so an override can
   /// choose the highlighted item; this base version returns null, and the toolbar is also given
   /// DefaultSelected = Back.
   /// </summary>
   protected virtual ToolBarEnum? GetToolBarSelectedItem() {
      return null;
   }

   public override string ReleaseName {
      get {
         return "Community";
      }
   }

   public override string AreaName {
      get {
         return AREA_NAME;
      }
   }

   public override string ControllerName {
      get {
         return CONTROLLER_NAME;
      }
   }

   public override string ViewName {
      get {
         return VIEW_NAME;
      }
   }

   /// <summary>
   /// The same dotted prefix is reused as the key of the breadcrumb label and as the prefix of the
   /// close button's name, so those keys follow this code.
   /// </summary>
   public override string ScreenCode {
      get {
         return "Community.Tendering.RequestAmendmentView";
      }
   }

   private string _viewDocUniqueIdentifier;
   private long? _viewId;

   private string _communityViewDocUniqueIdentifier;
    public string CommunityViewDocUniqueIdentifier {
      get {
         return _communityViewDocUniqueIdentifier;
      }
      set {
         _communityViewDocUniqueIdentifier = value;
         }
    }

   private bool? _communityViewCommunityFetch;
    public bool? CommunityViewCommunityFetch {
      get {
         return _communityViewCommunityFetch;
      }
      set {
         _communityViewCommunityFetch = value;
         }
    }
   /// <summary>
   /// Created on the first call and then returned as the same instance, so entries a caller adds
   /// stay for the life of this controller object.
   /// </summary>
   List<string> availableScreenCodes;
   /// <summary>
   /// Guarded by the base class's _breadcrumb field, so the label is built only once per controller
   /// instance; it has a single label with fixed text, keyed by the screen code plus ".BreadCrumb",
   /// and is published in ViewData["breadcrumbKey"].
   /// </summary>
   public override void InitializeBreadCrumbElement()
   {
      if (_breadcrumb == null)
      {
         _breadcrumb = new MVCViewBreadCrumb() { Id = "breadcrumb", Controller = this,_list = new List<MVCViewElement>(),};
         MVCViewLabel breadCrumbLabel = new MVCViewLabel("Community.Tendering.RequestAmendmentView.BreadCrumb"){ Controller = this, CssClass= "BreadCrumbLabel", Text = new StringValueWrapper("Amendment View")};
         _breadcrumb._list.Add(breadCrumbLabel);
         ViewData["breadcrumbKey"] = _breadcrumb;
      }

   }


   public override List<string> BreadCrumbAvailabledScreenCodes()
   {
      if (availableScreenCodes == null)
      {
         availableScreenCodes = new List<string>();
      }

      return availableScreenCodes;
   }


   protected override bool DisableAccessValidation() {
      return true;
   }
   /// <summary>
   /// Root of the tree: the form is assigned to its field before the table initializer runs,
   /// because the table copies _frmMainForm into its ParentElement; built the other way round, the
   /// table's parent would be null.
   /// </summary>
   public virtual void InitializeMainFormElement() {

      if (_frmMainForm == null) {
         _frmMainForm = new MVCViewForm() {
              ParentElement = null,
         Controller = this,Id = "frmMainForm" };
         _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
         InitializeMainFormMainTableElement();
         _frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);
         // The form is placed in ViewData only after the whole subtree is attached, so anything
         // reading "frmMainForm" gets the complete tree.
         ViewData["frmMainForm"] = _frmMainForm;
      }
   }
   /// <summary>
   /// Rows are added in the order 1, 2, 3, each after its initializer has set the field; if a row
   /// field was already filled, its initializer does nothing and the existing instance is added.
   /// </summary>
   public virtual void InitializeMainFormMainTableElement() {

      if (_frmMainFormTblMainTable == null) {
         _frmMainFormTblMainTable = new MVCViewTable() {
              ParentElement = _frmMainForm,
         Controller = this,Id = "frmMainForm_tblMainTable", CssClass = "FormContainer PaddingTable" };
         _frmMainFormTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
         InitializeMainFormMainTableRow1Element();
         _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow1);
         InitializeMainFormMainTableRow2Element();
         _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow2);
         InitializeMainFormMainTableRow3Element();
         _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow3);

      }
   }
   /// <summary>
   /// The row's IsVisible delegate reads Model when it is evaluated, not here, so Model need not be
   /// set while the tree is built. A popup flag of null or false gives GetValueOrDefault(false) =
   /// false, so the row shows; true hides it.
   /// </summary>
   public virtual void InitializeMainFormMainTableRow1Element() {
      if (_frmMainFormTblMainTableTrRow1 == null) {
         _frmMainFormTblMainTableTrRow1 = new MVCViewTableRow() {
              ParentElement = _frmMainFormTblMainTable,
         Controller = this,Id = "frmMainForm_tblMainTable_trRow1", IsVisible = new DelegateValueWrapper<bool?>(()=>
 !Model.DisplayViewAsPopup.Value.GetValueOrDefault(false)
)};
         _frmMainFormTblMainTableTrRow1.Cells = new MVCViewTableCellCollection();
         InitializeMainFormMainTableRow1Cell1Element();
         _frmMainFormTblMainTableTrRow1.Cells.Add(_frmMainFormTblMainTableTrRow1TdCell1);
         
      }
   }
   public virtual void InitializeMainFormMainTableRow1Cell1Element() {

      if (_frmMainFormTblMainTableTrRow1TdCell1 == null) {
         _frmMainFormTblMainTableTrRow1TdCell1 = new MVCViewTableCell() {
              ParentElement = _frmMainFormTblMainTableTrRow1,
         Controller = this,Id = "frmMainForm_tblMainTable_trRow1_tdCell1" };
         _frmMainFormTblMainTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
         InitializeMainFormMainTableRow1Cell1ToolBarElement();
         _frmMainFormTblMainTableTrRow1TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow1TdCell1TbToolBar);

      }
   }
   /// <summary>
   /// The back link goes into the left side and the close button into the right.
   /// OnPageToolBarInitialize runs last, so the hook sees both sides filled. TranslatedTextFunction
   /// wraps the folder label unchanged, so no translation takes place in this method.
   /// </summary>
   public virtual void InitializeMainFormMainTableRow1Cell1ToolBarElement() {

      if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBar == null) {
         _frmMainFormTblMainTableTrRow1TdCell1TbToolBar = new MVCViewToolBarWidget<ToolBarEnum>("") {
              ParentElement = _frmMainFormTblMainTableTrRow1TdCell1  
         ,Controller = this,Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar",  DefaultSelected = ToolBarEnum.Back,  Selected = ()=>GetToolBarSelectedItem(),         ReleaseName ="Community", TranslatedTextFunction = (folderName,folderLabel) => new StringValueWrapper(folderLabel)
       };

         _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.LeftElements = new MVCViewElementCollection();
         InitializeMainFormMainTableRow1Cell1ToolBarBackElement();
         _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.LeftElements.Add(_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack);
         // The browser script hides the back link when the history holds only one entry. Its
         // selector hard-codes the link's element id, so renaming that id silently stops the
         // hiding.
         _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Instructions.Add(new MVCViewLiteralElement() { Content = "<script> if(history.length == 1) $('#frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_lnkBack').hide(); </script>" });
         _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements = new MVCViewElementCollection();
         InitializeMainFormMainTableRow1Cell1ToolBarClosePopUpElement();
         _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp);
         OnPageToolBarInitialize(_frmMainFormTblMainTableTrRow1TdCell1TbToolBar);

      }
   }
   /// <summary>
   /// One wrapper instance supplies Text, Title and HelpText, so all three show the same string.
   /// The button is visible when the popup flag is true or IsSupportController is true; for
   /// example, popup false with a support controller still shows it.
   /// </summary>
   public virtual void InitializeMainFormMainTableRow1Cell1ToolBarClosePopUpElement() {

      if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp == null) {
         StringValueWrapper closeItemText = new StringValueWrapper("Close");
         _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp = new MVCViewButton("Community.Tendering.RequestAmendmentView.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp") {
              ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar  
         ,Controller = this,Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp",   IsVisible = new DelegateValueWrapper<bool?>(()=>
 Model.DisplayViewAsPopup.Value.Value || IsSupportController
),Text = closeItemText,   Title = closeItemText, HelpText = closeItemText        ,
                     OnClick = {
                     }
               };
         // Only a StringFormatValueWrapper text takes this branch. Each of its values becomes a
         // tuple of an empty string and the value, or an empty string when it has none, and the
         // list is serialised into the data-sentencevalues attribute.
         if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Text is StringFormatValueWrapper) { var sentenceValues = new List<object>(); var stringWrapper = _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Text as StringFormatValueWrapper; foreach (var wrapper in stringWrapper.Values) { sentenceValues.Add(new Tuple<string, string>(String.Empty, wrapper.HasValue ? wrapper.Value : String.Empty)); }   _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues); }
         // The click trigger is added after construction, into the OnClick collection that the
         // object initializer left empty, and calls the client-side method CloseModalSupportView.
         _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "CloseModalSupportView" });
      }
   }
}
}
