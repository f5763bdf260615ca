/*
 * Builds, on first request, the view elements for the schedule-change option of the procedure edit
 * options table. That option has a title row whose cell holds a link and a hidden field, and a
 * description row whose two-column cell holds explanatory text; the file also builds a separate
 * span for the object-classification description. Each Initialize method creates its element only
 * while its field is null, attaches it to this controller and to its parent, and then calls
 * AddViewElementInstance with a fixed key. Row methods call cell methods, and cell methods call
 * child methods, so a parent field is already assigned when its children read it. Row visibility
 * follows the model's ShowAmendmentChangeSchedule node at render time, while the link's enabled
 * state is read from IsPublicityAmendment once, when the link is built.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MetaModels;
    using System.Web.Mvc;
    using Newtonsoft.Json;
    using System.Web;
    using AlneDex.CommonBusiness.Services.Contracts;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using AlneDex.ProcurementProcedureProfile.Engine;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using AlneDex.ProcurementProcedureProfile.Engine.MetaModel;
    using AlneDex.ProcurementProcedureProfile.Engine.Constants;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
    using Fenlalio.CommonLibrary.Collections;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.Services.Tendering.Contracts;
    
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel> {
        
        /// <summary>
        /// Cell of the schedule-change title row. It is built by
        /// InitializeOptionsP2GenOptionsTableRowChangeScheduleCell1Element and holds the link and
        /// the hidden field, in that order.
        /// </summary>
        protected MVCViewTableCell _fdsOptionsP2GenTblOptionsTableTrRowChangeScheduleTdCell1;
        
        /// <summary>
        /// Link that opens the schedule change-request modal. Its ParentElement is the title cell
        /// above, so that cell's field must be set before the link is built.
        /// </summary>
        protected MVCViewLink _lnkChangeRequestScheduleP3Gen;
        
        /// <summary>
        /// Hidden field bound to Model.ShowAmendmentChangeSchedule. It is the second child of the
        /// title cell, after the link.
        /// </summary>
        protected MVCViewHidden _fdsOptionsP2GenTblOptionsTableTrRowChangeScheduleTdCell1HdnHdnChangeRequestSchedule;
        
        /// <summary>
        /// Single cell of the schedule-change description row. It spans two columns and contains
        /// the explanatory span.
        /// </summary>
        protected MVCViewTableCell _fdsOptionsP2GenTblOptionsTableTrRowChangeScheduleDescriptionTdCell1;
        
        /// <summary>
        /// Span with the text describing what a schedule change allows. Its parent is the
        /// description cell.
        /// </summary>
        protected MVCViewSpan _spnThisTypeOfChangeWillAllowYouToGen;
        
        /// <summary>
        /// Builds the object-classification description span once. Its parent is read from
        /// _fdsOptionsP2GenTblOptionsTableTrRowChangeObjectClassificationDescriptionTdCell1 when
        /// this runs, so calling it before that cell exists leaves ParentElement null. Because of
        /// the null guard, a later call will not correct it.
        /// </summary>
        public virtual void InitializeThisObjectClassificationChangeWillAllowYouToGenElement() {
            if ((this._spnThisObjectClassificationChangeWillAllowYouToGen == null)) {
                // A single wrapper instance supplies the help text, the title and the visible
                // text, so all three always show the same string.
                StringValueWrapper spnThisObjectClassificationChangeWillAllowYouToGenTextValueWrapper = new StringValueWrapper("This type of change will allow you to change object classification data");
                this._spnThisObjectClassificationChangeWillAllowYouToGen = new MVCViewSpan("BusinessLine.Tendering.ProcedureEdit.spnThisObjectClassificationChangeWillAll" +
                        "owYouToGen");
                this._spnThisObjectClassificationChangeWillAllowYouToGen.Controller = this;
                this._spnThisObjectClassificationChangeWillAllowYouToGen.Id = "spnThisObjectClassificationChangeWillAllowYouToGen";
                this._spnThisObjectClassificationChangeWillAllowYouToGen.ParentElement = this._fdsOptionsP2GenTblOptionsTableTrRowChangeObjectClassificationDescriptionTdCell1;
                this._spnThisObjectClassificationChangeWillAllowYouToGen.HelpText = spnThisObjectClassificationChangeWillAllowYouToGenTextValueWrapper;
                this._spnThisObjectClassificationChangeWillAllowYouToGen.Title = spnThisObjectClassificationChangeWillAllowYouToGenTextValueWrapper;
                this._spnThisObjectClassificationChangeWillAllowYouToGen.Text = spnThisObjectClassificationChangeWillAllowYouToGenTextValueWrapper;
                // The sentence-values attribute is written only when the text wrapper is a
                // StringFormatValueWrapper. For any other wrapper type the span gets no
                // data-sentencevalues attribute.
                if ((_spnThisObjectClassificationChangeWillAllowYouToGen.Text is StringFormatValueWrapper)) {
                    List<object> _spnThisObjectClassificationChangeWillAllowYouToGen_SentenceValues = new List<object>();
                    StringFormatValueWrapper _spnThisObjectClassificationChangeWillAllowYouToGen_TextAsStringFormatValueWrapper = (_spnThisObjectClassificationChangeWillAllowYouToGen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> _spnThisObjectClassificationChangeWillAllowYouToGen_Value in _spnThisObjectClassificationChangeWillAllowYouToGen_TextAsStringFormatValueWrapper.Values) {
                        // Each format value becomes an entry with an empty Key, and a value with
                        // no content becomes an empty string. For example, values "A" and one with
                        // HasValue false give two entries whose Value fields are "A" and "".
                        _spnThisObjectClassificationChangeWillAllowYouToGen_SentenceValues.Add(new {
                            Key = string.Empty,
                            Value = _spnThisObjectClassificationChangeWillAllowYouToGen_Value.HasValue ? _spnThisObjectClassificationChangeWillAllowYouToGen_Value.Value : string.Empty,
                        });
                    }
                    // The collected entries are serialized with
                    // JsonHelper.SerializeToHtmlAttribute into data-sentencevalues. An empty
                    // Values collection still writes the attribute, holding an empty list.
                    this._spnThisObjectClassificationChangeWillAllowYouToGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_spnThisObjectClassificationChangeWillAllowYouToGen_SentenceValues);
                }
                // Registration happens only on the first build, because it sits inside the null
                // guard.
                this.AddViewElementInstance("ThisObjectClassificationChangeWillAllowYouToGen", this._spnThisObjectClassificationChangeWillAllowYouToGen);
            }
        }
        
        /// <summary>
        /// Builds the schedule-change title row and its only cell. The row field is assigned before
        /// the cell method runs, so the cell's ParentElement points at this row.
        /// </summary>
        public virtual void InitializeOptionsP2GenOptionsTableRowChangeScheduleElement() {
            if ((this._fdsOptionsP2GenTblOptionsTableTrRowChangeSchedule == null)) {
                this._fdsOptionsP2GenTblOptionsTableTrRowChangeSchedule = new MVCViewTableRow();
                this._fdsOptionsP2GenTblOptionsTableTrRowChangeSchedule.Controller = this;
                this._fdsOptionsP2GenTblOptionsTableTrRowChangeSchedule.Id = "fdsOptionsP2Gen_tblOptionsTable_trRowChangeSchedule";
                this._fdsOptionsP2GenTblOptionsTableTrRowChangeSchedule.CssClass = "OptionTitle";
                // Visibility is a delegate, so Model.ShowAmendmentChangeSchedule.IsVisible is read
                // each time the wrapper is evaluated rather than copied now. A model node that
                // changes after initialization is therefore still reflected.
                this._fdsOptionsP2GenTblOptionsTableTrRowChangeSchedule.IsVisible = new DelegateValueWrapper<bool?>(delegate {
                    return Model.ShowAmendmentChangeSchedule.IsVisible;});
                this._fdsOptionsP2GenTblOptionsTableTrRowChangeSchedule.ParentElement = this._fdsOptionsP2GenTblOptionsTable;
                // A fresh cell collection is created here, and only the cell built by the next
                // call is added to it.
                _fdsOptionsP2GenTblOptionsTableTrRowChangeSchedule.Cells = new MVCViewTableCellCollection();
                this.InitializeOptionsP2GenOptionsTableRowChangeScheduleCell1Element();
                // This adds whatever the cell field holds after its initializer returns, which is
                // the cell created earlier if one already existed.
                _fdsOptionsP2GenTblOptionsTableTrRowChangeSchedule.Cells.Add(_fdsOptionsP2GenTblOptionsTableTrRowChangeScheduleTdCell1);
                this.AddViewElementInstance("OptionsP2GenOptionsTableRowChangeSchedule", this._fdsOptionsP2GenTblOptionsTableTrRowChangeSchedule);
            }
        }
        
        /// <summary>
        /// Builds the title cell, then its two children in a fixed order: first the link, then the
        /// hidden field. Each child is initialized right before it is added, so each child's
        /// ParentElement sees this cell.
        /// </summary>
        public virtual void InitializeOptionsP2GenOptionsTableRowChangeScheduleCell1Element() {
            if ((this._fdsOptionsP2GenTblOptionsTableTrRowChangeScheduleTdCell1 == null)) {
                this._fdsOptionsP2GenTblOptionsTableTrRowChangeScheduleTdCell1 = new MVCViewTableCell();
                this._fdsOptionsP2GenTblOptionsTableTrRowChangeScheduleTdCell1.Controller = this;
                this._fdsOptionsP2GenTblOptionsTableTrRowChangeScheduleTdCell1.Id = "fdsOptionsP2Gen_tblOptionsTable_trRowChangeSchedule_tdCell1";
                this._fdsOptionsP2GenTblOptionsTableTrRowChangeScheduleTdCell1.ParentElement = this._fdsOptionsP2GenTblOptionsTableTrRowChangeSchedule;
                _fdsOptionsP2GenTblOptionsTableTrRowChangeScheduleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeChangeRequestScheduleP3GenElement();
                _fdsOptionsP2GenTblOptionsTableTrRowChangeScheduleTdCell1.ChildElements.Add(this._lnkChangeRequestScheduleP3Gen);
                this.InitializeOptionsP2GenOptionsTableRowChangeScheduleCell1HdnChangeRequestScheduleElement();
                _fdsOptionsP2GenTblOptionsTableTrRowChangeScheduleTdCell1.ChildElements.Add(this._fdsOptionsP2GenTblOptionsTableTrRowChangeScheduleTdCell1HdnHdnChangeRequestSchedule);
                // The cell is registered only after both children are attached.
                this.AddViewElementInstance("OptionsP2GenOptionsTableRowChangeScheduleCell1", this._fdsOptionsP2GenTblOptionsTableTrRowChangeScheduleTdCell1);
            }
        }
        
        /// <summary>
        /// Builds the link once and wires its click to a modal dialog. The parent cell field should
        /// already be set, as it is when this runs from the cell initializer.
        /// </summary>
        public virtual void InitializeChangeRequestScheduleP3GenElement() {
            if ((this._lnkChangeRequestScheduleP3Gen == null)) {
                StringValueWrapper lnkChangeRequestScheduleP3GenTextValueWrapper = new StringValueWrapper("Change Schedule Dates Or Other Information");
                this._lnkChangeRequestScheduleP3Gen = new MVCViewLink("BusinessLine.Tendering.ProcedureEdit.lnkChangeRequestScheduleP3Gen");
                this._lnkChangeRequestScheduleP3Gen.Controller = this;
                this._lnkChangeRequestScheduleP3Gen.Id = "lnkChangeRequestScheduleP3Gen";
                // The enabled state is computed once, here, as the negation of
                // Model.IsPublicityAmendment.Value.Value. Unlike the row visibility delegates, it
                // does not follow later model changes. A publicity amendment gives a disabled
                // link.
                this._lnkChangeRequestScheduleP3Gen.IsEnabled = !this.Model.IsPublicityAmendment.Value.Value;
                this._lnkChangeRequestScheduleP3Gen.ParentElement = this._fdsOptionsP2GenTblOptionsTableTrRowChangeScheduleTdCell1;
                this._lnkChangeRequestScheduleP3Gen.HelpText = lnkChangeRequestScheduleP3GenTextValueWrapper;
                this._lnkChangeRequestScheduleP3Gen.Title = lnkChangeRequestScheduleP3GenTextValueWrapper;
                this._lnkChangeRequestScheduleP3Gen.Text = lnkChangeRequestScheduleP3GenTextValueWrapper;
                // The delegate always returns false, so the target never opens in a new browser
                // window.
                this._lnkChangeRequestScheduleP3Gen.OpenInNewWindow = new DelegateValueWrapper<bool>(delegate {
                    return false;});
                // This uses the same sentence-values step as the spans: an attribute is produced
                // only when Text is a StringFormatValueWrapper, and empty values become "".
                if ((_lnkChangeRequestScheduleP3Gen.Text is StringFormatValueWrapper)) {
                    List<object> _lnkChangeRequestScheduleP3Gen_SentenceValues = new List<object>();
                    StringFormatValueWrapper _lnkChangeRequestScheduleP3Gen_TextAsStringFormatValueWrapper = (_lnkChangeRequestScheduleP3Gen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> _lnkChangeRequestScheduleP3Gen_Value in _lnkChangeRequestScheduleP3Gen_TextAsStringFormatValueWrapper.Values) {
                        _lnkChangeRequestScheduleP3Gen_SentenceValues.Add(new {
                            Key = string.Empty,
                            Value = _lnkChangeRequestScheduleP3Gen_Value.HasValue ? _lnkChangeRequestScheduleP3Gen_Value.Value : string.Empty,
                        });
                    }
                    this._lnkChangeRequestScheduleP3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_lnkChangeRequestScheduleP3Gen_SentenceValues);
                }
                // The click trigger opens a modal support view identified as
                // "ChangeRequestSchedule". Its dialog is 700 wide and 500 high, has no outer
                // scroll bar but does have an iframe scroll bar, shows a title, and cannot be
                // closed with Esc; ModalClose is set to true.
                MVCViewElementOpenNewModalSupportViewTrigger _OnClick_ShowChangeRequestScheduleP3GenTrigger = new MVCViewElementOpenNewModalSupportViewTrigger();
                _OnClick_ShowChangeRequestScheduleP3GenTrigger.ModalDialogId = "ChangeRequestSchedule";
                _OnClick_ShowChangeRequestScheduleP3GenTrigger.DialogHeight = 500;
                _OnClick_ShowChangeRequestScheduleP3GenTrigger.DialogWidth = 700;
                _OnClick_ShowChangeRequestScheduleP3GenTrigger.ScrollBar = false;
                _OnClick_ShowChangeRequestScheduleP3GenTrigger.EscClose = false;
                _OnClick_ShowChangeRequestScheduleP3GenTrigger.ModalClose = true;
                _OnClick_ShowChangeRequestScheduleP3GenTrigger.ShowTitle = true;
                _OnClick_ShowChangeRequestScheduleP3GenTrigger.IframeScrollBar = true;
                // The dialog loads the Update action of ChangeRequestScheduleForAmendmentSupport
                // in this controller's AREA_NAME area.
                _OnClick_ShowChangeRequestScheduleP3GenTrigger.AreaName = AREA_NAME;
                _OnClick_ShowChangeRequestScheduleP3GenTrigger.ControllerName = "ChangeRequestScheduleForAmendmentSupport";
                _OnClick_ShowChangeRequestScheduleP3GenTrigger.ActionName = "Update";
                // The trigger is added to the link's OnClick collection. Because of the null
                // guard, it is added once per link instance.
                this._lnkChangeRequestScheduleP3Gen.OnClick.Add(_OnClick_ShowChangeRequestScheduleP3GenTrigger);
                this.AddViewElementInstance("ChangeRequestScheduleP3Gen", this._lnkChangeRequestScheduleP3Gen);
            }
        }
        
        /// <summary>
        /// Builds the hidden field that carries the ShowAmendmentChangeSchedule node. Id and Name
        /// are the same string, so the posted form key matches the element id.
        /// </summary>
        public virtual void InitializeOptionsP2GenOptionsTableRowChangeScheduleCell1HdnChangeRequestScheduleElement() {
            if ((this._fdsOptionsP2GenTblOptionsTableTrRowChangeScheduleTdCell1HdnHdnChangeRequestSchedule == null)) {
                this._fdsOptionsP2GenTblOptionsTableTrRowChangeScheduleTdCell1HdnHdnChangeRequestSchedule = new MVCViewHidden();
                this._fdsOptionsP2GenTblOptionsTableTrRowChangeScheduleTdCell1HdnHdnChangeRequestSchedule.Controller = this;
                this._fdsOptionsP2GenTblOptionsTableTrRowChangeScheduleTdCell1HdnHdnChangeRequestSchedule.Id = "fdsOptionsP2Gen_tblOptionsTable_trRowChangeSchedule_tdCell1_hdnHdnChangeRequestSchedule";
                this._fdsOptionsP2GenTblOptionsTableTrRowChangeScheduleTdCell1HdnHdnChangeRequestSchedule.Name = "fdsOptionsP2Gen_tblOptionsTable_trRowChangeSchedule_tdCell1_hdnHdnChangeRequestSchedule";
                // ValueNode is a lambda that returns the model node when it is called. Value, two
                // lines below, stores the node that is current at initialization.
                this._fdsOptionsP2GenTblOptionsTableTrRowChangeScheduleTdCell1HdnHdnChangeRequestSchedule.ValueNode = () => this.Model.ShowAmendmentChangeSchedule;
                this._fdsOptionsP2GenTblOptionsTableTrRowChangeScheduleTdCell1HdnHdnChangeRequestSchedule.ParentElement = this._fdsOptionsP2GenTblOptionsTableTrRowChangeScheduleTdCell1;
                this._fdsOptionsP2GenTblOptionsTableTrRowChangeScheduleTdCell1HdnHdnChangeRequestSchedule.Value = this.Model.ShowAmendmentChangeSchedule;
                // A NodeId is attached only when the node exists and is enabled. A null or
                // disabled node keeps whatever NodeId it already had.
                if (!object.ReferenceEquals(this.Model.ShowAmendmentChangeSchedule, null) && this.Model.ShowAmendmentChangeSchedule.IsEnabled) {
                    // The identifier wraps the model node and is given the hidden field's Name,
                    // which ties the node to the posted field of that name.
                    MVCViewElementNodeIdentifier _fdsOptionsP2GenTblOptionsTableTrRowChangeScheduleTdCell1HdnHdnChangeRequestScheduleNodeNodeId = new MVCViewElementNodeIdentifier(this.Model.ShowAmendmentChangeSchedule
                                    );
                    _fdsOptionsP2GenTblOptionsTableTrRowChangeScheduleTdCell1HdnHdnChangeRequestScheduleNodeNodeId.Name = "fdsOptionsP2Gen_tblOptionsTable_trRowChangeSchedule_tdCell1_hdnHdnChangeRequestSchedule";
                    this.Model.ShowAmendmentChangeSchedule.NodeId = _fdsOptionsP2GenTblOptionsTableTrRowChangeScheduleTdCell1HdnHdnChangeRequestScheduleNodeNodeId;
                }
                this.AddViewElementInstance("OptionsP2GenOptionsTableRowChangeScheduleCell1HdnChangeRequestSchedule", this._fdsOptionsP2GenTblOptionsTableTrRowChangeScheduleTdCell1HdnHdnChangeRequestSchedule);
            }
        }
        
        /// <summary>
        /// Builds the description row for the schedule-change option. It uses the same visibility
        /// delegate as the title row, so the two rows show and hide together, but it has the
        /// "OptionDescription" CSS class instead of "OptionTitle".
        /// </summary>
        public virtual void InitializeOptionsP2GenOptionsTableRowChangeScheduleDescriptionElement() {
            if ((this._fdsOptionsP2GenTblOptionsTableTrRowChangeScheduleDescription == null)) {
                this._fdsOptionsP2GenTblOptionsTableTrRowChangeScheduleDescription = new MVCViewTableRow();
                this._fdsOptionsP2GenTblOptionsTableTrRowChangeScheduleDescription.Controller = this;
                this._fdsOptionsP2GenTblOptionsTableTrRowChangeScheduleDescription.Id = "fdsOptionsP2Gen_tblOptionsTable_trRowChangeScheduleDescription";
                this._fdsOptionsP2GenTblOptionsTableTrRowChangeScheduleDescription.CssClass = "OptionDescription";
                this._fdsOptionsP2GenTblOptionsTableTrRowChangeScheduleDescription.IsVisible = new DelegateValueWrapper<bool?>(delegate {
                    return Model.ShowAmendmentChangeSchedule.IsVisible;});
                // Both rows have the same parent, the options table field, so it must be set
                // before either row is built.
                this._fdsOptionsP2GenTblOptionsTableTrRowChangeScheduleDescription.ParentElement = this._fdsOptionsP2GenTblOptionsTable;
                _fdsOptionsP2GenTblOptionsTableTrRowChangeScheduleDescription.Cells = new MVCViewTableCellCollection();
                this.InitializeOptionsP2GenOptionsTableRowChangeScheduleDescriptionCell1Element();
                _fdsOptionsP2GenTblOptionsTableTrRowChangeScheduleDescription.Cells.Add(_fdsOptionsP2GenTblOptionsTableTrRowChangeScheduleDescriptionTdCell1);
                this.AddViewElementInstance("OptionsP2GenOptionsTableRowChangeScheduleDescription", this._fdsOptionsP2GenTblOptionsTableTrRowChangeScheduleDescription);
            }
        }
        
        /// <summary>
        /// Builds the description cell, spanning two columns, and adds the explanatory span as its
        /// only child. The cell field is assigned before the span initializer runs, so the span's
        /// ParentElement is this cell.
        /// </summary>
        public virtual void InitializeOptionsP2GenOptionsTableRowChangeScheduleDescriptionCell1Element() {
            if ((this._fdsOptionsP2GenTblOptionsTableTrRowChangeScheduleDescriptionTdCell1 == null)) {
                this._fdsOptionsP2GenTblOptionsTableTrRowChangeScheduleDescriptionTdCell1 = new MVCViewTableCell();
                this._fdsOptionsP2GenTblOptionsTableTrRowChangeScheduleDescriptionTdCell1.Controller = this;
                this._fdsOptionsP2GenTblOptionsTableTrRowChangeScheduleDescriptionTdCell1.Id = "fdsOptionsP2Gen_tblOptionsTable_trRowChangeScheduleDescription_tdCell1";
                this._fdsOptionsP2GenTblOptionsTableTrRowChangeScheduleDescriptionTdCell1.ParentElement = this._fdsOptionsP2GenTblOptionsTableTrRowChangeScheduleDescription;
                // IntValueWrapper(2) makes the cell span two columns of the options table.
                this._fdsOptionsP2GenTblOptionsTableTrRowChangeScheduleDescriptionTdCell1.ColumnSpan = new IntValueWrapper(2);
                _fdsOptionsP2GenTblOptionsTableTrRowChangeScheduleDescriptionTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeThisTypeOfChangeWillAllowYouToGenElement();
                _fdsOptionsP2GenTblOptionsTableTrRowChangeScheduleDescriptionTdCell1.ChildElements.Add(this._spnThisTypeOfChangeWillAllowYouToGen);
                this._fdsOptionsP2GenTblOptionsTableTrRowChangeScheduleDescriptionTdCell1.ColumnSpan = new IntValueWrapper(2);
                this.AddViewElementInstance("OptionsP2GenOptionsTableRowChangeScheduleDescriptionCell1", this._fdsOptionsP2GenTblOptionsTableTrRowChangeScheduleDescriptionTdCell1);
            }
        }
        
        /// <summary>
        /// Builds the explanatory span for the schedule-change description. It follows the same
        /// pattern as the object-classification span: one shared text wrapper, the optional
        /// sentence-values attribute, and registration on first build.
        /// </summary>
        public virtual void InitializeThisTypeOfChangeWillAllowYouToGenElement() {
            if ((this._spnThisTypeOfChangeWillAllowYouToGen == null)) {
                // The same wrapper is used for HelpText, Title and Text, so the tooltip and the
                // visible text always match.
                StringValueWrapper spnThisTypeOfChangeWillAllowYouToGenTextValueWrapper = new StringValueWrapper("This type of change will allow you to postpone or bring back the dates scheduled for t" +
                        "his request");
                this._spnThisTypeOfChangeWillAllowYouToGen = new MVCViewSpan("BusinessLine.Tendering.ProcedureEdit.spnThisTypeOfChangeWillAllowYouToGen");
                this._spnThisTypeOfChangeWillAllowYouToGen.Controller = this;
                this._spnThisTypeOfChangeWillAllowYouToGen.Id = "spnThisTypeOfChangeWillAllowYouToGen";
                this._spnThisTypeOfChangeWillAllowYouToGen.ParentElement = this._fdsOptionsP2GenTblOptionsTableTrRowChangeScheduleDescriptionTdCell1;
                this._spnThisTypeOfChangeWillAllowYouToGen.HelpText = spnThisTypeOfChangeWillAllowYouToGenTextValueWrapper;
                this._spnThisTypeOfChangeWillAllowYouToGen.Title = spnThisTypeOfChangeWillAllowYouToGenTextValueWrapper;
                this._spnThisTypeOfChangeWillAllowYouToGen.Text = spnThisTypeOfChangeWillAllowYouToGenTextValueWrapper;
                // The attribute is written only for StringFormatValueWrapper text. Each value maps
                // to an entry with an empty Key, and a value without content becomes "".
                if ((_spnThisTypeOfChangeWillAllowYouToGen.Text is StringFormatValueWrapper)) {
                    List<object> _spnThisTypeOfChangeWillAllowYouToGen_SentenceValues = new List<object>();
                    StringFormatValueWrapper _spnThisTypeOfChangeWillAllowYouToGen_TextAsStringFormatValueWrapper = (_spnThisTypeOfChangeWillAllowYouToGen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> _spnThisTypeOfChangeWillAllowYouToGen_Value in _spnThisTypeOfChangeWillAllowYouToGen_TextAsStringFormatValueWrapper.Values) {
                        _spnThisTypeOfChangeWillAllowYouToGen_SentenceValues.Add(new {
                            Key = string.Empty,
                            Value = _spnThisTypeOfChangeWillAllowYouToGen_Value.HasValue ? _spnThisTypeOfChangeWillAllowYouToGen_Value.Value : string.Empty,
                        });
                    }
                    this._spnThisTypeOfChangeWillAllowYouToGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_spnThisTypeOfChangeWillAllowYouToGen_SentenceValues);
                }
                // The key "ThisTypeOfChangeWillAllowYouToGen" identifies this span when it is
                // registered. Registration runs once, because it is inside the null guard.
                this.AddViewElementInstance("ThisTypeOfChangeWillAllowYouToGen", this._spnThisTypeOfChangeWillAllowYouToGen);
            }
        }
    }
}
