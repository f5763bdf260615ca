/*
 * Builds, on demand, the two-cell rows 8 and 9 of a fieldset table inside a view-element tree:
 * each row has a "Label" cell and a "Field" cell. Row 8 shows a "Document Description :" label
 * beside a text box bound to Model.FenlalioReceipt.Value.DocumentDescription, and row 9 shows a
 * "Signed Document :" label beside another element. Every Initialize method creates its element
 * only while the backing field is null, links it to the controller and to a parent read from the
 * parent's field, stores it, and then builds and attaches its children. Because each child reads
 * its parent from that field, the parent must be stored before the child initializer runs, or the
 * child's ParentElement ends up null.
 */
using System.Collections.Generic;
using System.Web;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Common;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Archive.Common;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Common;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.CommonBusiness.Mvc.Extensions;
using AlneDex.CommonBusiness.Services.Contracts.Security;
using AlneDex.ProcurementProcedureProfile.Engine;
using AlneDex.ProcurementProcedureProfile.Engine.Client;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using AlneDex.CommonBusiness.Mvc.Extensions;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Common;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.CommonBusiness.Mvc.Extensions;
using AlneDex.Services.Marketplace.Contracts;
using System.Xml.Serialization;
using AlneDex.CommonBusiness.Services.Contracts.Security;
using AlneDex.CommonBusiness.Services.Contracts.Users;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    ///The generated partial class containing all the predifened aspects, defaults and rules for the <see cref="AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptDisplayModel"/> model. 
    ///</summary>
    public abstract partial class ReceiptDisplayControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptDisplayModel>
    {
        /// <summary>
        /// Builds the label cell of row 8 once and fills it with the description label; a later
        /// call finds the field set and does nothing, so the cell is never rebuilt or duplicated.
        /// </summary>
        public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow8TableActionAndDocumentInformationRow8Cell1Element()
        {
            if (_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow8TdTableActionAndDocumentInformationRow8Cell1 == null) {
            // generatedModel is only an alias of this, so storing through it is the same as
            // assigning the field directly.
            ReceiptDisplayControllerGenerated generatedModel = this;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell retModel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
            retModel.Controller = this;
            retModel.Id = "fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow8_tdTableActionAndDocumentInformationRow8Cell1";
            retModel.CssClass = "Label";
            // The parent row is read from its field at call time, so the row must already be
            // stored for this link to be non-null.
            retModel.ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow8;
            // The cell is stored before its child is built because the label's initializer reads
            // this field as its ParentElement.
            generatedModel._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow8TdTableActionAndDocumentInformationRow8Cell1 = retModel;
                // The child collection is created only inside the null guard, so each cell gets
                // exactly one fresh collection.
                _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow8TdTableActionAndDocumentInformationRow8Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // If the label was already built by an earlier call, this does nothing and the
                // existing instance is added below, keeping whatever parent it was given then.
                InitializeDocumentDescriptionGenElement();
                _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow8TdTableActionAndDocumentInformationRow8Cell1.ChildElements.Add(_lblDocumentDescriptionGen);
            }
        }

        /// <summary>
        /// Builds the row 8 label once, passing a resource key to the constructor and using one
        /// shared wrapper for help text, title and text.
        /// </summary>
        public virtual void InitializeDocumentDescriptionGenElement()
        {
            if (_lblDocumentDescriptionGen == null) {
            // A single wrapper instance backs HelpText, Title and Text, so all three show the same
            // string.
            StringValueWrapper staticRetModel = new StringValueWrapper("Document Description :");
            ReceiptDisplayControllerGenerated generatedModel = this;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel retModel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ReceiptDisplay.lblDocumentDescriptionGen");
            retModel.Controller = this;
            retModel.Id = "lblDocumentDescriptionGen";
            retModel.ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow8TdTableActionAndDocumentInformationRow8Cell1;
            retModel.HelpText = staticRetModel;
            retModel.Title = staticRetModel;
            retModel.Text = staticRetModel;
            generatedModel._lblDocumentDescriptionGen = retModel;

            // This block runs only when Text's runtime type is StringFormatValueWrapper or derives
            // from it; Text was just set to the StringValueWrapper above, so whether it runs
            // depends on how those two types relate.
            if (_lblDocumentDescriptionGen.Text is StringFormatValueWrapper)
            {
              List<object> sentenceValues = new List<object>();
              StringFormatValueWrapper formatter = _lblDocumentDescriptionGen.Text as StringFormatValueWrapper;
              foreach (IValueWrapper<string> item in formatter.Values)
              {
                  // Each format value becomes a pair with an empty key, and a value without
                  // HasValue becomes an empty string, so the list keeps one entry per value in
                  // order; values "a", missing, "c" give "a", "", "c".
                  sentenceValues.Add(new GenericKeyValuePair<string, string>(string.Empty, item.HasValue ? item.Value : string.Empty));
              }

              // The pairs are serialized as JSON into the data-sentencevalues attribute, replacing
              // any earlier value under that key.
              _lblDocumentDescriptionGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            }
        }

        /// <summary>
        /// Builds the field cell of row 8 once, with CSS class "Field" instead of "Label", and
        /// places the description text box in it.
        /// </summary>
        public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow8TableActionAndDocumentInformationRow8Cell2Element()
        {
            if (_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow8TdTableActionAndDocumentInformationRow8Cell2 == null) {
            ReceiptDisplayControllerGenerated generatedModel = this;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell retModel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
            retModel.Controller = this;
            retModel.Id = "fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow8_tdTableActionAndDocumentInformationRow8Cell2";
            retModel.CssClass = "Field";
            retModel.ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow8;
            // Stored before the text box is built, because the text box reads this field as its
            // ParentElement.
            generatedModel._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow8TdTableActionAndDocumentInformationRow8Cell2 = retModel;
                _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow8TdTableActionAndDocumentInformationRow8Cell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeDocumentDescriptionTBGenElement();
                _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow8TdTableActionAndDocumentInformationRow8Cell2.ChildElements.Add(_txtDocumentDescriptionTBGen);
            }
        }

        /// <summary>
        /// Builds the description text box once; its label, title and help text share one wrapper
        /// holding an empty string.
        /// </summary>
        public virtual void InitializeDocumentDescriptionTBGenElement()
        {
            if (_txtDocumentDescriptionTBGen == null) {
            StringValueWrapper staticRetModel = new StringValueWrapper("");
            ReceiptDisplayControllerGenerated generatedModel = this;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox retModel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.ReceiptDisplay.txtDocumentDescriptionTBGen");
            retModel.Controller = this;
            retModel.Id = "txtDocumentDescriptionTBGen";
            // Name is the form field name, which differs from the element id
            // "txtDocumentDescriptionTBGen".
            retModel.Name = "DocumentDescription";
            // ValueNode is a deferred lambda, so it reads the receipt each time it is evaluated,
            // while Value below takes the node once at build time. Both paths read
            // Model.FenlalioReceipt.Value, which is not guarded by HasValue here, unlike the node
            // id step further down.
            retModel.ValueNode = () => Model.FenlalioReceipt.Value.DocumentDescription;
            retModel.CssClass = "MVCViewTextBox";
            retModel.ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow8TdTableActionAndDocumentInformationRow8Cell2;
            retModel.HelpText = staticRetModel;
            retModel.Title = staticRetModel;
            retModel.Value = Model.FenlalioReceipt.Value.DocumentDescription;
            // The text box accepts at most 300 characters.
            retModel.MaxLength = 300;
            generatedModel._txtDocumentDescriptionTBGen = retModel;

                // The && chain short-circuits, so HasValue is tested before Value is read and null
                // is tested before IsEnabled; when any test fails, NodeId is left as it was.
                if(Model.FenlalioReceipt.HasValue && Model.FenlalioReceipt.Value.DocumentDescription != null && Model.FenlalioReceipt.Value.DocumentDescription.IsEnabled)
                {
                    // The identifier wraps the description node and is named after the text box
                    // id, so the model node can be matched to this element.
                    var identifier_ = new MVCViewElementNodeIdentifier(Model.FenlalioReceipt.Value.DocumentDescription);
                    identifier_.Name = "txtDocumentDescriptionTBGen";
                    Model.FenlalioReceipt.Value.DocumentDescription.NodeId = identifier_;
                }
            }
        }

        /// <summary>
        /// Builds row 9 once, stores it, gives it a fresh cell collection and then adds the label
        /// cell before the field cell, so the cells keep that order.
        /// </summary>
        public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow9Element()
        {
            if (_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9 == null) {
            ReceiptDisplayControllerGenerated generatedModel = this;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow retModel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
            retModel.Controller = this;
            retModel.Id = "fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow9";
            retModel.ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformation;
            // Stored before the cells are built, since both cell initializers read this field as
            // their parent.
            generatedModel._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9 = retModel;
                _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9.Cells = new MVCViewTableCellCollection();
                // Each cell initializer runs before its field is added; if a cell already existed,
                // the guard skips it and the existing instance is added.
                InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow9TableActionAndDocumentInformationRow9Cell1Element();
                _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9.Cells.Add(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9TdTableActionAndDocumentInformationRow9Cell1);
                InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow9TableActionAndDocumentInformationRow9Cell2Element();
                _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9.Cells.Add(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9TdTableActionAndDocumentInformationRow9Cell2);
            }
        }

        /// <summary>
        /// Builds the label cell of row 9 once, with CSS class "Label", and places the
        /// signed-document label in it.
        /// </summary>
        public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow9TableActionAndDocumentInformationRow9Cell1Element()
        {
            if (_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9TdTableActionAndDocumentInformationRow9Cell1 == null) {
            ReceiptDisplayControllerGenerated generatedModel = this;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell retModel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
            retModel.Controller = this;
            retModel.Id = "fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow9_tdTableActionAndDocumentInformationRow9Cell1";
            retModel.CssClass = "Label";
            retModel.ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9;
            // Stored first so the label built below takes this cell as its ParentElement.
            generatedModel._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9TdTableActionAndDocumentInformationRow9Cell1 = retModel;
                _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9TdTableActionAndDocumentInformationRow9Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSignedDocumentGenElement();
                _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9TdTableActionAndDocumentInformationRow9Cell1.ChildElements.Add(_lblSignedDocumentGen);
            }
        }

        /// <summary>
        /// Builds the row 9 label once, in the same way as the row 8 label, with its own resource
        /// key and a shared "Signed Document :" wrapper.
        /// </summary>
        public virtual void InitializeSignedDocumentGenElement()
        {
            if (_lblSignedDocumentGen == null) {
            StringValueWrapper staticRetModel = new StringValueWrapper("Signed Document :");
            ReceiptDisplayControllerGenerated generatedModel = this;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel retModel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ReceiptDisplay.lblSignedDocumentGen");
            retModel.Controller = this;
            retModel.Id = "lblSignedDocumentGen";
            retModel.ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9TdTableActionAndDocumentInformationRow9Cell1;
            retModel.HelpText = staticRetModel;
            retModel.Title = staticRetModel;
            retModel.Text = staticRetModel;
            generatedModel._lblSignedDocumentGen = retModel;

            // As with the row 8 label, this runs only when Text's runtime type is
            // StringFormatValueWrapper or derives from it.
            if (_lblSignedDocumentGen.Text is StringFormatValueWrapper)
            {
              List<object> sentenceValues = new List<object>();
              StringFormatValueWrapper formatter = _lblSignedDocumentGen.Text as StringFormatValueWrapper;
              foreach (IValueWrapper<string> item in formatter.Values)
              {
                  // Missing values become empty strings, so the list keeps one entry per format
                  // value.
                  sentenceValues.Add(new GenericKeyValuePair<string, string>(string.Empty, item.HasValue ? item.Value : string.Empty));
              }

              _lblSignedDocumentGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            }
        }

        /// <summary>
        /// Builds the field cell of row 9 once, with CSS class "Field", and places the element held
        /// in _spnDocumentSignedTBGen in it.
        /// </summary>
        public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow9TableActionAndDocumentInformationRow9Cell2Element()
        {
            if (_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9TdTableActionAndDocumentInformationRow9Cell2 == null) {
            ReceiptDisplayControllerGenerated generatedModel = this;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell retModel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
            retModel.Controller = this;
            retModel.Id = "fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow9_tdTableActionAndDocumentInformationRow9Cell2";
            retModel.CssClass = "Field";
            retModel.ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9;
            // Stored before its child is built, so the child initializer can read this cell from
            // its field.
            generatedModel._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9TdTableActionAndDocumentInformationRow9Cell2 = retModel;
                _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9TdTableActionAndDocumentInformationRow9Cell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // After this call the child is read from _spnDocumentSignedTBGen and added, so
                // that call must leave the field set.
                InitializeDocumentSignedTBGenElement();
                _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9TdTableActionAndDocumentInformationRow9Cell2.ChildElements.Add(_spnDocumentSignedTBGen);
            }
        }
    }
}
