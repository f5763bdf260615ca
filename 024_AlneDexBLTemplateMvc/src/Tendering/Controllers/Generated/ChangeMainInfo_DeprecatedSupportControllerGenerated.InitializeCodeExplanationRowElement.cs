/*
 * Builds, on demand, part of this controller's view tree: a warning row inside the main-info
 * table, plus a line break and a button-line div that hang off the main-info fieldset. Each method
 * creates its element only while the backing field is still null. It binds the element to this
 * controller, gives it a fixed Id and a parent read from a field set earlier, and stores it. It
 * then calls its children's initializers and adds the resulting fields to its own cell or child
 * collection. Parents are stored before their children are built, so each child's ParentElement
 * points at the parent just created. The row's visibility is a delegate that reads the Model each
 * time it is evaluated, not a value fixed at build time.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Collections.Generic;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeMainInfo_DeprecatedSupportControllerGenerated : BusinessLineSupportControllerBase<OpportunityDossierWorkAreaModel>
    {
        
        /// <summary>
        /// Initializes the _trCodeExplanationRow element and all subsequent children elements
        /// </summary>
        public virtual void InitializeCodeExplanationRowElement()
        {
            // The null check makes the build run once per controller instance; a second call does
            // nothing, so the two cells are never added to Cells twice.
            if ((_trCodeExplanationRow == null))
            {
                ChangeMainInfo_DeprecatedSupportControllerGenerated @__generated_ControllerMember_ = this;
                MVCViewTableRow @__generated_ControllerMember_5;
                // The row gets a null constructor argument and is identified by the Id set next;
                // the nested elements below prefix their Ids with their ancestors' Ids, e.g.
                // trCodeExplanationRow_tdCodeExplanationCell1.
                @__generated_ControllerMember_5 = new MVCViewTableRow(null);
                @__generated_ControllerMember_5.Controller = this;
                @__generated_ControllerMember_5.Id = "trCodeExplanationRow";
                MVCViewTableRow @__generated_ControllerMember_4;
                // Both locals refer to the same row object, so the visibility set through this one
                // applies to the row that is stored later.
                @__generated_ControllerMember_4 = @__generated_ControllerMember_5;
                // The delegate runs on evaluation, not here, so it reflects the Model's current
                // values. The row is hidden unless HasOtherReplyManagingAuthorities has a value
                // and that value is true.
                @__generated_ControllerMember_4.IsVisible = new DelegateValueWrapper<bool?>(() => {
                            if (Model.HasOtherReplyManagingAuthorities.HasValue) {
                                bool? hasOtherAuthorities = Model.HasOtherReplyManagingAuthorities.Value;
                                if (hasOtherAuthorities == true) {
                                    // Once the flag is true, the reply list matters only when it
                                    // has a value; then the row shows when ChildNodesCount is at
                                    // least 0, e.g. a count of 3 gives true. With no list value
                                    // the row shows anyway.
                                    if (Model.ReplyList.HasValue) {
                                        return Model.ReplyList.Value.ChildNodesCount >= 0;
                                    }
                                    return true;
                                }
                            }
                    // Reached when the flag has no value or holds false, so an unanswered flag
                    // hides the row just as an explicit false does.
                    return false;}
                 );
                // The parent is read from the table field at this moment; if that table has not
                // been initialized yet, the row's ParentElement stays null, so the table's
                // initializer should run first.
                @__generated_ControllerMember_5.ParentElement = this._fdsMainInfoP2GenTblChangeMainInfo;
                // The row must be stored before the cells are built: the cell initializers read
                // _trCodeExplanationRow for their ParentElement and would get null if this
                // assignment came after them.
                @__generated_ControllerMember_._trCodeExplanationRow = @__generated_ControllerMember_5;
                // Cells are added in call order, so the label cell precedes the field cell; each
                // initializer must run before its Add, or a null field would be added.
                _trCodeExplanationRow.Cells = new MVCViewTableCellCollection();
                this.InitializeCodeExplanationRowCodeExplanationCell1Element();
                _trCodeExplanationRow.Cells.Add(_trCodeExplanationRowTdCodeExplanationCell1);
                this.InitializeCodeExplanationRowCodeExplanationCell2Element();
                _trCodeExplanationRow.Cells.Add(_trCodeExplanationRowTdCodeExplanationCell2);
            }
        }
        
        /// <summary>
        /// Initializes the _trCodeExplanationRowTdCodeExplanationCell1 element and all subsequent children elements
        /// </summary>
        public virtual void InitializeCodeExplanationRowCodeExplanationCell1Element()
        {
            // Cell 1 gets no children here; its Label class pairs it with the Field-classed cell 2
            // as the row's two columns.
            if ((_trCodeExplanationRowTdCodeExplanationCell1 == null))
            {
                ChangeMainInfo_DeprecatedSupportControllerGenerated @__generated_ControllerMember_ = this;
                MVCViewTableCell @__generated_ControllerMember_6;
                @__generated_ControllerMember_6 = new MVCViewTableCell(null);
                @__generated_ControllerMember_6.Controller = this;
                @__generated_ControllerMember_6.Id = "trCodeExplanationRow_tdCodeExplanationCell1";
                @__generated_ControllerMember_6.CssClass = "Label";
                @__generated_ControllerMember_6.ParentElement = this._trCodeExplanationRow;
                @__generated_ControllerMember_._trCodeExplanationRowTdCodeExplanationCell1 = @__generated_ControllerMember_6;
            }
        }
        
        /// <summary>
        /// Initializes the _trCodeExplanationRowTdCodeExplanationCell2 element and all subsequent children elements
        /// </summary>
        public virtual void InitializeCodeExplanationRowCodeExplanationCell2Element()
        {
            // If this cell already exists the method returns without rebuilding, and the caller
            // still adds the existing instance to the row's Cells.
            if ((_trCodeExplanationRowTdCodeExplanationCell2 == null))
            {
                ChangeMainInfo_DeprecatedSupportControllerGenerated @__generated_ControllerMember_7;
                @__generated_ControllerMember_7 = this;
                MVCViewTableCell @__generated_ControllerMember_8;
                @__generated_ControllerMember_8 = new MVCViewTableCell(null);
                @__generated_ControllerMember_8.Controller = this;
                @__generated_ControllerMember_8.Id = "trCodeExplanationRow_tdCodeExplanationCell2";
                @__generated_ControllerMember_8.CssClass = "Field";
                @__generated_ControllerMember_8.ParentElement = this._trCodeExplanationRow;
                @__generated_ControllerMember_7._trCodeExplanationRowTdCodeExplanationCell2 = @__generated_ControllerMember_8;
                // The child collection is created after the cell is stored, so the information div
                // built next can take this cell as its parent.
                _trCodeExplanationRowTdCodeExplanationCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeInformationDivElement();
                _trCodeExplanationRowTdCodeExplanationCell2.ChildElements.Add(_divInformationDiv);
            }
        }
        
        /// <summary>
        /// Initializes the _divInformationDiv element and all subsequent children elements
        /// </summary>
        public virtual void InitializeInformationDivElement()
        {
            if ((_divInformationDiv == null))
            {
                ChangeMainInfo_DeprecatedSupportControllerGenerated @__generated_ControllerMember_;
                @__generated_ControllerMember_ = this;
                MVCViewDiv @__generated_ControllerMember_9;
                @__generated_ControllerMember_9 = new MVCViewDiv(null);
                @__generated_ControllerMember_9.Controller = this;
                @__generated_ControllerMember_9.Id = "divInformationDiv";
                @__generated_ControllerMember_9.ParentElement = this._trCodeExplanationRowTdCodeExplanationCell2;
                @__generated_ControllerMember_._divInformationDiv = @__generated_ControllerMember_9;
                // The collection is set through the local rather than the field; both point to the
                // same div, so the later Add through _divInformationDiv reaches this collection.
                @__generated_ControllerMember_9.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeInformationDivTableInformationElement();
                _divInformationDiv.ChildElements.Add(_divInformationDivTblTableInformation);
            }
        }
        
        /// <summary>
        /// Initializes the _divInformationDivTblTableInformation element and all subsequent children elements
        /// </summary>
        public virtual void InitializeInformationDivTableInformationElement()
        {
            // Same lazy pattern: the table is created once, stored, then given its single
            // information row.
            if ((_divInformationDivTblTableInformation == null))
            {
                ChangeMainInfo_DeprecatedSupportControllerGenerated @__generated_ControllerMember_10;
                @__generated_ControllerMember_10 = this;
                MVCViewTable @__generated_ControllerMember_11;
                @__generated_ControllerMember_11 = new MVCViewTable(null);
                @__generated_ControllerMember_11.Controller = this;
                @__generated_ControllerMember_11.Id = "divInformationDiv_tblTableInformation";
                // The warning look comes from this CSS class on the table, which holds one row
                // with an icon cell and a text cell.
                @__generated_ControllerMember_11.CssClass = "MessageWarningChangeMainInfo";
                @__generated_ControllerMember_11.ParentElement = this._divInformationDiv;
                @__generated_ControllerMember_10._divInformationDivTblTableInformation = @__generated_ControllerMember_11;
                _divInformationDivTblTableInformation.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeInformationDivTableInformationInformationRow1Element();
                _divInformationDivTblTableInformation.ChildElements.Add(_divInformationDivTblTableInformationTrInformationRow1);
            }
        }
        
        /// <summary>
        /// Initializes the _divInformationDivTblTableInformationTrInformationRow1 element and all subsequent children elements
        /// </summary>
        public virtual void InitializeInformationDivTableInformationInformationRow1Element()
        {
            if ((_divInformationDivTblTableInformationTrInformationRow1 == null))
            {
                ChangeMainInfo_DeprecatedSupportControllerGenerated @__generated_ControllerMember_12;
                @__generated_ControllerMember_12 = this;
                MVCViewTableRow @__generated_ControllerMember_13;
                @__generated_ControllerMember_13 = new MVCViewTableRow(null);
                @__generated_ControllerMember_13.Controller = this;
                @__generated_ControllerMember_13.Id = "divInformationDiv_tblTableInformation_trInformationRow1";
                @__generated_ControllerMember_13.ParentElement = this._divInformationDivTblTableInformation;
                @__generated_ControllerMember_12._divInformationDivTblTableInformationTrInformationRow1 = @__generated_ControllerMember_13;
                // The icon cell is added before the text cell, which fixes their order in the row.
                _divInformationDivTblTableInformationTrInformationRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeInformationDivTableInformationInformationRow1InformationCell1Element();
                _divInformationDivTblTableInformationTrInformationRow1.Cells.Add(_divInformationDivTblTableInformationTrInformationRow1TdInformationCell1);
                this.InitializeInformationDivTableInformationInformationRow1InformationCell2Element();
                _divInformationDivTblTableInformationTrInformationRow1.Cells.Add(_divInformationDivTblTableInformationTrInformationRow1TdInformationCell2);
            }
        }
        
        /// <summary>
        /// Initializes the _divInformationDivTblTableInformationTrInformationRow1TdInformationCell1 element and all subsequent children elements
        /// </summary>
        public virtual void InitializeInformationDivTableInformationInformationRow1InformationCell1Element()
        {
            if ((_divInformationDivTblTableInformationTrInformationRow1TdInformationCell1 == null))
            {
                ChangeMainInfo_DeprecatedSupportControllerGenerated @__generated_ControllerMember_14;
                @__generated_ControllerMember_14 = this;
                MVCViewTableCell @__generated_ControllerMember_15;
                @__generated_ControllerMember_15 = new MVCViewTableCell(null);
                @__generated_ControllerMember_15.Controller = this;
                @__generated_ControllerMember_15.Id = "divInformationDiv_tblTableInformation_trInformationRow1_tdInformationCell1";
                @__generated_ControllerMember_15.ParentElement = this._divInformationDivTblTableInformationTrInformationRow1;
                @__generated_ControllerMember_14._divInformationDivTblTableInformationTrInformationRow1TdInformationCell1 = @__generated_ControllerMember_15;
                _divInformationDivTblTableInformationTrInformationRow1TdInformationCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The icon cell's only child is the warning image, built and stored before this
                // Add reads its field.
                this.InitializeMessageImageP2GenElement();
                _divInformationDivTblTableInformationTrInformationRow1TdInformationCell1.ChildElements.Add(_imgMessageImageP2Gen);
            }
        }
        
        /// <summary>
        /// Initializes the _imgMessageImageP2Gen element and all subsequent children elements
        /// </summary>
        public virtual void InitializeMessageImageP2GenElement()
        {
            if ((_imgMessageImageP2Gen == null))
            {
                // One wrapper instance is shared by HelpText and Title, while Alt gets its own
                // wrapper with the same text, so a change to the shared instance affects HelpText
                // and Title but not Alt.
                StringValueWrapper @__generated_ControllerMember_3 = new StringValueWrapper("Warning");
                ChangeMainInfo_DeprecatedSupportControllerGenerated @__generated_ControllerMember_16;
                @__generated_ControllerMember_16 = this;
                MVCViewImage @__generated_ControllerMember_17;
                // Unlike the containers above, which pass null, the image and the span below
                // receive a dotted key naming this element within the business line, area and
                // screen.
                @__generated_ControllerMember_17 = new MVCViewImage("BusinessLine.Tendering.ChangeMainInfo_Deprecated.imgMessageImageP2GenAlt");
                @__generated_ControllerMember_17.Controller = this;
                @__generated_ControllerMember_17.Id = "imgMessageImageP2Gen";
                @__generated_ControllerMember_17.Alt = new StringValueWrapper("Warning");
                @__generated_ControllerMember_17.ParentElement = this._divInformationDivTblTableInformationTrInformationRow1TdInformationCell1;
                @__generated_ControllerMember_17.HelpText = @__generated_ControllerMember_3;
                @__generated_ControllerMember_17.Title = @__generated_ControllerMember_3;
                // The relative image path goes through GenerateContentUrl, so the final URL
                // depends on how this controller resolves content; the doubled backslash is the C#
                // escape for one backslash.
                @__generated_ControllerMember_17.Source = new StringValueWrapper(this.GenerateContentUrl("Images\\basic16 (35).png"));
                @__generated_ControllerMember_16._imgMessageImageP2Gen = @__generated_ControllerMember_17;
                // Adds 5px of right padding so the icon sits apart from the warning text in the
                // neighbouring cell.
                _imgMessageImageP2Gen.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("padding-right:5px");
            }
        }
        
        /// <summary>
        /// Initializes the _divInformationDivTblTableInformationTrInformationRow1TdInformationCell2 element and all subsequent children elements
        /// </summary>
        public virtual void InitializeInformationDivTableInformationInformationRow1InformationCell2Element()
        {
            // The text cell's only child is the warning span; the cell is stored first so the
            // span's ParentElement points at it.
            if ((_divInformationDivTblTableInformationTrInformationRow1TdInformationCell2 == null))
            {
                ChangeMainInfo_DeprecatedSupportControllerGenerated @__generated_ControllerMember_18;
                @__generated_ControllerMember_18 = this;
                MVCViewTableCell @__generated_ControllerMember_19;
                @__generated_ControllerMember_19 = new MVCViewTableCell(null);
                @__generated_ControllerMember_19.Controller = this;
                @__generated_ControllerMember_19.Id = "divInformationDiv_tblTableInformation_trInformationRow1_tdInformationCell2";
                @__generated_ControllerMember_19.ParentElement = this._divInformationDivTblTableInformationTrInformationRow1;
                @__generated_ControllerMember_18._divInformationDivTblTableInformationTrInformationRow1TdInformationCell2 = @__generated_ControllerMember_19;
                _divInformationDivTblTableInformationTrInformationRow1TdInformationCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeChangingReplyingAuthorityWillMGenElement();
                _divInformationDivTblTableInformationTrInformationRow1TdInformationCell2.ChildElements.Add(_spnChangingReplyingAuthorityWillMGen);
            }
        }
        
        /// <summary>
        /// Initializes the _spnChangingReplyingAuthorityWillMGen element and all subsequent children elements
        /// </summary>
        public virtual void InitializeChangingReplyingAuthorityWillMGenElement()
        {
            if ((_spnChangingReplyingAuthorityWillMGen == null))
            {
                // One wrapper serves as Text, Title and HelpText, so the tooltip and help text
                // repeat the visible warning sentence.
                StringValueWrapper @__generated_ControllerMember_0 = new StringValueWrapper("Changing Replying Authority will make you lose access to this opportunity dossier");
                ChangeMainInfo_DeprecatedSupportControllerGenerated @__generated_ControllerMember_20;
                @__generated_ControllerMember_20 = this;
                MVCViewSpan @__generated_ControllerMember_21;
                @__generated_ControllerMember_21 = new MVCViewSpan("BusinessLine.Tendering.ChangeMainInfo_Deprecated.spnChangingReplyingAuthorityWillMGen");
                @__generated_ControllerMember_21.Controller = this;
                @__generated_ControllerMember_21.Id = "spnChangingReplyingAuthorityWillMGen";
                @__generated_ControllerMember_21.ParentElement = this._divInformationDivTblTableInformationTrInformationRow1TdInformationCell2;
                @__generated_ControllerMember_21.HelpText = @__generated_ControllerMember_0;
                @__generated_ControllerMember_21.Title = @__generated_ControllerMember_0;
                @__generated_ControllerMember_21.Text = @__generated_ControllerMember_0;
                // The span is stored before the check below, because that check reads Text back
                // through the field.
                @__generated_ControllerMember_20._spnChangingReplyingAuthorityWillMGen = @__generated_ControllerMember_21;
                // Only format-style text produces sentence values; any other text wrapper skips
                // the block, and no data-sentencevalues attribute is written.
                if ((this._spnChangingReplyingAuthorityWillMGen.Text is StringFormatValueWrapper)) {
                    List<object> list1;
                    list1 = new List<object>();
                    StringFormatValueWrapper __flatJoinTemp;
                    __flatJoinTemp = (this._spnChangingReplyingAuthorityWillMGen.Text as StringFormatValueWrapper);
                    // Each format value becomes an entry with an empty NameP2Text and its value,
                    // or an empty string when the wrapper has no value; e.g. values "10" and one
                    // without a value give ValueP2Text "10" and "".
                    foreach (IValueWrapper<string> item in __flatJoinTemp.Values) {
                        list1.Add(new {NameP2Text = string.Empty, ValueP2Text = (item.HasValue ? item.Value : string.Empty)});
                    }
                    // The list is serialized through JsonHelper into an HTML-attribute string and
                    // set in Attributes, while the style below goes through AddAttributes.
                    this._spnChangingReplyingAuthorityWillMGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(list1);
                }
                // The inline style makes the sentence bold, 12px and blue, and is applied whatever
                // the outcome of the sentence-values step.
                _spnChangingReplyingAuthorityWillMGen.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("font-size: 12px; color: #0070C0; font-weight: bold;");
            }
        }

        /// <summary>
        /// Initializes the _fdsMainInfoP2GenBrkbreak1 element and all subsequent children elements
        /// </summary>
        public virtual void InitializeMainInfoP2Genbreak1Element()
        {
            // The break line has no children; like the button-line div below, it is parented to
            // the main-info fieldset rather than to the table holding the warning row.
            if ((_fdsMainInfoP2GenBrkbreak1 == null))
            {
                ChangeMainInfo_DeprecatedSupportControllerGenerated @__generated_ControllerMember_2;
                @__generated_ControllerMember_2 = this;
                MVCViewBreakline @__generated_ControllerMember_3;
                @__generated_ControllerMember_3 = new MVCViewBreakline(null);
                @__generated_ControllerMember_3.Controller = this;
                @__generated_ControllerMember_3.Id = "fdsMainInfoP2Gen_brkbreak1";
                @__generated_ControllerMember_3.ParentElement = this._fdsMainInfoP2Gen;
                @__generated_ControllerMember_2._fdsMainInfoP2GenBrkbreak1 = @__generated_ControllerMember_3;
            }
        }
        
        /// <summary>
        /// Initializes the _fdsMainInfoP2GenDivDivLink element and all subsequent children elements
        /// </summary>
        public virtual void InitializeMainInfoP2GenDivLinkElement()
        {
            // Builds a container with the button-line class to hold the link added below; the
            // fieldset field must already be set for its parent link to be non-null.
            if ((_fdsMainInfoP2GenDivDivLink == null))
            {
                ChangeMainInfo_DeprecatedSupportControllerGenerated @__generated_ControllerMember_1;
                @__generated_ControllerMember_1 = this;
                MVCViewDiv @__generated_ControllerMember_2;
                @__generated_ControllerMember_2 = new MVCViewDiv(null);
                @__generated_ControllerMember_2.Controller = this;
                @__generated_ControllerMember_2.Id = "fdsMainInfoP2Gen_divDivLink";
                @__generated_ControllerMember_2.CssClass = "FenlalioButtonLine";
                @__generated_ControllerMember_2.ParentElement = this._fdsMainInfoP2Gen;
                @__generated_ControllerMember_1._fdsMainInfoP2GenDivDivLink = @__generated_ControllerMember_2;
                _fdsMainInfoP2GenDivDivLink.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // That initializer must leave _lnkDiffReplyingAuthorityP3Gen set before the Add,
                // or a null entry would be added to the div's children.
                this.InitializeDiffReplyingAuthorityP3GenElement();
                _fdsMainInfoP2GenDivDivLink.ChildElements.Add(_lnkDiffReplyingAuthorityP3Gen);
            }
        }
    }
}
