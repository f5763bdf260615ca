/*
 * Builds, on first use, the "Tender Publicity" fieldset of this amendment-settings controller and
 * the part of its element tree below it. The tree runs from the fieldset to a table, an options
 * row, its cells, a label and a div that wraps the radio-button group. Each Initialize method runs
 * only while its backing field is null. It stores the new element in that field before building
 * its children, so each child can read it as its ParentElement. Children call
 * AddViewElementInstance inside their own initializers, so each child is registered before its
 * parent. Calling a child initializer before its parent's initializer leaves that child's
 * ParentElement null, because the null guard stops any later rebuild.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Web.Mvc;
using System.Web.Script.Serialization;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Api;
using Fenlalio.CommonLibrary.MvcLib.Base;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Events;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Base;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Helpers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{    
    /// <summary>
    /// This is a Generated class and it shouldn't be modified manually.
    /// </summary>
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {        
        #region InitializePublicityFieldAElement
        /// <summary>
        /// Initializes PublicityFieldA. 
        /// </summary>
        public virtual void InitializePublicityFieldAElement()
        {
            // A second call does nothing once the fieldset exists, so the tree is built at most
            // once per controller instance.
            if(_fdsPublicityFieldA == null)
            {
                var fdsPublicityFieldALegend = new StringValueWrapper("Tender Publicity");
                // The same code string is passed to the constructor and set as SentenceCode.
                var fdsPublicityFieldA = new MVCViewFieldSet("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.fdsPublicityFieldA")
                {
                    Controller = this,
                    Id = "fdsPublicityFieldA",
                    IsVisible = new DelegateValueWrapper<bool?>(delegate {return base.Model.CurrentAmendment.Value.OnlyPublicity.IsVisible && !base.Model.IsPublicityAmendment.Value.Value;}), 
                    ParentElement = _divRequestSettingsWrapper, 
                    SentenceCode = "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.fdsPublicityFieldA",
                };
                
                // The field must be set before the table initializer runs, because the table takes
                // _fdsPublicityFieldA as its ParentElement.
                this._fdsPublicityFieldA = fdsPublicityFieldA;
                
                _fdsPublicityFieldA.Legend = fdsPublicityFieldALegend;
                
                // The collection has to exist before the table is added to it; the Add on the next
                // lines appends to it.
                _fdsPublicityFieldA.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializePublicityFieldAPublicityTableAElement();
                // This adds whatever the table field holds after the initializer returns. If the
                // table was built earlier, the existing instance is reused.
                _fdsPublicityFieldA.ChildElements.Add(_fdsPublicityFieldATblPublicityTableA);
                
                // Registration happens only after the whole subtree is built. Every descendant has
                // already been registered under its own key.
                AddViewElementInstance("PublicityFieldA", _fdsPublicityFieldA);
            }
        }
        #endregion //InitializePublicityFieldAElement
        #region InitializePublicityFieldAPublicityTableAElement
        /// <summary>
        /// Initializes PublicityFieldAPublicityTableA. 
        /// </summary>
        public virtual void InitializePublicityFieldAPublicityTableAElement()
        {
            // The guard is the same as in the fieldset initializer. If the fieldset was null when
            // this first ran, the table keeps a null parent.
            if(_fdsPublicityFieldATblPublicityTableA == null)
            {
                // The element is created with a null constructor argument and has no sentence
                // code, unlike the fieldset and the label.
                var fdsPublicityFieldATblPublicityTableA = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "fdsPublicityFieldA_tblPublicityTableA",
                    CssClass = @"Form", 
                    ParentElement = _fdsPublicityFieldA, 
                };
                
                // The table must be stored before its rows are built, because the options row
                // reads this field as its ParentElement.
                this._fdsPublicityFieldATblPublicityTableA = fdsPublicityFieldATblPublicityTableA;
                
                _fdsPublicityFieldATblPublicityTableA.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The rows are added in call order: first the options row, then the
                // awarded-company row.
                InitializePublicityFieldAPublicityTableAOnlyPublicityRowAElement();
                _fdsPublicityFieldATblPublicityTableA.ChildElements.Add(_fdsPublicityFieldATblPublicityTableATrOnlyPublicityRowA);
                
                // This adds whatever _trAwardedCompanyRowA holds after
                // InitializeAwardedCompanyRowAElement returns. The row is a direct child of the
                // table, with no fieldset prefix in its field name.
                InitializeAwardedCompanyRowAElement();
                _fdsPublicityFieldATblPublicityTableA.ChildElements.Add(_trAwardedCompanyRowA);
                
                // The key "PublicityFieldAPublicityTableA" drops the "fds" and "tbl" prefixes that
                // the element Id keeps.
                AddViewElementInstance("PublicityFieldAPublicityTableA", _fdsPublicityFieldATblPublicityTableA);
            }
        }
        #endregion //InitializePublicityFieldAPublicityTableAElement
        #region InitializePublicityFieldAPublicityTableAOnlyPublicityRowAElement
        /// <summary>
        /// Initializes PublicityFieldAPublicityTableAOnlyPublicityRowA. 
        /// </summary>
        public virtual void InitializePublicityFieldAPublicityTableAOnlyPublicityRowAElement()
        {
            // This builds the row once. Each of its cells reads the row field as its parent, so
            // the assignment comes before the cell initializers.
            if(_fdsPublicityFieldATblPublicityTableATrOnlyPublicityRowA == null)
            {
                var fdsPublicityFieldATblPublicityTableATrOnlyPublicityRowA = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsPublicityFieldA_tblPublicityTableA_trOnlyPublicityRowA",
                    ParentElement = _fdsPublicityFieldATblPublicityTableA, 
                };
                
                this._fdsPublicityFieldATblPublicityTableATrOnlyPublicityRowA = fdsPublicityFieldATblPublicityTableATrOnlyPublicityRowA;
                
                // Cells go in a MVCViewTableCellCollection through the Cells property, not in
                // ChildElements as the other containers use.
                _fdsPublicityFieldATblPublicityTableATrOnlyPublicityRowA.Cells = new MVCViewTableCellCollection();
                // The cells are added in this order: the label cell (Cell1), then the field cell
                // (Cell2), then Cell4.
                InitializePublicityFieldAPublicityTableAOnlyPublicityRowACell1Element();
                _fdsPublicityFieldATblPublicityTableATrOnlyPublicityRowA.Cells.Add(_fdsPublicityFieldATblPublicityTableATrOnlyPublicityRowATdCell1);
                InitializePublicityFieldAPublicityTableAOnlyPublicityRowACell2Element();
                _fdsPublicityFieldATblPublicityTableATrOnlyPublicityRowA.Cells.Add(_fdsPublicityFieldATblPublicityTableATrOnlyPublicityRowATdCell2);
                InitializePublicityFieldAPublicityTableAOnlyPublicityRowACell4Element();
                _fdsPublicityFieldATblPublicityTableATrOnlyPublicityRowA.Cells.Add(_fdsPublicityFieldATblPublicityTableATrOnlyPublicityRowATdCell4);
                // The row is registered after all three of its cells have registered themselves.
                AddViewElementInstance("PublicityFieldAPublicityTableAOnlyPublicityRowA", _fdsPublicityFieldATblPublicityTableATrOnlyPublicityRowA);
            }
        }
        #endregion //InitializePublicityFieldAPublicityTableAOnlyPublicityRowAElement
        #region InitializePublicityFieldAPublicityTableAOnlyPublicityRowACell1Element
        /// <summary>
        /// Initializes PublicityFieldAPublicityTableAOnlyPublicityRowACell1. 
        /// </summary>
        public virtual void InitializePublicityFieldAPublicityTableAOnlyPublicityRowACell1Element()
        {
            // This cell takes the "Label" CSS class and holds only the question label.
            if(_fdsPublicityFieldATblPublicityTableATrOnlyPublicityRowATdCell1 == null)
            {
                var fdsPublicityFieldATblPublicityTableATrOnlyPublicityRowATdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsPublicityFieldA_tblPublicityTableA_trOnlyPublicityRowA_tdCell1",
                    CssClass = @"Label", 
                    ParentElement = _fdsPublicityFieldATblPublicityTableATrOnlyPublicityRowA, 
                };
                
                // The cell is stored before the label initializer, which sets this cell as the
                // label's ParentElement.
                this._fdsPublicityFieldATblPublicityTableATrOnlyPublicityRowATdCell1 = fdsPublicityFieldATblPublicityTableATrOnlyPublicityRowATdCell1;
                
                _fdsPublicityFieldATblPublicityTableATrOnlyPublicityRowATdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeOnlyPublicityLabelAElement();
                _fdsPublicityFieldATblPublicityTableATrOnlyPublicityRowATdCell1.ChildElements.Add(_lblOnlyPublicityLabelA);
                
                AddViewElementInstance("PublicityFieldAPublicityTableAOnlyPublicityRowACell1", _fdsPublicityFieldATblPublicityTableATrOnlyPublicityRowATdCell1);
            }
        }
        #endregion //InitializePublicityFieldAPublicityTableAOnlyPublicityRowACell1Element
        #region InitializeOnlyPublicityLabelAElement
        /// <summary>
        /// Initializes OnlyPublicityLabelA. 
        /// </summary>
        public virtual void InitializeOnlyPublicityLabelAElement()
        {
            // The label is created once, and its sentence attributes are computed only on that
            // first call.
            if(_lblOnlyPublicityLabelA == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                var lblOnlyPublicityLabelAText = new StringValueWrapper("Only Give Publicity? ");
                var lblOnlyPublicityLabelA = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblOnlyPublicityLabelA")
                {
                    Controller = this,
                    Id = "lblOnlyPublicityLabelA",
                    ParentElement = _fdsPublicityFieldATblPublicityTableATrOnlyPublicityRowATdCell1, 
                    HelpText = lblOnlyPublicityLabelAText, 
                    Title = lblOnlyPublicityLabelAText, 
                    Text = lblOnlyPublicityLabelAText,
                };
                
                this._lblOnlyPublicityLabelA = lblOnlyPublicityLabelA;
                // The sentence-values attribute is written only when Text is a
                // StringFormatValueWrapper. For any other wrapper type, the label has no
                // data-sentencevalues attribute.
                if(_lblOnlyPublicityLabelA.Text is StringFormatValueWrapper)
                {
                    var lblOnlyPublicityLabelASentenceParameters = new List<object>();
                    var formatString = (_lblOnlyPublicityLabelA.Text as StringFormatValueWrapper);
                    // There is one entry per format value, kept in the wrapper's Values order.
                    foreach (IValueWrapper<string> value in formatString.Values)
                    {
                        // Each entry has an empty Code. A value whose HasValue is false becomes
                        // String.Empty, so every format value still takes a slot and positions
                        // stay aligned. For example, three values where the second lacks a value
                        // give three entries, and the middle one is empty.
                        lblOnlyPublicityLabelASentenceParameters.Add(new {Code = String.Empty, Value = value.HasValue ? value.Value : String.Empty});
                    }
                    // JsonHelper serializes the list for use as an HTML attribute value, and the
                    // result is stored under data-sentencevalues.
                    _lblOnlyPublicityLabelA.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lblOnlyPublicityLabelASentenceParameters);
                }
                // The label is registered even when no sentence attribute was added.
                AddViewElementInstance("OnlyPublicityLabelA", _lblOnlyPublicityLabelA);
            }
        }
        #endregion //InitializeOnlyPublicityLabelAElement
        #region InitializePublicityFieldAPublicityTableAOnlyPublicityRowACell2Element
        /// <summary>
        /// Initializes PublicityFieldAPublicityTableAOnlyPublicityRowACell2. 
        /// </summary>
        public virtual void InitializePublicityFieldAPublicityTableAOnlyPublicityRowACell2Element()
        {
            // This cell takes the "Field" CSS class and holds the options div and the help-text
            // span.
            if(_fdsPublicityFieldATblPublicityTableATrOnlyPublicityRowATdCell2 == null)
            {
                var fdsPublicityFieldATblPublicityTableATrOnlyPublicityRowATdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsPublicityFieldA_tblPublicityTableA_trOnlyPublicityRowA_tdCell2",
                    CssClass = @"Field", 
                    ParentElement = _fdsPublicityFieldATblPublicityTableATrOnlyPublicityRowA, 
                };
                
                this._fdsPublicityFieldATblPublicityTableATrOnlyPublicityRowATdCell2 = fdsPublicityFieldATblPublicityTableATrOnlyPublicityRowATdCell2;
                
                _fdsPublicityFieldATblPublicityTableATrOnlyPublicityRowATdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The options div comes first in ChildElements, ahead of the help text.
                InitializeOnlyPublicityOptionsDivAElement();
                _fdsPublicityFieldATblPublicityTableATrOnlyPublicityRowATdCell2.ChildElements.Add(_divOnlyPublicityOptionsDivA);
                
                // This adds whatever _spnOnlyPublicityHelpTextA holds once
                // InitializeOnlyPublicityHelpTextAElement has returned.
                InitializeOnlyPublicityHelpTextAElement();
                _fdsPublicityFieldATblPublicityTableATrOnlyPublicityRowATdCell2.ChildElements.Add(_spnOnlyPublicityHelpTextA);
                
                AddViewElementInstance("PublicityFieldAPublicityTableAOnlyPublicityRowACell2", _fdsPublicityFieldATblPublicityTableATrOnlyPublicityRowATdCell2);
            }
        }
        #endregion //InitializePublicityFieldAPublicityTableAOnlyPublicityRowACell2Element
        #region InitializeOnlyPublicityOptionsDivAElement
        /// <summary>
        /// Initializes OnlyPublicityOptionsDivA. 
        /// </summary>
        public virtual void InitializeOnlyPublicityOptionsDivAElement()
        {
            // The div is built once. It wraps the radio-button group so the group can have its own
            // width and inline display.
            if(_divOnlyPublicityOptionsDivA == null)
            {
                // DisplayInlineBlock together with a width of 30% lets the help-text span placed
                // after this div in the cell sit beside it.
                var divOnlyPublicityOptionsDivA = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divOnlyPublicityOptionsDivA",
                    CssClass = @"DisplayInlineBlock", 
                    Width = new System.Web.UI.WebControls.Unit("30%"), 
                    ParentElement = _fdsPublicityFieldATblPublicityTableATrOnlyPublicityRowATdCell2, 
                };
                
                // The div is stored before the radio group is built, because the group takes this
                // div as its parent.
                this._divOnlyPublicityOptionsDivA = divOnlyPublicityOptionsDivA;
                
                _divOnlyPublicityOptionsDivA.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeOnlyPublicityOptionsAElement();
                // This adds whatever _rdbgOnlyPublicityOptionsA holds once
                // InitializeOnlyPublicityOptionsAElement has returned.
                _divOnlyPublicityOptionsDivA.ChildElements.Add(_rdbgOnlyPublicityOptionsA);
                
                // The div is registered after the radio group it contains.
                AddViewElementInstance("OnlyPublicityOptionsDivA", _divOnlyPublicityOptionsDivA);
            }
        }
        #endregion //InitializeOnlyPublicityOptionsDivAElement
    }
}
