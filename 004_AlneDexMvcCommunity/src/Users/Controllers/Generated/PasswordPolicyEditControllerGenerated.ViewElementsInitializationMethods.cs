/*
 * Builds, on first request, part of the password policy edit screen's view element tree. It covers
 * a table cell holding the "Password Configuration" fieldset, that fieldset's form table, and the
 * first rows of the table: a heading label, the letters checkbox with its label and a validation
 * cell, and the start of the numbers row. Each Initialize method creates its element only while
 * its backing field is null, setting Controller, Id and ParentElement. It then calls each child's
 * Initialize method before adding that child, so one call on a parent builds the whole subtree
 * beneath it once. The element fields and Model.CurrentPasswordPolicy are the shared state; the
 * checkbox binds to the policy and tags its ContainLetters node with an identifier.
 */
#region

using System.Collections.Generic;
using System.Configuration;
using System.Linq.Expressions;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DataAccess;
using Fenlalio.CommonLibrary.DocumentsManager.Buffers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.RequestModelBinding;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MVCModels;
using Fenlalio.CommonLibrary.MvcModels;
using Fenlalio.CommonLibrary.MvcModels.Models;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Utils;
using Fenlalio.CommonLibrary.Web.Ajax;
using Fenlalio.CommonLibrary.Web.Attribute;
using Fenlalio.CommonLibrary.Web.Controller;
using Fenlalio.CommonLibrary.Web.Filters;
using Fenlalio.CommonLibrary.Web.FormHelpers;
using Fenlalio.CommonLibrary.Web.Html;
using Fenlalio.CommonLibrary.Web.Http.Filter;
using Fenlalio.CommonLibrary.Web.Url;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Data;
using Fenlalio.Translator.Services.Utils;
using AlneDex.Mvc.Community.Users.Extensions;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts;

#endregion



namespace AlneDex.Mvc.Community.Users.Controllers.Generated 
{
    public abstract partial class PasswordPolicyEditControllerGenerated : CommunityControllerBase<PasswordPolicyEditModel >
    {
        #region ViewElements Initialization Methods
        /// <summary>
        /// Initializes <see cref="fdsSIFSP2Gen_tblSIT_trSIR3_tdSIC9">fdsSIFSP2Gen_tblSIT_trSIR3_tdSIC9</see>
        /// </summary>
        public virtual void InitializeSIFSP2GenSITSIR3SIC9Element()
        {
            // The null check makes repeated calls do nothing, so children are never rebuilt or
            // added twice to the same collection.
            if (_fdsSIFSP2GenTblSITTrSIR3TdSIC9 == null)
            {
                // ParentElement takes whatever _fdsSIFSP2GenTblSITTrSIR3 holds at the moment of
                // this call. The span of 3 is assigned here in the initializer and again after the
                // child is added.
                _fdsSIFSP2GenTblSITTrSIR3TdSIC9 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(string.Empty) { Controller = this, Id = "fdsSIFSP2Gen_tblSIT_trSIR3_tdSIC9", ParentElement = _fdsSIFSP2GenTblSITTrSIR3, ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3)};
                _fdsSIFSP2GenTblSITTrSIR3TdSIC9.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell's field is already assigned at this point, so the fieldset built here
                // gets this cell as its ParentElement rather than null.
                InitializePCFSP2GenElement();
                _fdsSIFSP2GenTblSITTrSIR3TdSIC9.ChildElements.Add(_fdsPCFSP2Gen);
                _fdsSIFSP2GenTblSITTrSIR3TdSIC9.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
            }
        }
        
        /// <summary>
        /// Initializes <see cref="fdsPCFSP2Gen">fdsPCFSP2Gen</see>
        /// </summary>
        public virtual void InitializePCFSP2GenElement()
        {
            if (_fdsPCFSP2Gen == null)
            {
                // One wrapper object serves as HelpText, Title and Legend, so all three show the
                // same text. The constructor argument and SentenceCode are two distinct keys, the
                // latter ending in ScreenElementHelpText.
                var __wrapperStringVar0 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Password Configuration");
                _fdsPCFSP2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("Community.Users.PasswordPolicyEdit.fdsPCFSP2Gen") { Controller = this, Id = "fdsPCFSP2Gen", ParentElement = _fdsSIFSP2GenTblSITTrSIR3TdSIC9, HelpText = __wrapperStringVar0, Title = __wrapperStringVar0, Legend = __wrapperStringVar0 , SentenceCode = "Community.Users.PasswordPolicyEdit.fdsPCFSP2Gen.ScreenElementHelpText" };
                _fdsPCFSP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The fieldset's only child is the form table, which in turn builds every row
                // below it.
                InitializePCFSP2GenPCTElement();
                _fdsPCFSP2Gen.ChildElements.Add(_fdsPCFSP2GenTblPCT);
            }
        }
        
        /// <summary>
        /// Initializes <see cref="fdsPCFSP2Gen_tblPCT">fdsPCFSP2Gen_tblPCT</see>
        /// </summary>
        public virtual void InitializePCFSP2GenPCTElement()
        {
            if (_fdsPCFSP2GenTblPCT == null)
            {
                // The "Form" CSS class marks this table as the layout grid for the policy fields.
                _fdsPCFSP2GenTblPCT = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(string.Empty) { Controller = this, Id = "fdsPCFSP2Gen_tblPCT", CssClass = "Form", ParentElement = _fdsPCFSP2Gen};
                _fdsPCFSP2GenTblPCT.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Rows are built and appended one at a time, so ChildElements holds them in the
                // order 1, 2, 3, 4. Each row initializer runs after this table's field is set, so
                // every row's ParentElement points at this table.
                InitializePCFSP2GenPCTPCR1Element();
                _fdsPCFSP2GenTblPCT.ChildElements.Add(_fdsPCFSP2GenTblPCTTrPCR1);
                InitializePCFSP2GenPCTPCR2Element();
                _fdsPCFSP2GenTblPCT.ChildElements.Add(_fdsPCFSP2GenTblPCTTrPCR2);
                InitializePCFSP2GenPCTPCR3Element();
                _fdsPCFSP2GenTblPCT.ChildElements.Add(_fdsPCFSP2GenTblPCTTrPCR3);
                InitializePCFSP2GenPCTPCR4Element();
                _fdsPCFSP2GenTblPCT.ChildElements.Add(_fdsPCFSP2GenTblPCTTrPCR4);
            }
        }
        
        /// <summary>
        /// Initializes <see cref="fdsPCFSP2Gen_tblPCT_trPCR1">fdsPCFSP2Gen_tblPCT_trPCR1</see>
        /// </summary>
        public virtual void InitializePCFSP2GenPCTPCR1Element()
        {
            if (_fdsPCFSP2GenTblPCTTrPCR1 == null)
            {
                _fdsPCFSP2GenTblPCTTrPCR1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(string.Empty) { Controller = this, Id = "fdsPCFSP2Gen_tblPCT_trPCR1", ParentElement = _fdsPCFSP2GenTblPCT};
                // Rows keep their cells in a Cells collection of type MVCViewTableCellCollection,
                // not in ChildElements as tables and cells do.
                _fdsPCFSP2GenTblPCTTrPCR1.Cells = new MVCViewTableCellCollection();
                InitializePCFSP2GenPCTPCR1PCC1Element();
                _fdsPCFSP2GenTblPCTTrPCR1.Cells.Add(_fdsPCFSP2GenTblPCTTrPCR1TdPCC1);
            }
        }
        
        /// <summary>
        /// Initializes <see cref="fdsPCFSP2Gen_tblPCT_trPCR1_tdPCC1">fdsPCFSP2Gen_tblPCT_trPCR1_tdPCC1</see>
        /// </summary>
        public virtual void InitializePCFSP2GenPCTPCR1PCC1Element()
        {
            if (_fdsPCFSP2GenTblPCTTrPCR1TdPCC1 == null)
            {
                // A span of 3 lets this single heading cell cover the width of the three-cell rows
                // 2 and 3 that follow it.
                _fdsPCFSP2GenTblPCTTrPCR1TdPCC1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(string.Empty) { Controller = this, Id = "fdsPCFSP2Gen_tblPCT_trPCR1_tdPCC1", CssClass = "Field", ParentElement = _fdsPCFSP2GenTblPCTTrPCR1, ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3)};
                _fdsPCFSP2GenTblPCTTrPCR1TdPCC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeThePasswordMustContainAtLeastOGenElement();
                _fdsPCFSP2GenTblPCTTrPCR1TdPCC1.ChildElements.Add(_lblThePasswordMustContainAtLeastOGen);
                _fdsPCFSP2GenTblPCTTrPCR1TdPCC1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
            }
        }
        
        /// <summary>
        /// Initializes <see cref="lblThePasswordMustContainAtLeastOGen">lblThePasswordMustContainAtLeastOGen</see>
        /// </summary>
        public virtual void InitializeThePasswordMustContainAtLeastOGenElement()
        {
            if (_lblThePasswordMustContainAtLeastOGen == null)
            {
                // The label's text doubles as its help text and title through the shared wrapper.
                var __wrapperStringVar0 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The Password must contain at least one of the following rules:");
                _lblThePasswordMustContainAtLeastOGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.PasswordPolicyEdit.lblThePasswordMustContainAtLeastOGen") { Controller = this, Id = "lblThePasswordMustContainAtLeastOGen", ParentElement = _fdsPCFSP2GenTblPCTTrPCR1TdPCC1, HelpText = __wrapperStringVar0, Title = __wrapperStringVar0, Text = __wrapperStringVar0};
                // Only when Text is a StringFormatValueWrapper are its format values copied into
                // the data-sentencevalues HTML attribute. Otherwise the label has no such
                // attribute.
                if (_lblThePasswordMustContainAtLeastOGen.Text is StringFormatValueWrapper wrapper)
                {
                    var formatValues = new List<object>();
                    foreach (var formatValue in wrapper.Values)
                    {
                        // Each entry pairs an empty resText with the value, or with an empty
                        // string when the value has none. For example, values holding "8" and
                        // nothing give two entries with resValue "8" and "".
                        formatValues.Add(new {resText = string.Empty, resValue = formatValue.HasValue ? formatValue.Value : string.Empty});
                    }
                    _lblThePasswordMustContainAtLeastOGen.Attributes["data-sentencevalues"] = formatValues.SerializeToHtmlAttribute();
                }
            }
        }
        
        /// <summary>
        /// Initializes <see cref="fdsPCFSP2Gen_tblPCT_trPCR2">fdsPCFSP2Gen_tblPCT_trPCR2</see>
        /// </summary>
        public virtual void InitializePCFSP2GenPCTPCR2Element()
        {
            if (_fdsPCFSP2GenTblPCTTrPCR2 == null)
            {
                // Row 2 gets three cells in a fixed order, styled "Label", "Field" and
                // "Validation" by their initializers. The numbers row 3 repeats this layout.
                _fdsPCFSP2GenTblPCTTrPCR2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(string.Empty) { Controller = this, Id = "fdsPCFSP2Gen_tblPCT_trPCR2", ParentElement = _fdsPCFSP2GenTblPCT};
                _fdsPCFSP2GenTblPCTTrPCR2.Cells = new MVCViewTableCellCollection();
                InitializePCFSP2GenPCTPCR2PCC2Element();
                _fdsPCFSP2GenTblPCTTrPCR2.Cells.Add(_fdsPCFSP2GenTblPCTTrPCR2TdPCC2);
                InitializePCFSP2GenPCTPCR2SIC3Element();
                _fdsPCFSP2GenTblPCTTrPCR2.Cells.Add(_fdsPCFSP2GenTblPCTTrPCR2TdSIC3);
                InitializePCFSP2GenPCTPCR2SIC4Element();
                _fdsPCFSP2GenTblPCTTrPCR2.Cells.Add(_fdsPCFSP2GenTblPCTTrPCR2TdSIC4);
            }
        }
        
        /// <summary>
        /// Initializes <see cref="fdsPCFSP2Gen_tblPCT_trPCR2_tdPCC2">fdsPCFSP2Gen_tblPCT_trPCR2_tdPCC2</see>
        /// </summary>
        public virtual void InitializePCFSP2GenPCTPCR2PCC2Element()
        {
            if (_fdsPCFSP2GenTblPCTTrPCR2TdPCC2 == null)
            {
                // This "Label"-styled cell holds the checkbox itself, while the text label sits in
                // the "Field" cell next to it.
                _fdsPCFSP2GenTblPCTTrPCR2TdPCC2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(string.Empty) { Controller = this, Id = "fdsPCFSP2Gen_tblPCT_trPCR2_tdPCC2", CssClass = "Label", ParentElement = _fdsPCFSP2GenTblPCTTrPCR2};
                _fdsPCFSP2GenTblPCTTrPCR2TdPCC2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeContainLettersElement();
                _fdsPCFSP2GenTblPCTTrPCR2TdPCC2.ChildElements.Add(_chkContainLetters);
            }
        }
        
        /// <summary>
        /// Initializes <see cref="chkContainLetters">chkContainLetters</see>
        /// </summary>
        public virtual void InitializeContainLettersElement()
        {
            if (_chkContainLetters == null)
            {
                // An empty wrapper is used for HelpText and Title, so the checkbox carries no
                // tooltip text of its own.
                var __wrapperStringVar0 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty);
                // ValueNode is a lambda, so Model.CurrentPasswordPolicy.Value.ContainLetters is
                // read each time the node is requested, not when the checkbox is created. Name and
                // Id are both "chkContainLetters".
                _chkContainLetters = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox("Community.Users.PasswordPolicyEdit.chkContainLetters") { Controller = this, Id = "chkContainLetters", Name = "chkContainLetters", ValueNode = () => Model.CurrentPasswordPolicy.Value.ContainLetters, ParentElement = _fdsPCFSP2GenTblPCTTrPCR2TdPCC2, HelpText = __wrapperStringVar0, Title = __wrapperStringVar0};
                _chkContainLetters.AssociatedLabel = _lblLettersGen;
                     
                   // The node identifier is attached only when the policy has a value, its
                   // ContainLetters node is non-null and that node is enabled. In any other case
                   // NodeId is left as it was. Because this sits inside the null check, the
                   // tagging happens only on the first build.
                   if (Model.CurrentPasswordPolicy.HasValue && (Model.CurrentPasswordPolicy.Value.ContainLetters != null) && Model.CurrentPasswordPolicy.Value.ContainLetters.IsEnabled)
                   {
                       // The identifier's Name matches the checkbox Name, and its Label and
                       // SentenceCode match the text and key of lblLettersGen. This ties the model
                       // node to the checkbox field and its caption.
                       var nodeIdContainLetters = new MVCViewElementNodeIdentifier(Model.CurrentPasswordPolicy.Value.ContainLetters)
                       {
                           Name = "chkContainLetters",
                           Label = new StringValueWrapper("Letters"),
                           SentenceCode = new StringValueWrapper("Community.Users.PasswordPolicyEdit.lblLettersGen")
                       };
                       // Assigning NodeId mutates the model's ContainLetters node, so the
                       // identifier stays attached for later users of Model.CurrentPasswordPolicy.
                       Model.CurrentPasswordPolicy.Value.ContainLetters.NodeId = nodeIdContainLetters;
                   }
            }
        }
        
        /// <summary>
        /// Initializes <see cref="fdsPCFSP2Gen_tblPCT_trPCR2_tdSIC3">fdsPCFSP2Gen_tblPCT_trPCR2_tdSIC3</see>
        /// </summary>
        public virtual void InitializePCFSP2GenPCTPCR2SIC3Element()
        {
            if (_fdsPCFSP2GenTblPCTTrPCR2TdSIC3 == null)
            {
                // The "Field" cell of row 2 holds the caption label for the checkbox in the
                // neighbouring cell.
                _fdsPCFSP2GenTblPCTTrPCR2TdSIC3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(string.Empty) { Controller = this, Id = "fdsPCFSP2Gen_tblPCT_trPCR2_tdSIC3", CssClass = "Field", ParentElement = _fdsPCFSP2GenTblPCTTrPCR2};
                _fdsPCFSP2GenTblPCTTrPCR2TdSIC3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeLettersGenElement();
                _fdsPCFSP2GenTblPCTTrPCR2TdSIC3.ChildElements.Add(_lblLettersGen);
            }
        }
        
        /// <summary>
        /// Initializes <see cref="lblLettersGen">lblLettersGen</see>
        /// </summary>
        public virtual void InitializeLettersGenElement()
        {
            // Like the other initializers, this returns at once if the label already exists, so
            // its text and attributes are set only once.
            if (_lblLettersGen == null)
            {
                var __wrapperStringVar0 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Letters");
                // AssociatedElementId links the label to the checkbox through the string
                // "chkContainLetters", which must stay equal to the checkbox's Id for the link to
                // hold.
                _lblLettersGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.PasswordPolicyEdit.lblLettersGen") { Controller = this, Id = "lblLettersGen", ParentElement = _fdsPCFSP2GenTblPCTTrPCR2TdSIC3, HelpText = __wrapperStringVar0, Title = __wrapperStringVar0, Text = __wrapperStringVar0, AssociatedElementId = "chkContainLetters"};
                // This uses the same format-value copy as the heading label: entries with an empty
                // resText and the value or an empty string, written to data-sentencevalues.
                if (_lblLettersGen.Text is StringFormatValueWrapper wrapper)
                {
                    var formatValues = new List<object>();
                    foreach (var formatValue in wrapper.Values)
                    {
                        formatValues.Add(new {resText = string.Empty, resValue = formatValue.HasValue ? formatValue.Value : string.Empty});
                    }
                    _lblLettersGen.Attributes["data-sentencevalues"] = formatValues.SerializeToHtmlAttribute();
                }
            }
        }
        
        /// <summary>
        /// Initializes <see cref="fdsPCFSP2Gen_tblPCT_trPCR2_tdSIC4">fdsPCFSP2Gen_tblPCT_trPCR2_tdSIC4</see>
        /// </summary>
        public virtual void InitializePCFSP2GenPCTPCR2SIC4Element()
        {
            if (_fdsPCFSP2GenTblPCTTrPCR2TdSIC4 == null)
            {
                // Unlike the other cells, this "Validation" cell is created without a
                // ChildElements collection and gets no children here.
                _fdsPCFSP2GenTblPCTTrPCR2TdSIC4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(string.Empty) { Controller = this, Id = "fdsPCFSP2Gen_tblPCT_trPCR2_tdSIC4", CssClass = "Validation", ParentElement = _fdsPCFSP2GenTblPCTTrPCR2};
            }
        }
        
        /// <summary>
        /// Initializes <see cref="fdsPCFSP2Gen_tblPCT_trPCR3">fdsPCFSP2Gen_tblPCT_trPCR3</see>
        /// </summary>
        public virtual void InitializePCFSP2GenPCTPCR3Element()
        {
            if (_fdsPCFSP2GenTblPCTTrPCR3 == null)
            {
                // Row 3 is built exactly like row 2: three cells appended in the order label cell,
                // field cell, validation cell.
                _fdsPCFSP2GenTblPCTTrPCR3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(string.Empty) { Controller = this, Id = "fdsPCFSP2Gen_tblPCT_trPCR3", ParentElement = _fdsPCFSP2GenTblPCT};
                _fdsPCFSP2GenTblPCTTrPCR3.Cells = new MVCViewTableCellCollection();
                InitializePCFSP2GenPCTPCR3PCC5Element();
                _fdsPCFSP2GenTblPCTTrPCR3.Cells.Add(_fdsPCFSP2GenTblPCTTrPCR3TdPCC5);
                InitializePCFSP2GenPCTPCR3SIC6Element();
                _fdsPCFSP2GenTblPCTTrPCR3.Cells.Add(_fdsPCFSP2GenTblPCTTrPCR3TdSIC6);
                InitializePCFSP2GenPCTPCR3SIC7Element();
                _fdsPCFSP2GenTblPCTTrPCR3.Cells.Add(_fdsPCFSP2GenTblPCTTrPCR3TdSIC7);
            }
        }
        
        /// <summary>
        /// Initializes <see cref="fdsPCFSP2Gen_tblPCT_trPCR3_tdPCC5">fdsPCFSP2Gen_tblPCT_trPCR3_tdPCC5</see>
        /// </summary>
        public virtual void InitializePCFSP2GenPCTPCR3PCC5Element()
        {
            if (_fdsPCFSP2GenTblPCTTrPCR3TdPCC5 == null)
            {
                // As in row 2, the "Label"-styled cell holds the checkbox, here the one for
                // numbers.
                _fdsPCFSP2GenTblPCTTrPCR3TdPCC5 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(string.Empty) { Controller = this, Id = "fdsPCFSP2Gen_tblPCT_trPCR3_tdPCC5", CssClass = "Label", ParentElement = _fdsPCFSP2GenTblPCTTrPCR3};
                _fdsPCFSP2GenTblPCTTrPCR3TdPCC5.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The checkbox is initialized before being added, so _chkContainNumbers is set by
                // the time it goes into this cell's ChildElements.
                InitializeContainNumbersElement();
                _fdsPCFSP2GenTblPCTTrPCR3TdPCC5.ChildElements.Add(_chkContainNumbers);
            }
        }
        #endregion
    }
}
