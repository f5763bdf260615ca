/*
 * Builds part of the view element tree for the procedure edit page, on demand: a text box for the
 * national notice platform, a validation cell, and the international announcement fieldset with
 * its table, publish-date row and that row's cells. Each Initialize method constructs its element
 * only while the backing field is still null, stores it in that field, then registers it under a
 * string key through AddViewElementInstance. Container methods assign their own field first,
 * create an empty child collection, call each child's Initialize method and then add the child's
 * field. As a result, children get a non-null ParentElement and appear in call order. Visibility
 * of the fieldset and the date row is given as delegates that read the model when evaluated, not
 * when the element is built.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    ///<summary>
    /// Controller part for Controller ProcedureEdit
    ///</summary>
    public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        /// <summary>
        /// Creates the text box bound to the request's NationalOfficialNoticePlatform node, limited
        /// to 50 characters. It reads _trNationalOfficialNoticePlatformRowTdCell2 and
        /// _lblNationalOfficialPublishingNoticePlatformLabel as they are at call time, so those
        /// fields must be initialized first. Otherwise the box gets a null parent and a null label.
        /// </summary>
        public virtual void InitializeNationalOfficialPublishingNoticePlatformBoxElement()
        {
            // The null check makes a repeated call do nothing, so a parent that calls this after
            // it has already run reuses the existing instance, and the instance is registered only
            // once.
            if(_txtNationalOfficialPublishingNoticePlatformBox == null)            
            {
                // One wrapper instance serves as both the help text and the title.
                StringValueWrapper swNationalOfficialPublishingNoticePlatformBoxHelpText = new StringValueWrapper("");
                
                // ValueNode is a delegate that is re-read on each access, while Value holds the
                // node present at construction. If the request's node is later replaced, only
                // ValueNode sees the new one.
                var curVieweNationalOfficialPublishingNoticePlatformBox = new MVCViewTextBox("BusinessLine.Tendering.ProcedureEdit.txtNationalOfficialPublishingNoticePlatformBox")
                {
                    Controller = this,
                    Id = "txtNationalOfficialPublishingNoticePlatformBox",
                    Name = "txtNationalOfficialPublishingNoticePlatformBox",
                    ValueNode = () => Model.CurrentRequest.Value.NationalOfficialNoticePlatform,
                    ParentElement = _trNationalOfficialNoticePlatformRowTdCell2,
                    HelpText = swNationalOfficialPublishingNoticePlatformBoxHelpText,
                    Title = swNationalOfficialPublishingNoticePlatformBoxHelpText,
                    Value = Model.CurrentRequest.Value.NationalOfficialNoticePlatform,
                    MaxLength = 50,
                };
                this._txtNationalOfficialPublishingNoticePlatformBox = curVieweNationalOfficialPublishingNoticePlatformBox;
                
                _txtNationalOfficialPublishingNoticePlatformBox.AssociatedLabel = _lblNationalOfficialPublishingNoticePlatformLabel;
                
                // The node identifier is attached only when the request has a value and its
                // platform node is non-null and enabled. In every other case the node's NodeId is
                // left unchanged.
                if(Model.CurrentRequest.HasValue && !object.ReferenceEquals(Model.CurrentRequest.Value.NationalOfficialNoticePlatform, null) && Model.CurrentRequest.Value.NationalOfficialNoticePlatform.IsEnabled)
                {
                    // The identifier links the node to this box by the same name as the element,
                    // and carries a label text and the sentence code of the associated label
                    // element.
                    MVCViewElementNodeIdentifier identifierNationalOfficialPublishingNoticePlatformBox = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.NationalOfficialNoticePlatform);
                    identifierNationalOfficialPublishingNoticePlatformBox.Name = "txtNationalOfficialPublishingNoticePlatformBox";
                    
                    identifierNationalOfficialPublishingNoticePlatformBox.Label = new StringValueWrapper("Publication Orgam");
                    identifierNationalOfficialPublishingNoticePlatformBox.SentenceCode=new StringValueWrapper(@"BusinessLine.Tendering.ProcedureEdit.lblNationalOfficialPublishingNoticePlatformLabel");
                    Model.CurrentRequest.Value.NationalOfficialNoticePlatform.NodeId=identifierNationalOfficialPublishingNoticePlatformBox;
                }
                
                // Registered under a key without the txt prefix, while Id and Name keep it.
                AddViewElementInstance("NationalOfficialPublishingNoticePlatformBox", _txtNationalOfficialPublishingNoticePlatformBox);
            }
        }



        /// <summary>
        /// Creates the row's third cell, styled Validation, with no children. Its parent is
        /// whatever _trNationalOfficialNoticePlatformRow holds when this runs.
        /// </summary>
        public virtual void InitializeNationalOfficialNoticePlatformRowCell3Element()
        {
            if(_trNationalOfficialNoticePlatformRowTdCell3 == null)            
            {
                var curViewetrNationalOfficialNoticePlatformRowtdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trNationalOfficialNoticePlatformRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trNationalOfficialNoticePlatformRow,
                };
                this._trNationalOfficialNoticePlatformRowTdCell3 = curViewetrNationalOfficialNoticePlatformRowtdCell3;
                
                AddViewElementInstance("NationalOfficialNoticePlatformRowCell3", _trNationalOfficialNoticePlatformRowTdCell3);
            }
        }



        /// <summary>
        /// Creates the international announcement fieldset under _divRequestSettingsWrapper and
        /// builds its single table child.
        /// </summary>
        public virtual void InitializeInternationalAnnouncementElement()
        {
            if(_fdsInternationalAnnouncement == null)            
            {
                StringValueWrapper swInternationalAnnouncementLegend = new StringValueWrapper("International Announcement");
                
                var curViewefdsInternationalAnnouncement = new MVCViewFieldSet("BusinessLine.Tendering.ProcedureEdit.fdsInternationalAnnouncement")
                {
                    Controller = this,
                    Id = "fdsInternationalAnnouncement",
                    IsVisible = new DelegateValueWrapper<bool?>(()=>(Model.CurrentRequest.Value.InternationalOfficialPublishingDate.IsVisible||Model.CurrentRequest.Value.InternationalOfficialNoticeNumber.IsVisible)&& Equals(Model.CurrentRequest.Value.BuyerDossierContractScope.Value,ContractScopeDataContract.Works)),
                    ParentElement = _divRequestSettingsWrapper,
                };
                
                // Assigned before the table is initialized, because the table copies this field
                // into its ParentElement.
                _fdsInternationalAnnouncement = curViewefdsInternationalAnnouncement;
                // The legend text and sentence code are set after construction, on the stored
                // field.
                _fdsInternationalAnnouncement.Legend = new StringValueWrapper("International Announcement");
                this._fdsInternationalAnnouncement.SentenceCode = @"BusinessLine.Tendering.ProcedureEdit.fdsInternationalAnnouncement";
                this._fdsInternationalAnnouncement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // If the table was already built, this call does nothing and the existing table is
                // added below.
                InitializeInternationalAnnouncementInternationalAnnouncementTableElement();
                
            _fdsInternationalAnnouncement.ChildElements.Add(this._fdsInternationalAnnouncementTblInternationalAnnouncementTable);
                AddViewElementInstance("InternationalAnnouncement", _fdsInternationalAnnouncement);
            }
        }



        /// <summary>
        /// Creates the form table holding three rows in this order: the publish-date row, the
        /// online publishing-date row and the notice-number row.
        /// </summary>
        public virtual void InitializeInternationalAnnouncementInternationalAnnouncementTableElement()
        {
            if(_fdsInternationalAnnouncementTblInternationalAnnouncementTable == null)            
            {
                var curViewefdsInternationalAnnouncementtblInternationalAnnouncementTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "fdsInternationalAnnouncement_tblInternationalAnnouncementTable",
                    CssClass = "Form",
                    ParentElement = _fdsInternationalAnnouncement,
                };
                // Stored before the rows are built so that each row's ParentElement refers to this
                // table.
                this._fdsInternationalAnnouncementTblInternationalAnnouncementTable = curViewefdsInternationalAnnouncementtblInternationalAnnouncementTable;
                
                this._fdsInternationalAnnouncementTblInternationalAnnouncementTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The order of these call and Add pairs sets the row order. Each Add relies on the
                // preceding call having filled its field.
                InitializeJOUEPublishDateRowElement();
                
            _fdsInternationalAnnouncementTblInternationalAnnouncementTable.ChildElements.Add(this._trJOUEPublishDateRow);
                InitializeInternationalAnnouncementInternationalAnnouncementTableEffectiveRequestOnlinePublishingDateRowElement();
                
            _fdsInternationalAnnouncementTblInternationalAnnouncementTable.ChildElements.Add(this._fdsInternationalAnnouncementTblInternationalAnnouncementTableTrEffectiveRequestOnlinePublishingDateRow);
                InitializeInternationalOfficialNoticeNumberRowElement();
                
            _fdsInternationalAnnouncementTblInternationalAnnouncementTable.ChildElements.Add(this._trInternationalOfficialNoticeNumberRow);
                AddViewElementInstance("InternationalAnnouncementInternationalAnnouncementTable", _fdsInternationalAnnouncementTblInternationalAnnouncementTable);
            }
        }



        /// <summary>
        /// Creates the publish-date row. Its visibility is one branch of the fieldset's condition:
        /// the date field must be visible and the contract scope must equal Works.
        /// </summary>
        public virtual void InitializeJOUEPublishDateRowElement()
        {
            if(_trJOUEPublishDateRow == null)            
            {
                var curViewetrJOUEPublishDateRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trJOUEPublishDateRow",
                    IsVisible = new DelegateValueWrapper<bool?>(()=>Model.CurrentRequest.Value.InternationalOfficialPublishingDate.IsVisible&& Equals(Model.CurrentRequest.Value.BuyerDossierContractScope.Value,ContractScopeDataContract.Works)),
                    ParentElement = _fdsInternationalAnnouncementTblInternationalAnnouncementTable,
                };
                this._trJOUEPublishDateRow = curViewetrJOUEPublishDateRow;
                
                // Rows hold cells in a dedicated cell collection rather than a generic child
                // collection.
                this._trJOUEPublishDateRow.Cells = new MVCViewTableCellCollection();
                // The three cells are added in order: label, field, validation.
                InitializeJOUEPublishDateRowCell1Element();
                
            _trJOUEPublishDateRow.Cells.Add(this._trJOUEPublishDateRowTdCell1);
                InitializeJOUEPublishDateRowCell2Element();
                
            _trJOUEPublishDateRow.Cells.Add(this._trJOUEPublishDateRowTdCell2);
                InitializeJOUEPublishDateRowCell3Element();
                
            _trJOUEPublishDateRow.Cells.Add(this._trJOUEPublishDateRowTdCell3);
                AddViewElementInstance("JOUEPublishDateRow", _trJOUEPublishDateRow);
            }
        }



        /// <summary>
        /// Creates the label cell, styled Label, containing only the publish-date label.
        /// </summary>
        public virtual void InitializeJOUEPublishDateRowCell1Element()
        {
            if(_trJOUEPublishDateRowTdCell1 == null)            
            {
                var curViewetrJOUEPublishDateRowtdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trJOUEPublishDateRow_tdCell1",
                    CssClass = "Label",
                    ParentElement = _trJOUEPublishDateRow,
                };
                this._trJOUEPublishDateRowTdCell1 = curViewetrJOUEPublishDateRowtdCell1;
                
                this._trJOUEPublishDateRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeJOUEPublishDateGenElement();
                
            _trJOUEPublishDateRowTdCell1.ChildElements.Add(this._lblJOUEPublishDateGen);
                AddViewElementInstance("JOUEPublishDateRowCell1", _trJOUEPublishDateRowTdCell1);
            }
        }



        /// <summary>
        /// Creates the publish-date label. The same wrapper supplies its help text, title and text.
        /// AssociatedElementId names the date box by id string only, so the box need not exist yet.
        /// </summary>
        public virtual void InitializeJOUEPublishDateGenElement()
        {
            if(_lblJOUEPublishDateGen == null)            
            {
                StringValueWrapper swJOUEPublishDateGenHelpText = new StringValueWrapper("JOUE Publish Date");
                
                var curViewelblJOUEPublishDateGen = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblJOUEPublishDateGen")
                {
                    Controller = this,
                    Id = "lblJOUEPublishDateGen",
                    ParentElement = _trJOUEPublishDateRowTdCell1,
                    HelpText = swJOUEPublishDateGenHelpText,
                    Title = swJOUEPublishDateGenHelpText,
                    Text = swJOUEPublishDateGenHelpText,
                    AssociatedElementId = "dtmbJOUEPublishDateBox",
                };
                this._lblJOUEPublishDateGen = curViewelblJOUEPublishDateGen;
                
                // The block runs only when the text wrapper is a format wrapper. Each format value
                // becomes an object whose test property is empty and whose test2 property holds
                // the value, or empty when there is none. For example, values A and none give two
                // entries: test2 A and test2 empty. The list is serialized into the
                // data-sentencevalues attribute.
                if (_lblJOUEPublishDateGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues=new List<object>();
                    StringFormatValueWrapper textAsFormatWrapper = _lblJOUEPublishDateGen.Text as StringFormatValueWrapper;
                    foreach(var item in textAsFormatWrapper.Values)
                    {
                        sentenceValues.Add(new { test=string.Empty, test2= item.HasValue?item.Value:string.Empty});
                    }
                    _lblJOUEPublishDateGen.Attributes["data-sentencevalues"]=JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                AddViewElementInstance("JOUEPublishDateGen", _lblJOUEPublishDateGen);
            }
        }



        /// <summary>
        /// Creates the field cell, styled Field, containing the hidden contract-scope element
        /// followed by the date box.
        /// </summary>
        public virtual void InitializeJOUEPublishDateRowCell2Element()
        {
            if(_trJOUEPublishDateRowTdCell2 == null)            
            {
                var curViewetrJOUEPublishDateRowtdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trJOUEPublishDateRow_tdCell2",
                    CssClass = "Field",
                    ParentElement = _trJOUEPublishDateRow,
                };
                this._trJOUEPublishDateRowTdCell2 = curViewetrJOUEPublishDateRowtdCell2;
                
                this._trJOUEPublishDateRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The hidden element is built and added before the date box, so it comes first
                // among the cell's children.
                InitializeJOUEPublishDateRowCell2BuyerDossierContractScopeElement();
                
            _trJOUEPublishDateRowTdCell2.ChildElements.Add(this._trJOUEPublishDateRowTdCell2HdnBuyerDossierContractScope);
                // The date box's own builder is called here, and the resulting field is added
                // right after.
                InitializeJOUEPublishDateBoxElement();
                
            _trJOUEPublishDateRowTdCell2.ChildElements.Add(this._dtmbJOUEPublishDateBox);
                // Registered last, after both children are in the collection.
                AddViewElementInstance("JOUEPublishDateRowCell2", _trJOUEPublishDateRowTdCell2);
            }
        }

    }
}
