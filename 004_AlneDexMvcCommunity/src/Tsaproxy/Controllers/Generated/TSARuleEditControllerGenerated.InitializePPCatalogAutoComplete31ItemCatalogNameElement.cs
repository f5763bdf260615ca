/*
 * Builds part of the TSA rule edit form's view tree: lazily created table rows, cells, a
 * "Company:" label and a company lookup with its hidden field, plus the span shown for each
 * catalog autocomplete row. Each Initialize method creates its element only while its field is
 * null, so repeated calls reuse one instance. A parent must be assigned to its field before its
 * children are initialized, because each child copies the parent field into ParentElement when it
 * is created. Enabled model value nodes get a NodeId whose name matches the id of the element that
 * renders them.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
   using System.Collections.Generic;
   using System.Web.Mvc;
   using Fenlalio.CommonLibrary.Collections;
   using Fenlalio.CommonLibrary.Helpers;
   using Fenlalio.CommonLibrary.MvcLib.Controllers;
   using Fenlalio.CommonLibrary.MvcLib.Expressions;
   using Fenlalio.CommonLibrary.MvcLib.Models;
   using Fenlalio.CommonLibrary.MvcLib.TreeModel;
   using Fenlalio.CommonLibrary.MvcLib.ViewElements;
   using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
   using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
   using AlneDex.Mvc.Community.Companies.Models;
   using AlneDex.Mvc.Community.Tsaproxy;
   using AlneDex.Mvc.Community.Tsaproxy.Models;
   
   public abstract partial class TSARuleEditControllerGenerated : CommunityControllerBase<TSARuleEditModel>
   {
      /// <summary>
      /// Creates a new span on every call rather than caching one, since there is one span per
      /// autocomplete row; rowIdxAutoComplete31 makes the id unique, e.g. row 2 gives
      /// "lkpPPCatalog_acplAutoComplete31_spnItemCatalogName_2".
      /// </summary>
      public virtual MVCViewSpan InitializePPCatalogAutoComplete31ItemCatalogNameElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.PPCatalogSearchQueryResultSetModelValueNode item, int rowIdxAutoComplete31)
      {
         MVCViewSpan _returnValue = new MVCViewSpan() {Controller = this, Id = string.Format(@"lkpPPCatalog_acplAutoComplete31_spnItemCatalogName_{0}", rowIdxAutoComplete31), ValueNode = (() => item.Value.Name), ParentElement = parent};
         //Text
         _returnValue.Text = ((item.HasValue && item.Value.Name.HasValue) ? item.Value.Name : null);
         // Only a format wrapper carries placeholder values; each is written as an entry with an
         // empty Id, and a missing value becomes an empty string, so the attribute's list length
         // matches the wrapper's values.
         if (_returnValue.Text is StringFormatValueWrapper)
         {
            List<object> sentence = new List<object>();
            StringFormatValueWrapper stringWr = _returnValue.Text as StringFormatValueWrapper;
            foreach (IValueWrapper<string> value in stringWr.Values)
            {
               sentence.Add(new { Id = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
            }
            _returnValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentence);
         }
         // Links the model's Name node to this row's span by giving it the same id string, so that
         // node resolves to this row's element.
         if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
         {
            MVCViewElementNodeIdentifier newNodeId0 = new MVCViewElementNodeIdentifier(item.Value.Name);
            newNodeId0.Name = string.Format(@"lkpPPCatalog_acplAutoComplete31_spnItemCatalogName_{0}", rowIdxAutoComplete31);
            item.Value.Name.NodeId = newNodeId0;
         }
         return _returnValue;
      }
      
      /// <summary>
      /// The cell takes whatever _fdsRTFSP2GenTblRTTTrRTR31 holds at creation time as its parent,
      /// so that row should be initialized first.
      /// </summary>
      public virtual void InitializeRTFSP2GenRTTRTR31RTC39Element()
      {
         if (_fdsRTFSP2GenTblRTTTrRTR31TdRTC39 == null)
         {
            _fdsRTFSP2GenTblRTTTrRTR31TdRTC39 = new MVCViewTableCell() {Controller = this, Id = "fdsRTFSP2Gen_tblRTT_trRTR31_tdRTC39", CssClass = "Validation", ParentElement = _fdsRTFSP2GenTblRTTTrRTR31};
         }
      }
      
      public virtual void InitializeRTFSP2GenRTTRTR4Element()
      {
         if (_fdsRTFSP2GenTblRTTTrRTR4 == null)
         {
            // The row field is assigned before its cells are built, so each cell's ParentElement
            // points at this row.
            _fdsRTFSP2GenTblRTTTrRTR4 = new MVCViewTableRow() {Controller = this, Id = "fdsRTFSP2Gen_tblRTT_trRTR4", ParentElement = _fdsRTFSP2GenTblRTT};
            _fdsRTFSP2GenTblRTTTrRTR4.Cells = new MVCViewTableCellCollection();
            // Cells are added in this order, label then field then the third cell, and that order
            // is the order they are held in the row.
            InitializeRTFSP2GenRTTRTR4RTC10Element();
            _fdsRTFSP2GenTblRTTTrRTR4.Cells.Add(_fdsRTFSP2GenTblRTTTrRTR4TdRTC10);
            InitializeRTFSP2GenRTTRTR4RTC11Element();
            _fdsRTFSP2GenTblRTTTrRTR4.Cells.Add(_fdsRTFSP2GenTblRTTTrRTR4TdRTC11);
            InitializeRTFSP2GenRTTRTR4RTC12Element();
            _fdsRTFSP2GenTblRTTTrRTR4.Cells.Add(_fdsRTFSP2GenTblRTTTrRTR4TdRTC12);
         }
      }
      
      public virtual void InitializeRTFSP2GenRTTRTR4RTC10Element()
      {
         if (_fdsRTFSP2GenTblRTTTrRTR4TdRTC10 == null)
         {
            _fdsRTFSP2GenTblRTTTrRTR4TdRTC10 = new MVCViewTableCell() {Controller = this, Id = "fdsRTFSP2Gen_tblRTT_trRTR4_tdRTC10", CssClass = "Label", ParentElement = _fdsRTFSP2GenTblRTTTrRTR4};
            _fdsRTFSP2GenTblRTTTrRTR4TdRTC10.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The label is initialized after this cell is stored in its field, because the label
            // reads that field for its parent.
            InitializeCompanyGenElement();
            _fdsRTFSP2GenTblRTTTrRTR4TdRTC10.ChildElements.Add(_lblCompanyGen);
         }
      }
      
      public virtual void InitializeCompanyGenElement()
      {
         if (_lblCompanyGen == null)
         {
            // One wrapper serves as help text, title and visible text, so all three show the same
            // "Company:" string.
            StringValueWrapper title0 = new StringValueWrapper(@"Company:");
            _lblCompanyGen = new MVCViewLabel(@"Community.Tsaproxy.TSARuleEdit.lblCompanyGen") {Controller = this, Id = "lblCompanyGen", ParentElement = _fdsRTFSP2GenTblRTTTrRTR4TdRTC10, HelpText = title0, Title = title0, Text = title0};
            // Runs only if the assigned Text is a format wrapper; it then publishes the wrapper's
            // values as a JSON list in the data-sentencevalues attribute.
            if (_lblCompanyGen.Text is StringFormatValueWrapper)
            {
               List<object> sentence = new List<object>();
               StringFormatValueWrapper stringWr = _lblCompanyGen.Text as StringFormatValueWrapper;
               foreach (IValueWrapper<string> value in stringWr.Values)
               {
                  sentence.Add(new { Id = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
               }
               _lblCompanyGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentence);
            }
         }
      }
      
      public virtual void InitializeRTFSP2GenRTTRTR4RTC11Element()
      {
         if (_fdsRTFSP2GenTblRTTTrRTR4TdRTC11 == null)
         {
            _fdsRTFSP2GenTblRTTTrRTR4TdRTC11 = new MVCViewTableCell() {Controller = this, Id = "fdsRTFSP2Gen_tblRTT_trRTR4_tdRTC11", CssClass = "Field", ParentElement = _fdsRTFSP2GenTblRTTTrRTR4};
            _fdsRTFSP2GenTblRTTTrRTR4TdRTC11.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            InitializeCompanyElement();
            _fdsRTFSP2GenTblRTTTrRTR4TdRTC11.ChildElements.Add(_lkpCompany);
         }
      }
      
      public virtual void InitializeCompanyElement()
      {
         if(_lkpCompany == null)
         {
            // Value and HiddenValue read Model.CurrentCompany.Value right away, while ValueNode is
            // a lambda evaluated later; the hidden, text and button parts are built after
            // _lkpCompany is set so they can name it as parent.
            _lkpCompany = new MVCViewLookup() {Controller = this, Id = "lkpCompany", ValueNode = () => Model.CurrentCompany.Value.Name, ParentElement = _fdsRTFSP2GenTblRTTTrRTR4TdRTC11, Value = Model.CurrentCompany.Value.Name, HiddenValue = Model.CurrentCompany.Value.Id, RemoveInputText = true};
            InitializeCompanyHiddenElement();
            _lkpCompany.HiddenField = _hdnCompanyHidden;
            // Each sub-element's Controller is set again here after it is attached to the lookup.
            _lkpCompany.HiddenField.Controller = this;
            InitializeCompanyTextElement();
            _lkpCompany.TextField = _txtCompanyText;
            _lkpCompany.TextField.Controller = this;
            InitializeCompanyButtonElement();
            _lkpCompany.OpenViewButton = _btnCompanyButton;
            _lkpCompany.OpenViewButton.Controller = this;
            _lkpCompany.AutoComplete.Controller = this;
            // Typing in the lookup sends an AJAX GET to LookupCompany with the URI-encoded
            // contents of _txtCompanyText as inputText, blocking the form while the request runs.
            _lkpCompany.BindTrigger = new MVCViewElementCallActionTrigger() {AreaName = AREA_NAME, ControllerName = "TSARuleEdit", ActionName = "LookupCompany", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new MVCViewArgument() {Name = "inputText", Value = new MVCViewFormElementArgumentValue() {Element = () => _txtCompanyText, AddEncodeUri = true}})};
            _lkpCompany.DisplayButton = true;
            MVCViewAutoCompleteRowCreator<CompanySearchQueryQueryResultSetModelValueNode> company0 = null;
            if (company0 == null)
            {
               company0 =
                  (rowIdxAutoComplete3, item) =>
                  {
                     // Each suggestion row has one column whose data keys carry the company id and
                     // name, which a chosen row supplies as the lookup's hidden and text values.
                     MVCViewAutoCompleteRow _returnValue = new MVCViewAutoCompleteRow(_lkpCompany.AutoComplete, rowIdxAutoComplete3);
                     MVCViewAutoCompleteColumn c0_1 = new MVCViewAutoCompleteColumn(_returnValue);
                     c0_1.DataKeyValues.Add("HiddenValue", item.Value.CompanyId);
                     c0_1.DataKeyValues.Add("TextValue", item.Value.Name);
                     _returnValue.Columns.Add(c0_1);
                     MVCViewSpan itemCompanyNameElement = InitializeCompanyAutoComplete3ItemCompanyNameElement(_returnValue, item, rowIdxAutoComplete3);
                     c0_1.Elements.Add(itemCompanyNameElement);
                     return _returnValue;
                  };
            }
            // Rows are produced from Model.Companies, with company0 turning each result node into
            // a row.
            IMVCViewAutoCompleteRowsCreator company1 = new MVCViewAutoCompleteValueNodeRowsCreator<CompanySearchQueryQueryResultSetModelValueNode, CompanySearchQueryQueryResultSetModel>(Model.Companies, company0);
            _lkpCompany.AutoComplete.RowCreator = company1;
            // The company Name node is bound to "txtCompanyText", the id of the lookup's text
            // input, only when the company and its Name exist and the node is enabled.
            if (Model.CurrentCompany.HasValue && Model.CurrentCompany.Value.Name != null && Model.CurrentCompany.Value.Name.IsEnabled)
            {
               MVCViewElementNodeIdentifier newNodeId0 = new MVCViewElementNodeIdentifier(Model.CurrentCompany.Value.Name);
               newNodeId0.Name = "txtCompanyText";
               Model.CurrentCompany.Value.Name.NodeId = newNodeId0;
            }
         }
      }
      
      public virtual void InitializeCompanyHiddenElement()
      {
         if (_hdnCompanyHidden == null)
         {
            // The field is posted under the name "hdnCompanyHidden" and carries the current
            // company's Id next to the visible name.
            _hdnCompanyHidden = new MVCViewHidden() {Controller = this, Id = "hdnCompanyHidden", Name = "hdnCompanyHidden", ValueNode = () => Model.CurrentCompany.Value.Id, ParentElement = _lkpCompany, Value = Model.CurrentCompany.Value.Id};
            if (Model.CurrentCompany.HasValue && Model.CurrentCompany.Value.Id != null && Model.CurrentCompany.Value.Id.IsEnabled)
            {
               MVCViewElementNodeIdentifier newNodeId0 = new MVCViewElementNodeIdentifier(Model.CurrentCompany.Value.Id);
               // The Id node is also given the NodeId name "txtCompanyText", the same name used
               // for the Name node.
               newNodeId0.Name = "txtCompanyText";
               Model.CurrentCompany.Value.Id.NodeId = newNodeId0;
            }
         }
      }
   }
}
