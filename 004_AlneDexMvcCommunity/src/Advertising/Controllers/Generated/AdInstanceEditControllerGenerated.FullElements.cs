/*
 * Builds the view elements of the ad instance edit page: a company name span and a VAT span for
 * each row of the target companies grid, the Add and Remove buttons of the companies area, and the
 * bottom button row with its toolbar and Save button. The two row methods build a new span on
 * every call. They give it an id that ends in the row index and point the row's model value node
 * back at that span through a node identifier. The other initializers are lazy: each builds its
 * element only while its backing field is null, then fills in children through further Initialize
 * calls and attaches click triggers. The toolbar placeholder reads DefaultSelected and Selected
 * from _trTopButtonRowTdCell1TbToolBar, so that field must be set before the button row is built,
 * or a NullReferenceException follows.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using C=Fenlalio.CommonLibrary.MvcLib.Controllers;
using GEN = AlneDex.Mvc.Community.Advertising.Controllers.Generated;
using M=AlneDex.Mvc.Community.Advertising.Models;
using MB=Fenlalio.CommonLibrary.MvcLib;
using P=Fenlalio.CommonLibrary.MvcLib.Expressions;
using V=Fenlalio.CommonLibrary.MvcLib.ViewElements;
using A=Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using AF=Fenlalio.CommonLibrary.MvcLib.Filters;
using VG=AlneDex.Mvc.Community.Advertising.Controllers.Generated;
using System.Web.Routing;

using AlneDex.Mvc.Community.Advertising.Controllers;
using AlneDex.Mvc.Community.Advertising.Models;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    public abstract partial class AdInstanceEditControllerGenerated : CommunityControllerBase<M::AdInstanceEditModel>
    {

        #region  FullElements
        //======================================
        
        public virtual V::Elements.MVCViewSpan InitializeCompanyNameColumnP2GenCompanyNameElement(V::MVCViewElement companyNameColumnColumn, M::AdInstanceTargetCompaniesSearchQueryResultSetModelValueNode item, int rowIdxTargetCompaniesGrid)
        {
            // The span text is null when the row has no value or its Name has no value; otherwise
            // it is the Name wrapper itself, cast to IValueWrapper<string>.
            var OCompanyNameExp_0 = (P::IValueWrapper<string>)(item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null);
            // The row index suffix keeps ids unique across grid rows, for example row 3 gives
            // "tdCompanyNameColumnP2Gen_spnCompanyName_3". ValueNode is a lambda, so
            // item.Value.Name is read when the span asks for it, not here.
            V::Elements.MVCViewSpan tdCompanyNameColumnP2Gen_spnCompanyName = new V::Elements.MVCViewSpan(null) 
            { 
                Controller=this, 
                Id= string.Format("tdCompanyNameColumnP2Gen_spnCompanyName_{0}", rowIdxTargetCompaniesGrid), 
                ValueNode  = ()=> item.Value.Name,
                ParentElement=companyNameColumnColumn,
                Text = OCompanyNameExp_0
            };
            // Only a StringFormatValueWrapper text is expanded. Each of its values becomes an
            // object with an empty Name, and a value that has none becomes an empty string. The
            // list is then serialized into the data-sentencevalues attribute.
            if (tdCompanyNameColumnP2Gen_spnCompanyName.Text is StringFormatValueWrapper)
            {
                var vals = new List<object>();
                var sfVw = tdCompanyNameColumnP2Gen_spnCompanyName.Text as StringFormatValueWrapper;
                foreach (var val in sfVw.Values)
                {
                    vals.Add(new { Name = string.Empty, Value = val.HasValue ? val.Value : string.Empty});
                }
                tdCompanyNameColumnP2Gen_spnCompanyName.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(vals);
            }
            // This test uses Name != null rather than HasValue, so a node that exists but holds no
            // value still gets an identifier as long as it is enabled.
            if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled) 
            {
                // The identifier's Name is the same string as the span's Id, which ties the model
                // node to the span rendered for this row.
                var nodeId_CompanyNameExp_0 = new MVCViewElementNodeIdentifier(item.Value.Name);
                nodeId_CompanyNameExp_0.Name = string.Format("tdCompanyNameColumnP2Gen_spnCompanyName_{0}", rowIdxTargetCompaniesGrid);
                item.Value.Name.NodeId = nodeId_CompanyNameExp_0;
            }
            return tdCompanyNameColumnP2Gen_spnCompanyName;
        }
        
        /// <summary>
        /// Same steps as the company name span, applied to the VAT value of the row: null text when
        /// there is no value, an id with a row index suffix, and a node identifier only for an
        /// enabled VAT node.
        /// </summary>
        public virtual V::Elements.MVCViewSpan InitializeCompanyVATColumnP2GenCompanyVATElement(V::MVCViewElement companyVATColumnColumn, M::AdInstanceTargetCompaniesSearchQueryResultSetModelValueNode item, int rowIdxTargetCompaniesGrid)
        {
            var OCompanyVATExp_0 = (P::IValueWrapper<string>)(item.HasValue && item.Value.VAT.HasValue ? item.Value.VAT : null);
            V::Elements.MVCViewSpan tdCompanyVATColumnP2Gen_spnCompanyVAT = new V::Elements.MVCViewSpan(null) 
            { 
                Controller=this, 
                Id= string.Format("tdCompanyVATColumnP2Gen_spnCompanyVAT_{0}", rowIdxTargetCompaniesGrid), 
                ValueNode  = ()=> item.Value.VAT,
                ParentElement=companyVATColumnColumn,
                Text = OCompanyVATExp_0
            };
            if (tdCompanyVATColumnP2Gen_spnCompanyVAT.Text is StringFormatValueWrapper)
            {
                var vals = new List<object>();
                var sfVw = tdCompanyVATColumnP2Gen_spnCompanyVAT.Text as StringFormatValueWrapper;
                foreach (var val in sfVw.Values)
                {
                    vals.Add(new { Name = string.Empty, Value = val.HasValue ? val.Value : string.Empty});
                }
                tdCompanyVATColumnP2Gen_spnCompanyVAT.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(vals);
            }
            if (item.HasValue && item.Value.VAT != null && item.Value.VAT.IsEnabled) 
            {
                var nodeId_CompanyVATExp_0 = new MVCViewElementNodeIdentifier(item.Value.VAT);
                nodeId_CompanyVATExp_0.Name = string.Format("tdCompanyVATColumnP2Gen_spnCompanyVAT_{0}", rowIdxTargetCompaniesGrid);
                item.Value.VAT.NodeId = nodeId_CompanyVATExp_0;
            }
            return tdCompanyVATColumnP2Gen_spnCompanyVAT;
        }
        
        /// <summary>
        /// Calls after the first one leave the existing button untouched, so the trigger below is
        /// attached only once.
        /// </summary>
        public virtual void InitializeAddGenElement()
        {
            if (_btnAddGen == null)
            {
                // One wrapper instance serves as help text, title and visible text, so all three
                // show the same literal.
                var OLocTextExp_0 = new P::StringValueWrapper("Add");
                _btnAddGen = new V::Elements.MVCViewButton("Community.Advertising.AdInstanceEdit.btnAddGen")
                {
                    Controller = this, 
                    Id = "btnAddGen", 
                    ParentElement = _fdsInstanceCompaniesAreaP2Gen,
                    HelpText = OLocTextExp_0, 
                    Title = OLocTextExp_0, 
                    Text = OLocTextExp_0
                };
                if (_btnAddGen.Text is StringFormatValueWrapper)
                {
                    var vals = new List<object>();
                    var sfVw = _btnAddGen.Text as StringFormatValueWrapper;
                    foreach (var val in sfVw.Values)
                    {
                        vals.Add(new { Name = string.Empty, Value = val.HasValue ? val.Value : string.Empty});
                    }
                    _btnAddGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(vals);
                }
                // A click opens the CompanySearchView Multiple page of the Companies area in the
                // modal "AddCompanyModal". The callback URL points at this controller's
                // AddCompanies action and is built from Model.ModelKey.Value, so the model and its
                // key must be set before this runs.
                _btnAddGen.OnClick.Add(new V::Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger() 
                { 
                    ModalDialogId = "AddCompanyModal",
                    ScrollBar = false,
                    EscClose = false,
                    ModalClose = true, 
                    ShowTitle = true,
                    IframeScrollBar = true,
                    AreaName = "Companies",
                    ControllerName = "CompanySearchView",
                    ActionName = "Multiple",
                    CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "AdInstanceEdit", "AddCompanies", false)
                });
                // The button is passed to GetServiceActionConfiguration together with the name of
                // the search action it opens.
                GetServiceActionConfiguration(new List<string>(new string[] { "CompanySearchView.Multiple" }), _btnAddGen);
            }
        }
        
        /// <summary>
        /// Lazy like the Add button. It shares the companies area fieldset as parent and uses the
        /// same literal for help text, title and text.
        /// </summary>
        public virtual void InitializeRemoveGenElement()
        {
            if (_btnRemoveGen == null)
            {
                var OLocTextExp_0 = new P::StringValueWrapper("Remove");
                _btnRemoveGen = new V::Elements.MVCViewButton("Community.Advertising.AdInstanceEdit.btnRemoveGen")
                {
                    Controller = this, 
                    Id = "btnRemoveGen", 
                    ParentElement = _fdsInstanceCompaniesAreaP2Gen,
                    HelpText = OLocTextExp_0, 
                    Title = OLocTextExp_0, 
                    Text = OLocTextExp_0
                };
                if (_btnRemoveGen.Text is StringFormatValueWrapper)
                {
                    var vals = new List<object>();
                    var sfVw = _btnRemoveGen.Text as StringFormatValueWrapper;
                    foreach (var val in sfVw.Values)
                    {
                        vals.Add(new { Name = string.Empty, Value = val.HasValue ? val.Value : string.Empty});
                    }
                    _btnRemoveGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(vals);
                }
                // A click sends an Ajax POST to AdInstanceRemoveTargetCompany on this controller
                // and blocks the form while the request runs.
                _btnRemoveGen.OnClick.Add(new V::Triggers.MVCViewElementCallActionTrigger() 
                { 
                    AreaName = AREA_NAME, 
                    ControllerName = "AdInstanceEdit", 
                    ActionName = "AdInstanceRemoveTargetCompany", 
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Post,
                    Arguments = new V::Triggers.MVCViewArgumentCollection ( new V::Triggers.MVCViewArgument[] {
                    new V::Triggers.MVCViewArgument { 
                        // The argument carries the grid's current selection, and MultiSelection
                        // allows several rows to be removed in one request.
                        Name = "grdTargetCompaniesGridSelection", 
                        Value = new V::Triggers.MVCViewSelectionArgumentValue() 
                        { 
                            // The grid id comes from GetId instead of the raw literal, so the
                            // argument refers to the id the grid is actually rendered with.
                            GridId = GetId("grdTargetCompaniesGrid"),
                            MultiSelection = true
                        }
                    }})
                    
                });
                // The button is registered under the remove action it posts to.
                GetServiceActionConfiguration(new List<string>(new string[] { "AdInstanceEdit.AdInstanceRemoveTargetCompany" }), _btnRemoveGen);
            }
        }
        
        /// <summary>
        /// The row hangs under the main form table. It is assigned to its field before the cell
        /// initializer runs, because that initializer sets the cell's ParentElement from
        /// _trButtonRow.
        /// </summary>
        public virtual void InitializeButtonRowElement()
        {
            if (_trButtonRow == null)
            {
                _trButtonRow = new V::Elements.MVCViewTableRow(null) 
                 { 
                    Controller=this,
                    Id="trButtonRow", 
                    ParentElement=_frmMainFormTblMain
                };
                // The Cells collection must exist before the cell is added; the row ends up with
                // exactly one cell.
                _trButtonRow.Cells = new V::Elements.MVCViewTableCellCollection();
                InitializeButtonRowButtonCellElement();
                _trButtonRow.Cells.Add(_trButtonRowTdButtonCell);

            }
        }

        /// <summary>
        /// Same pattern one level down: the cell is stored first so the toolbar placeholder built
        /// next can use it as parent.
        /// </summary>
        public virtual void InitializeButtonRowButtonCellElement()
        {
            if (_trButtonRowTdButtonCell == null)
            {
                _trButtonRowTdButtonCell = new V::Elements.MVCViewTableCell(null) 
                 { 
                    Controller=this,
                    Id="trButtonRow_tdButtonCell", 
                    ParentElement=_trButtonRow
                };
                // The children collection is created before the toolbar placeholder is added to
                // it.
                _trButtonRowTdButtonCell.ChildElements = new V::MVCViewElementCollection<V::MVCViewElement>();
                InitializeButtonRowButtonCellToolBarPlaceHolderElement();
                _trButtonRowTdButtonCell.ChildElements.Add(_trButtonRowTdButtonCellTbToolBarPlaceHolder);

            }
        }

        /// <summary>
        /// The toolbar's selection state is copied from the top toolbar when this placeholder is
        /// created; later changes to the top toolbar are not picked up here.
        /// </summary>
        public virtual void InitializeButtonRowButtonCellToolBarPlaceHolderElement()
        {
            if (_trButtonRowTdButtonCellTbToolBarPlaceHolder == null)
            {
                // TranslatedTextFunction ignores the folder name and wraps the folder label
                // unchanged.
                _trButtonRowTdButtonCellTbToolBarPlaceHolder = new V::Widgets.MVCViewToolBarWidget<ToolBarEnum>("")
                 { 
                    Controller=this,
                    Id="trButtonRow_tdButtonCell_tbToolBarPlaceHolder", 
                    CssClass="ToolBarPlaceHolder",
                    ParentElement=_trButtonRowTdButtonCell,
                    DefaultSelected=_trTopButtonRowTdCell1TbToolBar.DefaultSelected,
                Selected=_trTopButtonRowTdCell1TbToolBar.Selected,
                    ReleaseName = "Community",
                    TranslatedTextFunction = (folderName, folderLabel) => new P::StringValueWrapper(folderLabel)};
                // The left side holds only the back link. The right side holds Save, Save and
                // Return, and Close pop-up, in that order, which is their insertion order.
                _trButtonRowTdButtonCellTbToolBarPlaceHolder.LeftElements = new V::MVCViewElementCollection();
                InitializeButtonRowButtonCellToolBarPlaceHolderBackElement();
                _trButtonRowTdButtonCellTbToolBarPlaceHolder.LeftElements.Add(_trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack);
                _trButtonRowTdButtonCellTbToolBarPlaceHolder.RightElements = new V::MVCViewElementCollection();
                InitializeButtonRowButtonCellToolBarPlaceHolderTopSaveElement();
                _trButtonRowTdButtonCellTbToolBarPlaceHolder.RightElements.Add(_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSave);
                InitializeButtonRowButtonCellToolBarPlaceHolderTopSaveAndReturnElement();
                _trButtonRowTdButtonCellTbToolBarPlaceHolder.RightElements.Add(_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSaveAndReturn);
                InitializeButtonRowButtonCellToolBarPlaceHolderClosePopUpElement();
                _trButtonRowTdButtonCellTbToolBarPlaceHolder.RightElements.Add(_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp);
                // The hook runs after every child has been added, so it receives the finished
                // toolbar.
                OnPageToolBarInitialize(_trButtonRowTdButtonCellTbToolBarPlaceHolder);
            }
        }
        /// <summary>
        /// Lazy like the other buttons. Its help text, tooltip and text come from the "SaveButton"
        /// perspective placeholder instead of fixed literals.
        /// </summary>
        public virtual void InitializeButtonRowButtonCellToolBarPlaceHolderTopSaveElement()
        {
            if (_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSave == null)
            {
                _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSave = new V::Elements.MVCViewButton(null)
                 {
                    Controller=this, 
                    Id="trButtonRow_tdButtonCell_tbToolBarPlaceHolder_btnTopSave", 
                    CssClass="btn btn-secondary btn-sm",
                    ParentElement=_trButtonRowTdButtonCellTbToolBarPlaceHolder,
                    HelpText = InitializePerspectivePlaceholderHelpText("SaveButton"), 
                    Title = InitializePerspectivePlaceholderToolTip("SaveButton")
                };
                // The button is passed in, so the placeholder value is built with the button
                // already created and its Id set.
                var btnTopSave_TextExp_0 = InitializePerspectivePlaceholderValue("SaveButton", _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSave);
                
                _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSave.Text = btnTopSave_TextExp_0;
                InitializePerspectivePlaceholderValue("SaveButton", _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSave);
                
                // A click posts back to the Save action of the current area and controller through
                // Ajax. BypassFormSubmit is false, so the form is sent, and BlockForm blocks the
                // form during the request.
                _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSave.OnClick.Add(new V::Triggers.MVCViewElementPostBackTrigger() {
                        AreaName=AreaName, 
                        ControllerName=ControllerName,
                        BypassFormSubmit=false,
                        ActionName="Save", 
                        UseAjax = true,
                        BlockForm = true});
                // The button is registered under the Save action it triggers.
                GetServiceActionConfiguration(new List<string>(new string[] { "AdInstanceEdit.Save" }), _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSave);
            }
        }


        #endregion
    }
}
