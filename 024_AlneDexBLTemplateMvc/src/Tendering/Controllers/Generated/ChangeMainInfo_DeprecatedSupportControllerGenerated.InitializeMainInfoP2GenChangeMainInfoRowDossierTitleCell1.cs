/*
 * Builds part of a view-element tree for a form with a dossier title row and a dossier description
 * row, each holding a label cell styled "Label" and an input cell styled "Field". Every Initialize
 * method creates its element only once, keeps it in a controller field, and sets its Controller,
 * Id and ParentElement. Parent initializers call their child initializers and then add the stored
 * children to Cells or ChildElements. The two text boxes take their values from the current
 * dossier's Name and Description in Model. A parent's field must be assigned before its children
 * are built, because each child copies that field as its ParentElement.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Messages;
using Fenlalio.CommonLibrary.Domain;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Mvc;
using Fenlalio.CommonLibrary.Mvc.Controllers;
using Fenlalio.CommonLibrary.Mvc.Controls;
using Fenlalio.CommonLibrary.MvcBase;
using System.Web.Mvc;
using System.Web;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.Models;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Messaging;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewEngines;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Mvc.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    public abstract partial class ChangeMainInfo_DeprecatedSupportControllerGenerated: BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkAreaModel> {
        
        /// <summary>
        /// Creates the label cell of the dossier title row only if it does not exist yet, so
        /// repeated calls return without changing anything. The cell's ParentElement is read from
        /// the title row field at this moment, so that row must already be assigned or the cell
        /// keeps a null parent.
        /// </summary>
        public virtual void InitializeMainInfoP2GenChangeMainInfoRowDossierTitleCell1Element() {
            if ((this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierTitleTdCell1 == null)) {
                this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierTitleTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null);
                this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierTitleTdCell1.Controller = this;
                this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierTitleTdCell1.Id = "fdsMainInfoP2Gen_tblChangeMainInfo_trRowDossierTitle_tdCell1";
                this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierTitleTdCell1.CssClass = "Label";
                this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierTitleTdCell1.ParentElement = this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierTitle;
                this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierTitleTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The label has to be built before the Add below, because the Add reads the label
                // field; if the order were swapped, the field would still be null when added on
                // the first call.
                InitializeDossierTitle1GenElement();
                this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierTitleTdCell1.ChildElements.Add(this._lblDossierTitle1Gen);
            }
        }
        
        /// <summary>
        /// Builds the "Dossier Title" label once, with the same fixed text used for HelpText, Title
        /// and Text. It assumes the title label cell already exists, since that cell becomes its
        /// parent.
        /// </summary>
        public virtual void InitializeDossierTitle1GenElement() {
            if ((this._lblDossierTitle1Gen == null)) {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel field = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ChangeMainInfo_Deprecated.lblDossierTitle1Gen");
                field.Controller = this;
                field.Id = "lblDossierTitle1Gen";
                field.ParentElement = this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierTitleTdCell1;
                field.HelpText = new StringValueWrapper("Dossier Title");
                field.Title = new StringValueWrapper("Dossier Title");
                field.Text = new StringValueWrapper("Dossier Title");
                // The field is stored before the sentence-values step, so the label is kept even
                // if that step throws.
                this._lblDossierTitle1Gen = field;
                
                // The attribute is added only when Text is a format wrapper. It is then filled
                // with one entry per wrapped value, each with an empty Key. Any value whose
                // HasValue is false becomes an empty string, so two values where only the first is
                // set serialize as "Value" then "".
                if (field.Text is StringFormatValueWrapper) {
                    var valueWrapper = field.Text as StringFormatValueWrapper;
                    List<object> sentenceValues = new List<object>();
                    foreach (IValueWrapper<string> stringValue in valueWrapper.Values) {
                        sentenceValues.Add(new { Key = string.Empty, Value = stringValue.HasValue ? stringValue.Value : string.Empty});
                    }
                    field.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Creates the input cell of the dossier title row once, styled "Field". Like the label
        /// cell, it takes the title row field as its parent when it is created.
        /// </summary>
        public virtual void InitializeMainInfoP2GenChangeMainInfoRowDossierTitleCell2Element() {
            if ((this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierTitleTdCell2 == null)) {
                this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierTitleTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null);
                this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierTitleTdCell2.Controller = this;
                this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierTitleTdCell2.Id = "fdsMainInfoP2Gen_tblChangeMainInfo_trRowDossierTitle_tdCell2";
                this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierTitleTdCell2.CssClass = "Field";
                this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierTitleTdCell2.ParentElement = this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierTitle;
                this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierTitleTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The text box must exist before the Add, because the Add reads the text box
                // field.
                InitializeDossierTitle2GenElement();
                this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierTitleTdCell2.ChildElements.Add(this._txtDossierTitle2Gen);
            }
        }
        
        /// <summary>
        /// Builds the dossier title text box once. Its Id and Name are both "txtDossierTitle2Gen".
        /// </summary>
        public virtual void InitializeDossierTitle2GenElement() {
            if ((this._txtDossierTitle2Gen == null)) {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox field = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.ChangeMainInfo_Deprecated.txtDossierTitle2Gen");
                field.Controller = this;
                field.Id = "txtDossierTitle2Gen";
                field.Name = "txtDossierTitle2Gen";
                // ValueNode is a delegate, so it reads Model.CurrentDossier again each time it
                // runs and sees later changes to the model. Value, on the next lines, is read only
                // once, when the element is built.
                field.ValueNode = () => {return base.Model.CurrentDossier.Value.Name;};
                field.ParentElement = this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierTitleTdCell2;
                field.HelpText = new StringValueWrapper("");
                field.Title = new StringValueWrapper("");
                // This line reads CurrentDossier.Value.Name directly, before the HasValue check
                // further down.
                field.Value = base.Model.CurrentDossier.Value.Name;
                // MaxLength limits the title to 200 characters, compared with 500 for the
                // description box below.
                field.MaxLength = 200;
                this._txtDossierTitle2Gen = field;
                // The node identifier is attached only when a current dossier exists, its Name
                // node is not null, and that node is enabled. In any other case NodeId is left as
                // it was.
                if (base.Model.CurrentDossier.HasValue && !(base.Model.CurrentDossier.Value.Name == null)) {
                    if (base.Model.CurrentDossier.Value.Name.IsEnabled) {
                        // Builds an identifier from the Name node, names it with the text box's
                        // Name, and stores it as the node's NodeId. If the text box's Name
                        // changes, this string must change with it so the two keep matching.
                        var id = new MVCViewElementNodeIdentifier(base.Model.CurrentDossier.Value.Name);
                        id.Name = "txtDossierTitle2Gen";
                        base.Model.CurrentDossier.Value.Name.NodeId = id;
                    }
                }
            }
        }
        
        /// <summary>
        /// Builds the dossier description row once and parents it to the main info table field,
        /// which must already be assigned. The row field is set before its cells are built, so each
        /// cell finds this row as its parent. Cells are added in order, label cell first and input
        /// cell second, and that order matches the two Add calls below.
        /// </summary>
        public virtual void InitializeMainInfoP2GenChangeMainInfoRowDossierDescriptionElement() {
            if ((this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierDescription == null)) {
                this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierDescription = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow((string)null);
                this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierDescription.Controller = this;
                this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierDescription.Id = "fdsMainInfoP2Gen_tblChangeMainInfo_trRowDossierDescription";
                this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierDescription.ParentElement = this._fdsMainInfoP2GenTblChangeMainInfo;
                this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierDescription.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeMainInfoP2GenChangeMainInfoRowDossierDescriptionCell1Element();
                this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierDescription.Cells.Add(this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierDescriptionTdCell1);
                InitializeMainInfoP2GenChangeMainInfoRowDossierDescriptionCell2Element();
                this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierDescription.Cells.Add(this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierDescriptionTdCell2);
            }
        }
        
        /// <summary>
        /// Creates the label cell of the description row once, styled "Label", with the description
        /// row as its parent.
        /// </summary>
        public virtual void InitializeMainInfoP2GenChangeMainInfoRowDossierDescriptionCell1Element() {
            if ((this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierDescriptionTdCell1 == null)) {
                this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierDescriptionTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null);
                this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierDescriptionTdCell1.Controller = this;
                this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierDescriptionTdCell1.Id = "fdsMainInfoP2Gen_tblChangeMainInfo_trRowDossierDescription_tdCell1";
                this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierDescriptionTdCell1.CssClass = "Label";
                this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierDescriptionTdCell1.ParentElement = this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierDescription;
                this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierDescriptionTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The description label is built before this Add so that a non-null element is
                // added.
                InitializeDossierDescriptionGenElement();
                this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierDescriptionTdCell1.ChildElements.Add(this._lblDossierDescriptionGen);
            }
        }
        
        /// <summary>
        /// Builds the "Dossier Description" label once, in the same way as the title label. Its
        /// parent is the description label cell.
        /// </summary>
        public virtual void InitializeDossierDescriptionGenElement() {
            if ((this._lblDossierDescriptionGen == null)) {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel field = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ChangeMainInfo_Deprecated.lblDossierDescriptionGen");
                field.Controller = this;
                field.Id = "lblDossierDescriptionGen";
                field.ParentElement = this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierDescriptionTdCell1;
                field.HelpText = new StringValueWrapper("Dossier Description");
                field.Title = new StringValueWrapper("Dossier Description");
                field.Text = new StringValueWrapper("Dossier Description");
                this._lblDossierDescriptionGen = field;
                
                // As with the title label, data-sentencevalues is added only for a format-wrapped
                // Text. Each wrapped value gets an empty Key, and unset values become empty
                // strings.
                if (field.Text is StringFormatValueWrapper) {
                    var valueWrapper = field.Text as StringFormatValueWrapper;
                    List<object> sentenceValues = new List<object>();
                    foreach (IValueWrapper<string> stringValue in valueWrapper.Values) {
                        sentenceValues.Add(new { Key = string.Empty, Value = stringValue.HasValue ? stringValue.Value : string.Empty});
                    }
                    field.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Creates the input cell of the description row once, styled "Field", with the description
        /// row as its parent.
        /// </summary>
        public virtual void InitializeMainInfoP2GenChangeMainInfoRowDossierDescriptionCell2Element() {
            if ((this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierDescriptionTdCell2 == null)) {
                this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierDescriptionTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null);
                this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierDescriptionTdCell2.Controller = this;
                this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierDescriptionTdCell2.Id = "fdsMainInfoP2Gen_tblChangeMainInfo_trRowDossierDescription_tdCell2";
                this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierDescriptionTdCell2.CssClass = "Field";
                this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierDescriptionTdCell2.ParentElement = this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierDescription;
                this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierDescriptionTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The description text box is built before this Add so that the Add does not add a
                // null element.
                InitializeDossierDescription1GenElement();
                this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierDescriptionTdCell2.ChildElements.Add(this._txtDossierDescription1Gen);
            }
        }
        
        /// <summary>
        /// Builds the dossier description text box once. Its Id and Name are both
        /// "txtDossierDescription1Gen".
        /// </summary>
        public virtual void InitializeDossierDescription1GenElement() {
            if ((this._txtDossierDescription1Gen == null)) {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox field = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.ChangeMainInfo_Deprecated.txtDossierDescription1Gen");
                field.Controller = this;
                field.Id = "txtDossierDescription1Gen";
                field.Name = "txtDossierDescription1Gen";
                // As with the title box, ValueNode reads the model again on each call, while Value
                // is a single read made when the element is built.
                field.ValueNode = () => {return base.Model.CurrentDossier.Value.Description;};
                field.ParentElement = this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierDescriptionTdCell2;
                field.HelpText = new StringValueWrapper("");
                field.Title = new StringValueWrapper("");
                field.Value = base.Model.CurrentDossier.Value.Description;
                // MaxLength of 500 gives the description a limit two and a half times the title's
                // 200.
                field.MaxLength = 500;
                this._txtDossierDescription1Gen = field;
                // An identifier is attached only when a current dossier exists and its Description
                // node is present and enabled. Otherwise the node keeps whatever NodeId it had.
                if (base.Model.CurrentDossier.HasValue && !(base.Model.CurrentDossier.Value.Description == null)) {
                    if (base.Model.CurrentDossier.Value.Description.IsEnabled) {
                        // The identifier is named "txtDossierDescription1Gen", the same string as
                        // the text box's Name, so the Description node and the text box share one
                        // name.
                        var id = new MVCViewElementNodeIdentifier(base.Model.CurrentDossier.Value.Description);
                        id.Name = "txtDossierDescription1Gen";
                        base.Model.CurrentDossier.Value.Description.NodeId = id;
                    }
                }
            }
        }
    }
}
