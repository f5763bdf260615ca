/*
 * Builds the view elements for the company registry configuration edit screen. One part makes
 * controls for a single row of the document grid: an availability checkbox, an Edit link and a
 * Remove link. The other part builds a chain of containers that ends in the Add Document button
 * and in the regions table. Row methods receive the column element, the row item and the row
 * index, and return a new element on every call, with each id suffixed by the index. Container
 * methods fill shared fields once, guarded by null checks. Each parent is stored in its field
 * before the child's initializer runs, because the child reads that field to set its
 * ParentElement.
 */
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Data.Common;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Context;
    using Fenlalio.CommonLibrary.Data;
    using Fenlalio.CommonLibrary.DataModel;
    using Fenlalio.CommonLibrary.Expressions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Configuration;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Services.Base;
    using Fenlalio.CommonLibrary.Web;
    using System.Linq.Expressions;
    using AlneDex.Mvc.Community.Companies.Models;
    public abstract partial class CompanyRegistryConfigEditControllerGenerated : CommunityControllerBase<CompanyRegistryConfigEditModel>
    {
		/// <summary>
		/// This method initializes a DocumentAvailableToSuppliers element
		/// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox InitializeDocumentAvailableToSuppliersElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement columnDocumentAvailableToSuppliersColumn,CompanyRegistryFieldDocModelValueNode item,System.Int32 rowIdxGridDocumentList)
        {
			// The same empty-text wrapper serves as both help text and title, so the checkbox
			// carries no visible label text of its own.
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper lbl = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            // A new checkbox is made on every call, with nothing cached, so callers must call this
            // once per row; for row index 3 both Id and Name become
            // "chkDocumentAvailableToSuppliers_3".
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox chkDocumentAvailableToSuppliers = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox("Community.Companies.CompanyRegistryConfigEdit.chkDocumentAvailableToSuppliers@")
            {
                Controller = ((MVCControllerBase)(this)),
                Id = string.Format("chkDocumentAvailableToSuppliers_{0}", rowIdxGridDocumentList),
                Name = string.Format("chkDocumentAvailableToSuppliers_{0}", rowIdxGridDocumentList),
                ValueNode = (new System.Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>(() => (Fenlalio.CommonLibrary.MvcLib.TreeModel.INode)item.Value.AvailableToSuppliers)),
                ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(columnDocumentAvailableToSuppliersColumn),
                HelpText = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>)(lbl)),
                Title = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>)(lbl))
            };
            // A node id is attached only when the row has a value, its AvailableToSuppliers node
            // exists and that node is enabled; a disabled or missing node gets no identifier,
            // while the checkbox is still returned.
            if (item.HasValue && !System.Object.ReferenceEquals(item.Value.AvailableToSuppliers, null) && item.Value.AvailableToSuppliers.IsEnabled)
            {
				// The identifier is built from the tree node itself, so the node and the rendered
				// checkbox are tied together through the node's NodeId.
				Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.AvailableToSuppliers);
				// The identifier's Name must match the checkbox Name set above, which for row 0 is
				// "chkDocumentAvailableToSuppliers_0" in both places; if one format string changed
				// without the other, the node and the form field would no longer share a name.
				id.Name = string.Format("chkDocumentAvailableToSuppliers_{0}", rowIdxGridDocumentList);
				item.Value.AvailableToSuppliers.NodeId = id;
            }
            // The caller places the returned checkbox in the grid; ParentElement already points at
            // the column passed in.
            return chkDocumentAvailableToSuppliers;
        }
		/// <summary>
		/// This method initializes a EditDoc element
		/// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeEditDocElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement columnDocumentEditColumn,CompanyRegistryFieldDocModelValueNode item,System.Int32 rowIdxGridDocumentList)
        {
			// "Edit" is used as the help text, the title and the visible link text.
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper lbl = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Edit");
            // Like the checkbox, this builds a fresh link per row, with an Id such as
            // "lnkEditDoc_2" for row index 2. The visibility condition is supplied as a delegate
            // over base.Model and the row item rather than as a fixed value. The link counts as
            // visible only when the configuration is enabled, the template code node is enabled
            // and has a value, and that value is not an empty string. A row whose template code is
            // "" therefore gets no Edit link.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink lnkEditDoc = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Companies.CompanyRegistryConfigEdit.lnkEditDoc@")
            {
                Controller = ((MVCControllerBase)(this)),
                Id = string.Format("lnkEditDoc_{0}", rowIdxGridDocumentList),
                IsVisible = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.Nullable<System.Boolean>>)(new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<System.Boolean>>((Func<System.Nullable<System.Boolean>>)(() => base.Model.Config.IsEnabled && item.Value.AdministrativeDocumentTemplateCode.IsEnabled && item.Value.AdministrativeDocumentTemplateCode.HasValue && !object.Equals(item.Value.AdministrativeDocumentTemplateCode.Value, ""))))),
                ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(columnDocumentEditColumn),
                HelpText = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>)(lbl)),
                Title = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>)(lbl)),
                Text = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>)(lbl)),
                OpenInNewWindow = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.Boolean>)(new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean>((Func<System.Boolean>)(() => false))))
            };
            // When the link text is a format wrapper, its argument values are exposed to the page
            // as a JSON list in the data-sentencevalues attribute.
            if (lnkEditDoc.Text is StringFormatValueWrapper)
            {
                // One entry is added per format value, in order, and AttributeName is always left
                // empty.
                List<Object> sentenceValues = new List<Object>();
                StringFormatValueWrapper sfmt = lnkEditDoc.Text as StringFormatValueWrapper;
                // With two values, "A" and one that has no value, the list becomes
                // [{AttributeName:"", SentenceValue:"A"}, {AttributeName:"", SentenceValue:""}],
                // because a value without HasValue is written as an empty string.
                foreach (IValueWrapper<string> val in sfmt.Values)
                {
                    sentenceValues.Add(new
                                           {
                                               AttributeName = string.Empty,
                                               SentenceValue = val.HasValue ? val.Value : string.Empty
                                           });
                }
                // The list is passed through JsonHelper.SerializeToHtmlAttribute before it is
                // stored as an HTML attribute.
                lnkEditDoc.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // Clicking opens the AddAdministrativeDocumentsSupport controller's Update action in
            // an 800 by 600 popup that is resizable and has scroll bars. It uses the same window
            // name as the Add Document button, which opens Index instead.
            lnkEditDoc.OnClick.Add(new MVCViewElementOpenSupportViewTrigger()
            {
                AreaName = AREA_NAME,
                ControllerName = "AddAdministrativeDocumentsSupport",
                ActionName = "Update",
                PopupWidth = 800,
                PopupHeight = 600,
                ShowScrollBars = true,
                PopupResizable = true,
                SupportViewWindowName = "AddAdministrativeDocuments",
                Arguments = new MVCViewArgumentCollection(new[]
                                                                   {
                                                                       new MVCViewArgument()
                                                                       {
                                                                           // The row's document Id is sent as the docId
                                                                           // argument, so the support view knows which document
                                                                           // to edit.
                                                                           Name = "docId",
                                                                           Value = ((IMVCViewArgumentValue)(item.Value.Id))
                                                                       }
                                                                   })
            });
            // The action key "AddAdministrativeDocumentsSupport.Update" is handed to the base
            // class together with the link, naming the same controller and action as the click
            // trigger above.
            base.GetServiceActionConfiguration(new[]
                                                     {
                                                         "AddAdministrativeDocumentsSupport.Update"
                                                     }, lnkEditDoc);
            // The caller receives the link with its trigger and any action configuration already
            // applied.
            return lnkEditDoc;
        }
		/// <summary>
		/// This method initializes a RemoveDoc element
		/// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeRemoveDocElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement columnDocumentRemoveColumn,CompanyRegistryFieldDocModelValueNode item,System.Int32 rowIdxGridDocumentList)
        {
			// "Remove" is used as the help text, the title and the visible link text.
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper lbl = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Remove");
            // A fresh link is made per row, for example "lnkRemoveDoc_5" for row index 5. Unlike
            // the Edit link, no visibility condition is set here.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink lnkRemoveDoc = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Companies.CompanyRegistryConfigEdit.lnkRemoveDoc@")
            {
                Controller = ((MVCControllerBase)(this)),
                Id = string.Format("lnkRemoveDoc_{0}", rowIdxGridDocumentList),
                ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(columnDocumentRemoveColumn),
                HelpText = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>)(lbl)),
                Title = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>)(lbl)),
                Text = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>)(lbl)),
                OpenInNewWindow = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.Boolean>)(new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean>((Func<System.Boolean>)(() => false))))
            };
            // This uses the same sentence-value serialization as the Edit link: each format value
            // becomes one entry, and a value without HasValue becomes an empty string.
            if (lnkRemoveDoc.Text is StringFormatValueWrapper)
            {
                List<Object> sentenceValues = new List<Object>();
                StringFormatValueWrapper sfmt = lnkRemoveDoc.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> val in sfmt.Values)
                {
                    sentenceValues.Add(new
                                           {
                                               AttributeName = string.Empty,
                                               SentenceValue = val.HasValue ? val.Value : string.Empty
                                           });
                }
                lnkRemoveDoc.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // Clicking posts back to RemoveSelectedDoc on this same controller through AJAX. The
            // form is blocked during the call, and the form is still submitted because
            // BypassFormSubmit is false. AreaName and ControllerName come from the instance here,
            // whereas the Edit link uses AREA_NAME and a fixed controller name.
            lnkRemoveDoc.OnClick.Add(new MVCViewElementPostBackTrigger()
            {
                AreaName = this.AreaName,
                ControllerName = this.ControllerName,
                BypassFormSubmit = false,
                ActionName = "RemoveSelectedDoc",
                UseAjax = true,
                BlockForm = true,
                Arguments = new MVCViewArgumentCollection(new[]
                                                                   {
                                                                       new MVCViewArgument()
                                                                       {
                                                                           // The document Id is sent as docId, so the server
                                                                           // action removes exactly this row's document.
                                                                           Name = "docId",
                                                                           Value = ((IMVCViewArgumentValue)(item.Value.Id))
                                                                       }
                                                                   })
            });
            // The key "CompanyRegistryConfigEdit.RemoveSelectedDoc" pairs the controller name with
            // the action name used by the postback trigger.
            base.GetServiceActionConfiguration(new[]
                                                     {
                                                         "CompanyRegistryConfigEdit.RemoveSelectedDoc"
                                                     }, lnkRemoveDoc);
            // The returned link has its remove trigger and action configuration attached.
            return lnkRemoveDoc;
        }
		/// <summary>
		/// This method initializes a FormFieldSetP2GenFormTableRow7Cell1ButtonsElement element
		/// </summary>
        public virtual void InitializeFormFieldSetP2GenFormTableRow7Cell1ButtonsElement()
        {
            // Because of the null guard, repeated calls do nothing after the first, and the Add
            // Document button is added to the div only once.
            if (_fdsFormFieldSetP2GenTblFormTableTrRow7TdCell1DivButtons == null)
            {
                // The div is visible in every perspective except View, so in View the whole button
                // line, including Add Document, is hidden. Its parent is whatever the row-7 cell
                // field holds at this moment, so that cell should be built first.
                _fdsFormFieldSetP2GenTblFormTableTrRow7TdCell1DivButtons = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv()
                {
                    Controller = ((MVCControllerBase)(this)),
                    Id = "fdsFormFieldSetP2Gen_tblFormTable_trRow7_tdCell1_divButtons",
                    CssClass = "FenlalioButtonLine",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<System.Boolean>>(() => !object.Equals(base.Model.CurrentPerspective, CompanyRegistryConfigEditPerspectiveEnum.View)),
                    ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_fdsFormFieldSetP2GenTblFormTableTrRow7TdCell1),
                };
                // The child collection must exist before the button is added, and the div must
                // already be in its field before InitializeAddDocElement runs, because the button
                // reads that field as its parent.
                _fdsFormFieldSetP2GenTblFormTableTrRow7TdCell1DivButtons.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // This call fills _btnAddDoc; the next line adds that field, so reversing these
                // two lines would add an unbuilt button.
                InitializeAddDocElement();
                _fdsFormFieldSetP2GenTblFormTableTrRow7TdCell1DivButtons.ChildElements.Add((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_btnAddDoc));
            }
        }
		/// <summary>
		/// This method initializes a AddDoc element
		/// </summary>
        public virtual void InitializeAddDocElement()
        {
            // The null guard makes this idempotent, so a second call keeps the existing button,
            // its single click trigger and its action configuration.
            if (_btnAddDoc == null)
            {
			    // "Add Document" is used as the help text, the title and the button text.
			    Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper lbl = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Add Document");
                // The parent comes from the buttons div field. Calling this method before
                // InitializeFormFieldSetP2GenFormTableRow7Cell1ButtonsElement would capture that
                // field's value from before the div exists.
                _btnAddDoc = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Companies.CompanyRegistryConfigEdit.btnAddDoc")
                {
                    Controller = ((MVCControllerBase)(this)),
                    Id = "btnAddDoc",
                    ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_fdsFormFieldSetP2GenTblFormTableTrRow7TdCell1DivButtons),
                    HelpText = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>)(lbl)),
                    Title = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>)(lbl)),
                    Text = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>)(lbl))
                };
                // This uses the same sentence-value serialization as the row links; it is applied
                // only when the button text is a format wrapper.
                if (_btnAddDoc.Text is StringFormatValueWrapper)
                {
                    List<Object> sentenceValues = new List<Object>();
                    StringFormatValueWrapper sfmt = _btnAddDoc.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> val in sfmt.Values)
                    {
                        sentenceValues.Add(new
                                               {
                                                   AttributeName = string.Empty,
                                                   SentenceValue = val.HasValue ? val.Value : string.Empty
                                               });
                    }
                    _btnAddDoc.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The button opens the support view's Index action with no docId argument, in the
                // same popup size and window name as the Edit link's Update action.
                _btnAddDoc.OnClick.Add(new MVCViewElementOpenSupportViewTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "AddAdministrativeDocumentsSupport",
                    ActionName = "Index",
                    PopupWidth = 800,
                    PopupHeight = 600,
                    ShowScrollBars = true,
                    PopupResizable = true,
                    SupportViewWindowName = "AddAdministrativeDocuments"
                });
                // The key "AddAdministrativeDocumentsSupport.Index" matches the controller and
                // action opened by the click trigger.
                base.GetServiceActionConfiguration(new[]
                                                         {
                                                             "AddAdministrativeDocumentsSupport.Index"
                                                         }, _btnAddDoc);
            }
        }
		/// <summary>
		/// This method initializes a MainFormMainTableScreenRowElement element
		/// </summary>
        public virtual void InitializeMainFormMainTableScreenRowElement()
        {
            // The screen row is built once and holds a single cell, which in turn leads down to
            // the regions field set.
            if (_frmMainFormTblMainTableTrScreenRow == null)
            {
                // The row's parent is read from the main table field, so that table must be set
                // before this runs.
                _frmMainFormTblMainTableTrScreenRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                {
                    Controller = ((MVCControllerBase)(this)),
                    Id = "frmMainForm_tblMainTable_trScreenRow",
                    ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_frmMainFormTblMainTable),
                };
                // A cell collection is created here, whereas containers elsewhere use
                // ChildElements.
                _frmMainFormTblMainTableTrScreenRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The row is already stored in its field, so the cell built here can take the row
                // as its ParentElement.
                InitializeMainFormMainTableScreenRowCell1Element();
                // The cell is added after its initializer has assigned the field; on a later call
                // the null guard skips this block, so the cell is never added twice.
                _frmMainFormTblMainTableTrScreenRow.Cells.Add(_frmMainFormTblMainTableTrScreenRowTdCell1);
            }
        }
		/// <summary>
		/// This method initializes a MainFormMainTableScreenRowCell1Element element
		/// </summary>
        public virtual void InitializeMainFormMainTableScreenRowCell1Element()
        {
            // Guarded the same way as the row: the cell and its field-set child are created and
            // linked only on the first call.
            if (_frmMainFormTblMainTableTrScreenRowTdCell1 == null)
            {
                // The cell's parent is the screen row field, which
                // InitializeMainFormMainTableScreenRowElement assigns before calling this method.
                _frmMainFormTblMainTableTrScreenRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = ((MVCControllerBase)(this)),
                    Id = "frmMainForm_tblMainTable_trScreenRow_tdCell1",
                    ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_frmMainFormTblMainTableTrScreenRow),
                };
                _frmMainFormTblMainTableTrScreenRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // This fills _fdsRegionsFieldSet, which the next line adds as the cell's only
                // child.
                InitializeRegionsFieldSetElement();
                _frmMainFormTblMainTableTrScreenRowTdCell1.ChildElements.Add((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_fdsRegionsFieldSet));
            }
        }
		/// <summary>
		/// This method initializes a RegionsFieldSetElement element
		/// </summary>
        public virtual void InitializeRegionsFieldSetElement()
        {
            // The regions field set is built once; later calls leave it and its table untouched.
            if (_fdsRegionsFieldSet == null)
            {
			    // "Screen Preview and Configuration" is used as the help text, the title and the
			    // legend.
			    Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper lbl = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Screen Preview and Configuration");
                // Besides the shared label, the field set gets a separate SentenceCode ending in
                // ScreenElementHelpText, distinct from the element code passed to the constructor.
                _fdsRegionsFieldSet = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("Community.Companies.CompanyRegistryConfigEdit.fdsRegionsFieldSet")
                {
                    Controller = ((MVCControllerBase)(this)),
                    Id = "fdsRegionsFieldSet",
                    ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_frmMainFormTblMainTableTrScreenRowTdCell1),
                    HelpText = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>)(lbl)),
                    Title = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>)(lbl)),
                    Legend = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>)(lbl)),
                    SentenceCode = "Community.Companies.CompanyRegistryConfigEdit.fdsRegionsFieldSet.ScreenElementHelpText"
                };
                _fdsRegionsFieldSet.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The field set is in its field before this call, so the regions table can name it
                // as its parent.
                InitializeRegionsFieldSetRegionsTableElement();
                _fdsRegionsFieldSet.ChildElements.Add((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_fdsRegionsFieldSetTblRegionsTable));
            }
        }
		/// <summary>
		/// This method initializes a RegionsFieldSetRegionsTableElement element
		/// </summary>
        public virtual void InitializeRegionsFieldSetRegionsTableElement()
        {
            // The regions table is built once; the null guard prevents its three rows from being
            // appended again.
            if (_fdsRegionsFieldSetTblRegionsTable == null)
            {
                // The table uses the "Form" CSS class, and its parent is the regions field set
                // field assigned just before this method is called.
                _fdsRegionsFieldSetTblRegionsTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
                {
                    Controller = ((MVCControllerBase)(this)),
                    Id = "fdsRegionsFieldSet_tblRegionsTable",
                    CssClass = "Form",
                    ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_fdsRegionsFieldSet),
                };
                // Rows are appended in call order, so the page shows the multi-language row, then
                // the separator row, then row 2.
                _fdsRegionsFieldSetTblRegionsTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Each row initializer runs before its row field is added, because the add reads
                // the field that the initializer assigns.
                InitializeRegionsFieldSetRegionsTableMutliLanguageRowElement();
                _fdsRegionsFieldSetTblRegionsTable.ChildElements.Add((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_fdsRegionsFieldSetTblRegionsTableTrMutliLanguageRow));
                // The separator row sits between the multi-language row and row 2; moving this
                // pair of lines changes the rendered row order.
                InitializeRegionsFieldSetRegionsTableSeparatorRowElement();
                _fdsRegionsFieldSetTblRegionsTable.ChildElements.Add((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_fdsRegionsFieldSetTblRegionsTableTrSeparatorRow));
                // Row 2 is added last.
                InitializeRegionsFieldSetRegionsTableRow2Element();
                _fdsRegionsFieldSetTblRegionsTable.ChildElements.Add((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_fdsRegionsFieldSetTblRegionsTableTrRow2));
            }
        }
    }
}
