/*
 * Builds, on first request, the view elements for the documents-type-class row and the Decree 248
 * fieldset of the procedure edit page. Each Initialize method runs only while its backing field is
 * null: it constructs the element, sets Controller, Id and ParentElement, attaches lazily
 * evaluated bindings to the current request, stores the element in its field and registers it with
 * AddViewElementInstance under a fixed key. ParentElement takes whatever the parent field holds
 * when the method runs, so parents need to be initialized before their children. The fieldset
 * method calls the table method, which in turn calls the two row initializers.
 */
#region

using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region Class declaration

    public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        #region Fields
        /// <summary>
        /// Backing fields for the documents-type-class row; a null field means its element has not
        /// been built yet, which is what each Initialize method checks.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trDocumentsTypeClassRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trDocumentsTypeClassRowTdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divDocumentsTypeClassSelDiv;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selDocumentsTypeClassSel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnDocumentsTypeClassSpan;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trDocumentsTypeClassRowTdCell3;
        /// <summary>
        /// Backing fields for the Decree 248 fieldset, its form table and the two rows the table
        /// holds.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsDecree248;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsDecree248TblDecree248Table;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trComplyWithMinimalPurchaseTableRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trHasItemsNotRelatedTableRow;
        
        #endregion

        #region Initialization methods
        
        /// <summary>
        /// Creates the select bound to the request's DocumentsTypeClass node, with one option per
        /// entry in Model.DocumentsTypeClassItems.
        /// </summary>
        public virtual void InitializeDocumentsTypeClassSelElement()
        {
            if (_selDocumentsTypeClassSel == null)
            {
                // A single empty wrapper serves as both HelpText and Title, so the select shows
                // neither.
                StringValueWrapper emptyText = new StringValueWrapper("");
                
                MVCViewSelect elementDocumentsTypeClassSel28f652a9b869416a838d5e843b20a977b234064a98ea4834b4c781cba77f3bae = 
                    new MVCViewSelect("BusinessLine.Tendering.ProcedureEdit.selDocumentsTypeClassSel");
                
                elementDocumentsTypeClassSel28f652a9b869416a838d5e843b20a977b234064a98ea4834b4c781cba77f3bae.Controller = this;
                elementDocumentsTypeClassSel28f652a9b869416a838d5e843b20a977b234064a98ea4834b4c781cba77f3bae.Id = "selDocumentsTypeClassSel";
                elementDocumentsTypeClassSel28f652a9b869416a838d5e843b20a977b234064a98ea4834b4c781cba77f3bae.Name = "selDocumentsTypeClassSel";
                // The ValueNode delegate runs each time it is invoked, so it always reads the
                // model's current request rather than the one present at initialization.
                elementDocumentsTypeClassSel28f652a9b869416a838d5e843b20a977b234064a98ea4834b4c781cba77f3bae.ValueNode = new System.Func<INode>(() => {return this.Model.CurrentRequest.Value.DocumentsTypeClass;});
                elementDocumentsTypeClassSel28f652a9b869416a838d5e843b20a977b234064a98ea4834b4c781cba77f3bae.ParentElement = _divDocumentsTypeClassSelDiv;
                
                elementDocumentsTypeClassSel28f652a9b869416a838d5e843b20a977b234064a98ea4834b4c781cba77f3bae.HelpText = emptyText;
                elementDocumentsTypeClassSel28f652a9b869416a838d5e843b20a977b234064a98ea4834b4c781cba77f3bae.Title = emptyText;
                elementDocumentsTypeClassSel28f652a9b869416a838d5e843b20a977b234064a98ea4834b4c781cba77f3bae.LoadMSDropdownScript = false;
                elementDocumentsTypeClassSel28f652a9b869416a838d5e843b20a977b234064a98ea4834b4c781cba77f3bae.DropDownOrientation = MVCViewEnumDropDownOrientation.Auto;
                // The item collection is read once here and handed to the item creator; options
                // are built from that collection reference.
                var itemsCollectionDocumentsTypeClassSel = Model.DocumentsTypeClassItems;
                // Each item becomes an option whose Text and Value are both the item's Name. It is
                // selected only when the request's DocumentsTypeClass has a value equal to that
                // name. For example, with items named "A" and "B" and a current value of "B", only
                // the "B" option is selected; with no current value, none is selected.
                elementDocumentsTypeClassSel28f652a9b869416a838d5e843b20a977b234064a98ea4834b4c781cba77f3bae.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<DocumentsTypeClassModelValueNode, DocumentsTypeClassModel>(
                    itemsCollectionDocumentsTypeClassSel, new MVCViewOptionValueNodeCreator<DocumentsTypeClassModelValueNode, DocumentsTypeClassModel>((DocumentsTypeClassModelValueNode item) => new MVCViewOption(null)
                    {  Text = item.Value.Name,

Value = item.Value.Name,

Selected = Model.CurrentRequest.Value.DocumentsTypeClass.HasValue &&
                                    Model.CurrentRequest.Value.DocumentsTypeClass.Value.Equals(item.Value.Name.Value)}));_selDocumentsTypeClassSel = elementDocumentsTypeClassSel28f652a9b869416a838d5e843b20a977b234064a98ea4834b4c781cba77f3bae;
                // The model node is tagged with this element's name only when the request exists,
                // the node is non-null and it is enabled. Otherwise NodeId is left as it was.
                if (Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.DocumentsTypeClass != null && Model.CurrentRequest.Value.DocumentsTypeClass.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeIdDocumentsTypeClassSel = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.DocumentsTypeClass);
                    nodeIdDocumentsTypeClassSel.Name = "selDocumentsTypeClassSel";
                    Model.CurrentRequest.Value.DocumentsTypeClass.NodeId = nodeIdDocumentsTypeClassSel;
                }
                

                // Registers the select under the key "DocumentsTypeClassSel", which is the name
                // other code uses to look it up.
                AddViewElementInstance("DocumentsTypeClassSel", _selDocumentsTypeClassSel);
            }
        }
        /// <summary>
        /// Creates the read-only span that shows the DocumentsTypeClass value inside the row's
        /// second cell.
        /// </summary>
        public virtual void InitializeDocumentsTypeClassSpanElement()
        {
            if (_spnDocumentsTypeClassSpan == null)
            {
                
                MVCViewSpan elementDocumentsTypeClassSpan80626877519f4e9ea980c4c4a98d7821 = 
                    new MVCViewSpan(null);
                
                elementDocumentsTypeClassSpan80626877519f4e9ea980c4c4a98d7821.Controller = this;
                elementDocumentsTypeClassSpan80626877519f4e9ea980c4c4a98d7821.Id = "spnDocumentsTypeClassSpan";
                elementDocumentsTypeClassSpan80626877519f4e9ea980c4c4a98d7821.ValueNode = new System.Func<INode>(() => {return this.Model.CurrentRequest.Value.DocumentsTypeClass;});
                // The span is hidden only in an editable situation. That means the perspective is
                // neither ViewProcedure nor AmendmentRequest, the base state is not Rejected, and
                // RequestSettingsEditable is true. Outside that situation it is always visible.
                // Example: perspective AmendmentRequest gives visible regardless of the setting;
                // an editable perspective with RequestSettingsEditable true gives hidden; the same
                // with false or null gives visible.
                elementDocumentsTypeClassSpan80626877519f4e9ea980c4c4a98d7821.IsVisible = new DelegateValueWrapper<bool?>(() => {var temp = ((!this.Model.CurrentPerspective.Equals(AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditPerspectiveEnum.ViewProcedure) &&
                                    !this.Model.CurrentPerspective.Equals(AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditPerspectiveEnum.AmendmentRequest)) && 
                                    (Model.CurrentRequest == null || !Model.CurrentRequest.Value.BaseState.HasValue ||
                                    !Model.CurrentRequest.Value.BaseState.Value.Equals(
                                        ProcedureRequestStateDataContract.Rejected))) ? Model.RequestSettingsEditable.Value != true : true; return new bool?(temp);});
                elementDocumentsTypeClassSpan80626877519f4e9ea980c4c4a98d7821.ParentElement = _trDocumentsTypeClassRowTdCell2;
                
                _spnDocumentsTypeClassSpan = elementDocumentsTypeClassSpan80626877519f4e9ea980c4c4a98d7821;
                        // The span's Text is the DocumentsTypeClass node itself when it has a
                        // value, and null otherwise.
                        _spnDocumentsTypeClassSpan.Text = (Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.DocumentsTypeClass.HasValue) ? Model.CurrentRequest.Value.DocumentsTypeClass : null;
        
        
        // When Text is a format wrapper, its values are exported to the client as a JSON array in
        // data-sentencevalues. Each entry has an empty ClientId, and a value-less entry becomes an
        // empty string. For example, values "x" and one missing produce
        // [{ClientId:"",Value:"x"},{ClientId:"",Value:""}].
        if(_spnDocumentsTypeClassSpan.Text is StringFormatValueWrapper)
        {
            var temp = new List<object>();
            var stringWrapper = _spnDocumentsTypeClassSpan.Text as StringFormatValueWrapper;
            foreach(var item in stringWrapper.Values)
            {
                temp.Add(new {ClientId = "", Value = item.HasValue ? item.Value : string.Empty});
            }
            
            _spnDocumentsTypeClassSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(temp);
        }
                // This uses the same NodeId property the select method sets, so whichever of the
                // two methods runs last decides which element name the model node carries.
                if (Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.DocumentsTypeClass != null && Model.CurrentRequest.Value.DocumentsTypeClass.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeIdDocumentsTypeClass = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.DocumentsTypeClass);
                    nodeIdDocumentsTypeClass.Name = "spnDocumentsTypeClassSpan";
                    Model.CurrentRequest.Value.DocumentsTypeClass.NodeId = nodeIdDocumentsTypeClass;
                }
                

                AddViewElementInstance("DocumentsTypeClassSpan", _spnDocumentsTypeClassSpan);
            }
        }
        /// <summary>
        /// Creates the third cell of the documents-type-class row, styled with the "Validation"
        /// class and parented to the row field.
        /// </summary>
        public virtual void InitializeDocumentsTypeClassRowCell3Element()
        {
            if (_trDocumentsTypeClassRowTdCell3 == null)
            {
                
                MVCViewTableCell elementDocumentsTypeClassRowCell38b8cdb7f9ce1483bb7521e9479ea8b34 = 
                    new MVCViewTableCell(null);
                
                elementDocumentsTypeClassRowCell38b8cdb7f9ce1483bb7521e9479ea8b34.Controller = this;
                elementDocumentsTypeClassRowCell38b8cdb7f9ce1483bb7521e9479ea8b34.Id = "trDocumentsTypeClassRow_tdCell3";
                elementDocumentsTypeClassRowCell38b8cdb7f9ce1483bb7521e9479ea8b34.CssClass = "Validation";
                elementDocumentsTypeClassRowCell38b8cdb7f9ce1483bb7521e9479ea8b34.ParentElement = _trDocumentsTypeClassRow;
                
                _trDocumentsTypeClassRowTdCell3 = elementDocumentsTypeClassRowCell38b8cdb7f9ce1483bb7521e9479ea8b34;
                

                AddViewElementInstance("DocumentsTypeClassRowCell3", _trDocumentsTypeClassRowTdCell3);
            }
        }
        /// <summary>
        /// Creates the Decree 248 fieldset under _divRequestSettingsWrapper and builds its content
        /// table.
        /// </summary>
        public virtual void InitializeDecree248Element()
        {
            if (_fdsDecree248 == null)
            {StringValueWrapper titleDecree248 = new StringValueWrapper("Decree 248 of 2021");
                
                MVCViewFieldSet elementDecree248c56e3ca842f34463a54476f1f402ccbc = 
                    new MVCViewFieldSet("BusinessLine.Tendering.ProcedureEdit.fdsDecree248");
                
                elementDecree248c56e3ca842f34463a54476f1f402ccbc.Controller = this;
                elementDecree248c56e3ca842f34463a54476f1f402ccbc.Id = "fdsDecree248";
                // The fieldset is shown only when ComplyWithMinimalPurchaseFromSmallProducers is
                // visible and one of two cases holds. Either that field already has a value, or
                // the perspective is not AmendmentRequest and the request State is "InEdition" or
                // "Rejected". Example: an unanswered request in state "InEdition" opened in an
                // ordinary edit perspective is shown. The same request opened as AmendmentRequest
                // is hidden.
                elementDecree248c56e3ca842f34463a54476f1f402ccbc.IsVisible = new DelegateValueWrapper<bool?>(() => {return Model.CurrentRequest.Value.ComplyWithMinimalPurchaseFromSmallProducers.IsVisible && 
                        (Model.CurrentRequest.Value.ComplyWithMinimalPurchaseFromSmallProducers != null && Model.CurrentRequest.Value.ComplyWithMinimalPurchaseFromSmallProducers.HasValue ||
                            !this.Model.CurrentPerspective.Equals(AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditPerspectiveEnum.AmendmentRequest) && 
                            (object.Equals(Model.CurrentRequest.Value.State.Value, "InEdition") || object.Equals(Model.CurrentRequest.Value.State.Value, "Rejected")));});
                elementDecree248c56e3ca842f34463a54476f1f402ccbc.ParentElement = _divRequestSettingsWrapper;
                elementDecree248c56e3ca842f34463a54476f1f402ccbc.SentenceCode = "BusinessLine.Tendering.ProcedureEdit.fdsDecree248";
                
                // The field is assigned before the table is initialized, so the table's
                // ParentElement picks up this fieldset instead of null.
                _fdsDecree248 = elementDecree248c56e3ca842f34463a54476f1f402ccbc;
                
                // The legend is fixed text, not a bound node.
                _fdsDecree248.Legend = new StringValueWrapper("Decree 248 of 2021");
                // A fresh child collection is created, and then the table initializer fills
                // _fdsDecree248TblDecree248Table so that the Add below receives a built table.
                _fdsDecree248.ChildElements = new MVCViewElementCollection<MVCViewElement>();InitializeDecree248Decree248TableElement();
                _fdsDecree248.ChildElements.Add(_fdsDecree248TblDecree248Table);

                // Registered under "Decree248" once its child table has been attached.
                AddViewElementInstance("Decree248", _fdsDecree248);
            }
        }
        /// <summary>
        /// Creates the form-styled table inside the fieldset that holds the minimal-purchase and
        /// items-not-related rows.
        /// </summary>
        public virtual void InitializeDecree248Decree248TableElement()
        {
            if (_fdsDecree248TblDecree248Table == null)
            {
                
                MVCViewTable elementDecree248Decree248Tableacea814373494bdd8a0aece2e94f5112 = 
                    new MVCViewTable(null);
                
                elementDecree248Decree248Tableacea814373494bdd8a0aece2e94f5112.Controller = this;
                elementDecree248Decree248Tableacea814373494bdd8a0aece2e94f5112.Id = "fdsDecree248_tblDecree248Table";
                elementDecree248Decree248Tableacea814373494bdd8a0aece2e94f5112.CssClass = "Form";
                elementDecree248Decree248Tableacea814373494bdd8a0aece2e94f5112.ParentElement = _fdsDecree248;
                
                _fdsDecree248TblDecree248Table = elementDecree248Decree248Tableacea814373494bdd8a0aece2e94f5112;
                
                // Each row initializer is called immediately before its field is added, so the
                // collection receives the row as that initializer left it. The order of the Add
                // calls is the order the rows appear in the table.
                _fdsDecree248TblDecree248Table.ChildElements = new MVCViewElementCollection<MVCViewElement>();InitializeComplyWithMinimalPurchaseTableRowElement();
                _fdsDecree248TblDecree248Table.ChildElements.Add(_trComplyWithMinimalPurchaseTableRow);InitializeHasItemsNotRelatedTableRowElement();
                _fdsDecree248TblDecree248Table.ChildElements.Add(_trHasItemsNotRelatedTableRow);

                // Registration happens after both rows are attached, under the key
                // "Decree248Decree248Table".
                AddViewElementInstance("Decree248Decree248Table", _fdsDecree248TblDecree248Table);
            }
        }
        #endregion
    }
    #endregion
}
